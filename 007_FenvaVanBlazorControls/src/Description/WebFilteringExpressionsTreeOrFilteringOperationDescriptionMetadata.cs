using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebFilteringExpressionsTreeOrFilteringOperationDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// Registers no dependent types, so this only fills the dictionary and marks the context.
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
        /// Only the qualified name is set. Unlike most types here, it carries no package or import
        /// keys.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FilteringExpressionsTreeOrFilteringOperation";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringExpressionsTreeOrFilteringOperation", () => { return new WebFilteringExpressionsTreeOrFilteringOperationDescription(); });
            context.Register("WebFilteringExpressionsTreeOrFilteringOperation", _metadata);
        }
    }
}
