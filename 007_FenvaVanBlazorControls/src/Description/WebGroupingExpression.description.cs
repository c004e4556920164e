using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds no properties. Everything beyond its type name and marshalling flags comes from
    /// WebSortingExpression.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGroupingExpressionDescription : WebSortingExpressionDescription
    {
        public override string Type
        {
            get
            {
                return "WebGroupingExpression";
            }
        }

        public WebGroupingExpressionDescription()
        {
        }

        [DontObfuscate]
        private new static bool __marshalByValue = true;

        [DontObfuscate]
        private new static string __marshalByValueAlias = "GroupingExpression";
    }

    public class WebGroupingExpressionDescriptionMetadata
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

            // Nothing further is registered after marking, so this path does not register the
            // sorting expression metadata.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The sorting expression entries are copied first and then overwritten where keys
            // repeat. The order decides which value a shared key keeps.
            WebSortingExpressionDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GroupingExpression";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Together with __isPlainObject and __marshalByValue above, this is the only type in
            // the group to set this flag.
            metadata["__isTSPlainInterface"] = "Boolean";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGroupingExpression", () => new WebGroupingExpressionDescription());
            context.Register("WebGroupingExpression", _metadata);
        }
    }
}
