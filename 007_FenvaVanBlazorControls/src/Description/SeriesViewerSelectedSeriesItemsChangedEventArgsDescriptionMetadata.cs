using System.Collections.Generic;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers the old, new and current selection collections, plus a constructor for the changed
    /// event data.
    /// </summary>
    public class SeriesViewerSelectedSeriesItemsChangedEventArgsDescriptionMetadata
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
            // All three collections use one type string. A change to one should normally apply to
            // all.
            metadata["OldItems"] = @"Collection:ChartSelection:ChartSelectedItemCollection:ChartSelection";
            metadata["NewItems"] = @"Collection:ChartSelection:ChartSelectedItemCollection:ChartSelection";
            metadata["CurrentItems"] = @"Collection:ChartSelection:ChartSelectedItemCollection:ChartSelection";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			// The constructor and the table are registered under the same name that the
			// description's Type returns.
			context.RegisterDescriptionConstructor("SeriesViewerSelectedSeriesItemsChangedEventArgs", () =>
			{
				return new SeriesViewerSelectedSeriesItemsChangedEventArgsDescription();
			});
            context.Register("SeriesViewerSelectedSeriesItemsChangedEventArgs", _metadata);
        }
    }
}
