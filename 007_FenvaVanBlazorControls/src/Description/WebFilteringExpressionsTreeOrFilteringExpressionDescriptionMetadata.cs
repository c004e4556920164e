using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebFilteringExpressionsTreeOrFilteringExpressionDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// This type has no dependents, so the seen mark only stops repeat checks.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);


        }

        /// <summary>
        /// Takes the WebExpressionTreeOrFilteringExpression keys and then replaces
        /// __qualifiedNameTS. The base call must stay first, or its value would win.
        /// </summary>
        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            WebExpressionTreeOrFilteringExpressionDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:FilteringExpressionsTreeOrFilteringExpression";
        }

        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringExpressionsTreeOrFilteringExpression", () => { return new WebFilteringExpressionsTreeOrFilteringExpressionDescription(); });
            context.Register("WebFilteringExpressionsTreeOrFilteringExpression", _metadata);
        }
    }
}
