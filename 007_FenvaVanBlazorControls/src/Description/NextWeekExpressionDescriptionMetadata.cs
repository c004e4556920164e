using System.Collections.Generic;

using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers NextWeekExpression with the offsettable week expression's entries, unlike the
    /// month, quarter and year types that use the wrapper's.
    /// </summary>
    public class NextWeekExpressionDescriptionMetadata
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
            OffsettableWeekExpressionDescriptionMetadata.FillMetadata(metadata);
        }


        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NextWeekExpression", () => new NextWeekExpressionDescription());
            context.Register("NextWeekExpression", _metadata);
        }
    }
}
