using System;
using System.Collections.Generic;

using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// Registers MultiSliderThumb together with the range and property-updated event-args types it
    /// refers to.
    /// </summary>
    public class MultiSliderThumbDescriptionMetadata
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

            // MultiSliderTrackThumbRange registers MultiSliderThumb in turn; marking first lets
            // that nested call end at the HasMetadata check instead of looping.
            context.MarkSeen(_metadata);
            MultiSliderTrackThumbRangeDescriptionMetadata.Register(context);
            PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Value"] = "Number:double";
            metadata["RangePosition"] = "ExportedType:string:MultiSliderThumbRangePosition";
            // RangePosition names exactly two accepted values.
            metadata["RangePosition@names"] = "PinnedLower;PinnedHigher";
            metadata["Range"] = "ExportedType:MultiSliderTrackThumbRange";
            metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
        }


        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("MultiSliderThumb", () => new MultiSliderThumbDescription());
            context.Register("MultiSliderThumb", _metadata);
        }
    }
}
