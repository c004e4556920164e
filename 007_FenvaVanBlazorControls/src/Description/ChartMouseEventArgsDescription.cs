using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Mouse event arguments. The Chart property holds a SeriesViewerDescription and maps to client
    /// name "chart" and metadata type "ExportedType:SeriesViewer".
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ChartMouseEventArgsDescription : Description
    {
        public virtual string Type
        {
            get { return "ChartMouseEventArgs"; }

        }


        private string _itemRef;

        private SeriesDescription _series;

        private PointDescription _plotAreaPosition;

        private SeriesViewerDescription _chart;

        public ChartMouseEventArgsDescription()
        {
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{ChartMouseEventArgs}} descrption.
        /// </para>
        /// </summary>
        [ClientName("itemRef")]
        public string ItemRef
        {
            get { return _itemRef; }
            set
            {
                _itemRef = value; MarkDirty("ItemRef");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{ChartMouseEventArgs}} descrption.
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
        /// prorerty to type for {{ChartMouseEventArgs}} descrption.
        /// </para>
        /// </summary>
        [ClientName("plotAreaPosition")]
        public PointDescription PlotAreaPosition
        {
            get { return _plotAreaPosition; }
            set
            {
                // Typed PointDescription here, but typed "Point" in the metadata, not
                // ExportedType.
                _plotAreaPosition = value; MarkDirty("PlotAreaPosition");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{ChartMouseEventArgs}} descrption.
        /// </para>
        /// </summary>
        [ClientName("chart")]
        public SeriesViewerDescription Chart
        {
            get { return _chart; }
            set
            {
                _chart = value; MarkDirty("Chart");
            }
        }

    }
}
