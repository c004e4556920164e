using System.Collections.Generic;

using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers MultiSliderYValueChangingEventArgs. It has one numeric property and no dependent
    /// types, so EnsureMetadata ends after marking it seen.
    /// </summary>
    public class MultiSliderYValueChangingEventArgsDescriptionMetadata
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
            metadata["Value"] = "Number:double";
        }


        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("MultiSliderYValueChangingEventArgs", () => new MultiSliderYValueChangingEventArgsDescription());
            context.Register("MultiSliderYValueChangingEventArgs", _metadata);
        }
    }
}
