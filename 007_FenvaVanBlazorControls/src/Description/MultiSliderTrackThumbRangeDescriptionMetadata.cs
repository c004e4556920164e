using System.Collections.Generic;

using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers MultiSliderTrackThumbRange; its LowerThumb and HigherThumb entries need
    /// MultiSliderThumb registered as well.
    /// </summary>
    public class MultiSliderTrackThumbRangeDescriptionMetadata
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
            // MultiSliderThumb registers this type from its own EnsureMetadata; the MarkSeen above
            // lets that nested call return without looping.
            MultiSliderThumbDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Position"] = "Number:double";
            metadata["Width"] = "Number:double";
            metadata["MinWidth"] = "Number:double";
            metadata["MaxWidth"] = "Number:double";
            metadata["LowerThumb"] = "ExportedType:MultiSliderThumb";
            metadata["HigherThumb"] = "ExportedType:MultiSliderThumb";
        }


        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("MultiSliderTrackThumbRange", () => new MultiSliderTrackThumbRangeDescription());
            context.Register("MultiSliderTrackThumbRange", _metadata);
        }
    }
}
