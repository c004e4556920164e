using System.Collections.Generic;

using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers NextQuarterExpression using the wrapper expression's entries as its whole property
    /// set, filled once into its own dictionary.
    /// </summary>
    public class NextQuarterExpressionDescriptionMetadata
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
            context.RegisterDescriptionConstructor("NextQuarterExpression", () => new NextQuarterExpressionDescription());
            context.Register("NextQuarterExpression", _metadata);
        }
    }
}
