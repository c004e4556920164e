using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event payload whose Detail is an array of grouping expressions.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGroupingExpressionEventArgsDescription : Description
    {
        private WebGroupingExpressionDescription[]? _detail;

        public virtual string Type
        {
            get
            {
                return "WebGroupingExpressionEventArgs";
            }
        }

        public WebGroupingExpressionEventArgsDescription()
        {
        }

        [ClientName("detail")]
        public WebGroupingExpressionDescription[]? Detail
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
        /// These hide the base class fields. The alias equals __qualifiedNameTS, and
        /// __marshalByValue is listed in the metadata too.
        /// </summary>
        [DontObfuscate]
        private new static bool __marshalByValue = true;

        [DontObfuscate]
        private new static string __marshalByValueAlias = "GroupingExpressionEventArgs";
    }

    public class WebGroupingExpressionEventArgsDescriptionMetadata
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
            // Registers the element type of Detail. That type registers nothing further, so this
            // path does not reach the WebSortingExpression metadata class.
            WebGroupingExpressionDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GroupingExpressionEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            // Element entries follow Array:<description class>:<client name>. For example,
            // GroupingExpression matches that type's __qualifiedNameTS.
            metadata["Detail"] = "Array:WebGroupingExpressionDescription:GroupingExpression";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGroupingExpressionEventArgs", () => new WebGroupingExpressionEventArgsDescription());
            context.Register("WebGroupingExpressionEventArgs", _metadata);
        }
    }
}
