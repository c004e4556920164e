using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Detail of a grouping event. It holds the expressions and two separate column arrays, grouped
    /// and ungrouped.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebGroupingDoneEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        private WebSortingExpressionDescription[]? _expressions;
        private WebColumnDescription[]? _groupedColumns;
        private WebColumnDescription[]? _ungroupedColumns;

        /// <summary>
        /// Overrides the base Type so this class reports its own registration name rather than the
        /// base one.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebGroupingDoneEventArgsDetail";
            }
        }

        public WebGroupingDoneEventArgsDetailDescription()
        {
        }

        /// <summary>
        /// Typed as sorting expressions, so grouping expressions, which derive from them, also fit
        /// here.
        /// </summary>
        [ClientName("expressions")]
        public WebSortingExpressionDescription[]? Expressions
        {
            get
            {
                return _expressions;
            }
            set
            {
                _expressions = value;
                MarkDirty(nameof(Expressions));
            }
        }

        [ClientName("groupedColumns")]
        public WebColumnDescription[]? GroupedColumns
        {
            get
            {
                return _groupedColumns;
            }
            set
            {
                _groupedColumns = value;
                MarkDirty(nameof(GroupedColumns));
            }
        }

        [ClientName("ungroupedColumns")]
        public WebColumnDescription[]? UngroupedColumns
        {
            get
            {
                return _ungroupedColumns;
            }
            set
            {
                _ungroupedColumns = value;
                MarkDirty(nameof(UngroupedColumns));
            }
        }

        [DontObfuscate]
        private new static bool __marshalByValue = true;

        [DontObfuscate]
        private new static string __marshalByValueAlias = "GroupingDoneEventArgsDetail";
    }

    public class WebGroupingDoneEventArgsDetailDescriptionMetadata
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

            // Registers the types used by Expressions and the column arrays. The base type's
            // entries are only merged in FillMetadata below and are not registered here.
            context.MarkSeen(_metadata);
            WebSortingExpressionDescriptionMetadata.Register(context);
            WebColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The base entries go in first so the assignments below overwrite shared keys such as
            // __qualifiedNameTS. Moving this call last would let the base values win.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GroupingDoneEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Expressions"] = "Array:WebSortingExpressionDescription:SortingExpression";
            // Both column arrays share one element type. Nothing here stops a column from
            // appearing in both.
            metadata["GroupedColumns"] = "Array:WebColumnDescription:Column";
            metadata["UngroupedColumns"] = "Array:WebColumnDescription:Column";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGroupingDoneEventArgsDetail", () => new WebGroupingDoneEventArgsDetailDescription());
            context.Register("WebGroupingDoneEventArgsDetail", _metadata);
        }
    }
}
