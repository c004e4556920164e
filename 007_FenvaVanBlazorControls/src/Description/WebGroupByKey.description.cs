using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Pairs a field name with a value of any type.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGroupByKeyDescription : Description
    {
        private string? _fieldName;
        /// <summary>
        /// Held as object. Its metadata declares it Unknown, so no client type is fixed for it.
        /// </summary>
        private object? _value;

        public virtual string Type
        {
            get
            {
                return "WebGroupByKey";
            }
        }

        public WebGroupByKeyDescription()
        {
        }

        [ClientName("fieldName")]
        public string? FieldName
        {
            get
            {
                return _fieldName;
            }
            set
            {
                _fieldName = value;
                // The name passed to MarkDirty is the metadata key below, not the client name
                // fieldName.
                MarkDirty(nameof(FieldName));
            }
        }

        [ClientName("value")]
        public object? Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty(nameof(Value));
            }
        }
    }

    public class WebGroupByKeyDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
		{
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
			}

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // This type references no other descriptions, so nothing is registered after marking.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GroupByKey";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["FieldName"] = "String";
            // Unknown leaves the value's type open, unlike FieldName, which is fixed to String.
            metadata["Value"] = "Unknown";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGroupByKey", () => new WebGroupByKeyDescription());
            context.Register("WebGroupByKey", _metadata);
        }
    }
}
