using System.Collections.Generic;

using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers NextYearExpression with the wrapper expression's property set unchanged, written
    /// into this type's own dictionary.
    /// </summary>
    public class NextYearExpressionDescriptionMetadata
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
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }


        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NextYearExpression", () => new NextYearExpressionDescription());
            context.Register("NextYearExpression", _metadata);
        }
    }
}
