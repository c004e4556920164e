using FenvaVan.Blazor.Controls;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides data for the selected series items changed event of a <see cref="SeriesViewer"/> control.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SeriesViewerSelectedSeriesItemsChangedEventArgsDescription : Description
    {
        /// <summary>
        /// Each array stays null until set. A setter stores the given array itself, so later edits
        /// to its elements are not marked dirty.
        /// </summary>
        ChartSelectionDescription[]  _oldItems;
        ChartSelectionDescription[]  _newItems;
        ChartSelectionDescription[]  _currentItems;
        /// <summary>
        /// Virtual because the changing event data derives from this class and reports its own
        /// name.
        /// </summary>
        public virtual string Type { get { return "SeriesViewerSelectedSeriesItemsChangedEventArgs"; } }
        public SeriesViewerSelectedSeriesItemsChangedEventArgsDescription()
        {
        }

        /// <summary>
        /// Old item collection that is being replaced.
        /// </summary>
        [ClientName("oldItems")]
        public ChartSelectionDescription[] OldItems
        {
            get
            {
                return this._oldItems;
            }
            set
            {
                this._oldItems = value;
                this.MarkDirty("OldItems");
            }
        }

        /// <summary>
        /// New items that are now the selected items.
        /// </summary>
        [ClientName("newItems")]
        public ChartSelectionDescription[] NewItems
        {
            get
            {
                return this._newItems;
            }
            set
            {
                this._newItems = value;
                this.MarkDirty("NewItems");
            }
        }

        /// <summary>
        /// The current set of selected items.
        /// </summary>
        [ClientName("currentItems")]
        public ChartSelectionDescription[] CurrentItems
        {
            get
            {
                return this._currentItems;
            }
            set
            {
                this._currentItems = value;
                this.MarkDirty("CurrentItems");
            }
        }
    }
}
