using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Context for a group row selector template. Everything it carries sits in Implicit.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGroupByRowSelectorTemplateContextDescription : Description
    {
        private WebGroupByRowSelectorTemplateDetailsDescription? _implicit;

        public virtual string Type
        {
            get
            {
                return "WebGroupByRowSelectorTemplateContext";
            }
        }

        public WebGroupByRowSelectorTemplateContextDescription()
        {
        }

        [ClientName("implicit")]
        public WebGroupByRowSelectorTemplateDetailsDescription? Implicit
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
        /// These hide the base class fields and match the __marshalByValue metadata entry. As an
        /// example of the naming rule, type WebGroupByRowSelectorTemplateContext has alias and
        /// __qualifiedNameTS GroupByRowSelectorTemplateContext, without the Web prefix.
        /// </summary>
        [DontObfuscate]
        private new static bool __marshalByValue = true;

        [DontObfuscate]
        private new static string __marshalByValueAlias = "GroupByRowSelectorTemplateContext";
    }

    public class WebGroupByRowSelectorTemplateContextDescriptionMetadata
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
            // The details type in turn registers GroupByRecord for its GroupRow, so one call
            // covers the chain.
            WebGroupByRowSelectorTemplateDetailsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GroupByRowSelectorTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // A single referenced description is declared as ExportedType, whereas arrays use the
            // Array: form.
            metadata["Implicit"] = "ExportedType:WebGroupByRowSelectorTemplateDetails";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGroupByRowSelectorTemplateContext", () => new WebGroupByRowSelectorTemplateContextDescription());
            context.Register("WebGroupByRowSelectorTemplateContext", _metadata);
        }
    }
}
