using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Context for a group row template. Implicit is the group record itself, unlike the selector
    /// context, which wraps the record in a details object.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGroupByRowTemplateContextDescription : Description
    {
        private WebGroupByRecordDescription? _implicit;

        public virtual string Type
        {
            get
            {
                return "WebGroupByRowTemplateContext";
            }
        }

        public WebGroupByRowTemplateContextDescription()
        {
        }

        [ClientName("implicit")]
        public WebGroupByRecordDescription? Implicit
        {
            get
            {
                return _implicit;
            }
            set
            {
                _implicit = value;
                MarkDirty(nameof(Implicit));
            }
        }

        /// <summary>
        /// These hide the base class fields. The alias equals __qualifiedNameTS, and
        /// __marshalByValue is also listed in the metadata below.
        /// </summary>
        [DontObfuscate]
        private new static bool __marshalByValue = true;

        [DontObfuscate]
        private new static string __marshalByValueAlias = "GroupByRowTemplateContext";
    }

    public class WebGroupByRowTemplateContextDescriptionMetadata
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

            context.MarkSeen(_metadata);
            // Only GroupByRecord is needed. Its registration brings in sorting expressions,
            // columns and the record type itself.
            WebGroupByRecordDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GroupByRowTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Implicit"] = "ExportedType:WebGroupByRecord";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGroupByRowTemplateContext", () => new WebGroupByRowTemplateContextDescription());
            context.Register("WebGroupByRowTemplateContext", _metadata);
        }
    }
}
