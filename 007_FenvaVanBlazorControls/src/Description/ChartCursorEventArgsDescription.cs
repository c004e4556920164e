using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Cursor event arguments. ItemRef is a string typed as a DataRef in the metadata, while Series
    /// and SeriesViewer hold description objects.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ChartCursorEventArgsDescription : Description
    {
        public virtual string Type
        {
            get { return "ChartCursorEventArgs"; }

        }


        private string _itemRef;

        private SeriesDescription _series;

        private SeriesViewerDescription _seriesViewer;

        public ChartCursorEventArgsDescription()
        {
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{ChartCursorEventArgs}} descrption.
        /// </para>
        /// </summary>
        [ClientName("itemRef")]
        public string ItemRef
        {
            get { return _itemRef; }
            set
            {
                // Each setter calls MarkDirty with the C# property name, which equals the metadata
                // key.
                _itemRef = value; MarkDirty("ItemRef");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{ChartCursorEventArgs}} descrption.
        /// </para>
        /// </summary>
        [ClientName("series")]
        public SeriesDescription Series
        {
            get { return _series; }
            set
            {
                _series = value; MarkDirty("Series");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{ChartCursorEventArgs}} descrption.
        /// </para>
        /// </summary>
        [ClientName("seriesViewer")]
        public SeriesViewerDescription SeriesViewer
        {
            get { return _seriesViewer; }
            set
            {
                _seriesViewer = value; MarkDirty("SeriesViewer");
            }
        }

    }
}
