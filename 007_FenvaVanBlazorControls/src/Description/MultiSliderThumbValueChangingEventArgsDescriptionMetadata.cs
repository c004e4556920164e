using System.Collections.Generic;

using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers MultiSliderThumbValueChangingEventArgs and, from EnsureMetadata, MultiSliderThumb,
    /// which the Thumb entry needs.
    /// </summary>
    public class MultiSliderThumbValueChangingEventArgsDescriptionMetadata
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

            // Marked before MultiSliderThumb is registered, so a repeat call through another path
            // returns early.
            context.MarkSeen(_metadata);
            MultiSliderThumbDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Value"] = "Number:double";
            metadata["Thumb"] = "ExportedType:MultiSliderThumb";
        }


        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("MultiSliderThumbValueChangingEventArgs", () => new MultiSliderThumbValueChangingEventArgsDescription());
            context.Register("MultiSliderThumbValueChangingEventArgs", _metadata);
        }
    }
}
