using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event payload whose Detail is a single detail object. In the other grouping event args here,
    /// Detail is an array.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGroupingDoneEventArgsDescription : Description
    {
        private WebGroupingDoneEventArgsDetailDescription? _detail;

        public virtual string Type
        {
            get
            {
                return "WebGroupingDoneEventArgs";
            }
        }

        public WebGroupingDoneEventArgsDescription()
        {
        }

        [ClientName("detail")]
        public WebGroupingDoneEventArgsDetailDescription? Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                MarkDirty(nameof(Detail));
            }
        }

        /// <summary>
        /// These hide the base class fields and must stay in step with the __marshalByValue entry
        /// and __qualifiedNameTS below.
        /// </summary>
        [DontObfuscate]
        private new static bool __marshalByValue = true;

        [DontObfuscate]
        private new static string __marshalByValueAlias = "GroupingDoneEventArgs";
    }

    public class WebGroupingDoneEventArgsDescriptionMetadata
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
            // The detail type's registration also brings in sorting expressions and columns.
            WebGroupingDoneEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GroupingDoneEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebGroupingDoneEventArgsDetail";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGroupingDoneEventArgs", () => new WebGroupingDoneEventArgsDescription());
            context.Register("WebGroupingDoneEventArgs", _metadata);
        }
    }
}
