using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Abstract base for stacked series. Its table is registered without a factory because this
    /// type cannot be created directly.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class StackedSeriesBaseDescription : CategorySeriesDescription {
        private StackedFragmentSeriesDescription[] _series;
        private bool _autoGenerateSeries;
        private bool _reverseLegendOrder;
        private string _seriesCreated;

        public override string Type { get { return "StackedSeriesBase"; } }
        
        /// <summary>
        /// Only assigning a new array marks Series dirty. Changing elements of the current array
        /// does not.
        /// </summary>
        [ClientName("series")]
        public StackedFragmentSeriesDescription[] Series {
            get {
                return _series;
            }
            set {
                _series = value;
                MarkDirty("Series");
            }
        }
        [ClientName("autoGenerateSeries")]
        public bool AutoGenerateSeries {
            get {
                return _autoGenerateSeries;
            }
            set {
                _autoGenerateSeries = value;
                MarkDirty("AutoGenerateSeries");
            }
        }
        [ClientName("reverseLegendOrder")]
        public bool ReverseLegendOrder {
            get {
                return _reverseLegendOrder;
            }
            set {
                _reverseLegendOrder = value;
                MarkDirty("ReverseLegendOrder");
            }
        }
        
        /// <summary>
        /// Holds a reference to a seriesCreated handler, which the metadata table declares as an
        /// EventRef.
        /// </summary>
        [NativeProperty]
        [ClientName("seriesCreatedRef")]
        public string SeriesCreatedRef {
            get {
                return _seriesCreated;
            }
            set {
                _seriesCreated = value;
                MarkDirty("SeriesCreatedRef");
            }
        }
    }
}
