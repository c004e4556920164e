using System.Collections.Generic;

using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers MultiSliderResolvingToolTipValueEventArgs. It refers to no other description type,
    /// so EnsureMetadata only marks it seen.
    /// </summary>
    public class MultiSliderResolvingToolTipValueEventArgsDescriptionMetadata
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
            metadata["Position"] = "Number:double";
            // DataRef kind, with a per-target mapping to a property named Value.
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
        }


        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("MultiSliderResolvingToolTipValueEventArgs", () => new MultiSliderResolvingToolTipValueEventArgsDescription());
            context.Register("MultiSliderResolvingToolTipValueEventArgs", _metadata);
        }
    }
}
