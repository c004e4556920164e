using System;
using System.Collections.Generic;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the three Boolean flags of the manipulation event data, plus a constructor keyed
    /// by the same type name.
    /// </summary>
    public class SeriesViewerManipulationEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }



			// This type has no dependent types, so the seen check only prevents marking it twice.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);

		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["IsZoomPan"] = "Boolean";
            metadata["IsDragZoom"] = "Boolean";
            metadata["IsDragSelect"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			// This name must equal the Type of the description it builds, or lookups by type name
			// will not meet.
			context.RegisterDescriptionConstructor("SeriesViewerManipulationEventArgs", () =>
			{
				return new SeriesViewerManipulationEventArgsDescription();
			});
            context.Register("SeriesViewerManipulationEventArgs", _metadata);
        }
    }
}
