using FenvaVan.Blazor.Controls;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides data for the selected series items changing event of a <see cref="SeriesViewer"/> control.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SeriesViewerSelectedSeriesItemsChangingEventArgsDescription : SeriesViewerSelectedSeriesItemsChangedEventArgsDescription
    {
        /// <summary>
        /// Adds only Cancel. The item collections come from the base class.
        /// </summary>
        bool  _cancel;
        /// <summary>
        /// Overrides the base name so the same properties are reported as the changing event data.
        /// </summary>
        public override string Type { get { return "SeriesViewerSelectedSeriesItemsChangingEventArgs"; } }
        public SeriesViewerSelectedSeriesItemsChangingEventArgsDescription()
        {
        }

        /// <summary>
        /// Indicates whether the event is simply informational or if something about the process should be cancelled.
        /// </summary>
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return this._cancel;
            }
            set
            {
                this._cancel = value;
                this.MarkDirty("Cancel");
            }
        }
    }
}
