using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the constructor and metadata under "YesterdayExpression". That key must match
    /// YesterdayExpressionDescription.Type.
    /// </summary>
    public class YesterdayExpressionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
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

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Adds no entries of its own, so the map holds only the wrapper base entries.
            WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor is registered before the metadata, under the same type name.
            context.RegisterDescriptionConstructor("YesterdayExpression", () => new YesterdayExpressionDescription());
            context.Register("YesterdayExpression", _metadata);
        }

        public YesterdayExpressionDescriptionMetadata()
        {
            return;
        }
    }
}
