using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event payload whose Detail is an array of expand-state descriptions.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGroupByExpandStateEventArgsDescription : Description
    {
        private WebGroupByExpandStateDescription[]? _detail;

        /// <summary>
        /// Must stay equal to the name this class is registered under in the metadata class below.
        /// A mismatch would leave the constructor and the metadata under different keys.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebGroupByExpandStateEventArgs";
            }
        }

        public WebGroupByExpandStateEventArgsDescription()
        {
        }

        [ClientName("detail")]
        public WebGroupByExpandStateDescription[]? Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                // The change is marked even when null or the same array is assigned. The name
                // passed must match the "Detail" metadata key, so rename both together.
                MarkDirty(nameof(Detail));
            }
        }

        /// <summary>
        /// These fields hide the base class members of the same name. The metadata also declares
        /// __marshalByValue, and the alias equals __qualifiedNameTS, so keep all three in step.
        /// </summary>
        [DontObfuscate]
        private new static bool __marshalByValue = true;

        [DontObfuscate]
        private new static string __marshalByValueAlias = "GroupByExpandStateEventArgs";
    }

    public class WebGroupByExpandStateEventArgsDescriptionMetadata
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
            // The element type's own registration also brings in GroupByKey.
            WebGroupByExpandStateDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GroupByExpandStateEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "Array:WebGroupByExpandStateDescription:GroupByExpandState";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGroupByExpandStateEventArgs", () => new WebGroupByExpandStateEventArgsDescription());
            context.Register("WebGroupByExpandStateEventArgs", _metadata);
        }
    }
}
