using System;
using System.Collections.Generic;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the changing event data table as the changed event data entries plus Cancel.
    /// </summary>
    public class SeriesViewerSelectedSeriesItemsChangingEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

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
            // Copies the base entries first, so this table is always a superset of the changed
            // table. Only the entries are copied; the base type is not registered by this call.
            SeriesViewerSelectedSeriesItemsChangedEventArgsDescriptionMetadata.FillMetadata(metadata);
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			context.RegisterDescriptionConstructor("SeriesViewerSelectedSeriesItemsChangingEventArgs", () =>
			{
				return new SeriesViewerSelectedSeriesItemsChangingEventArgsDescription();
			});
            context.Register("SeriesViewerSelectedSeriesItemsChangingEventArgs", _metadata);
        }
    }

}
