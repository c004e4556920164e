using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Stacked spline area series. It adds IsSplineShapePartOfRange to the horizontal stacked base.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class StackedSplineAreaSeriesDescription : HorizontalStackedSeriesBaseDescription {
        private bool _isSplineShapePartOfRange;

        public override string Type { get { return "StackedSplineAreaSeries"; } }
        
        /// <summary>
        /// The dirty name must match the key that StackedSplineAreaSeriesDescriptionMetadata adds.
        /// </summary>
        [ClientName("isSplineShapePartOfRange")]
        public bool IsSplineShapePartOfRange {
            get {
                return _isSplineShapePartOfRange;
            }
            set {
                _isSplineShapePartOfRange = value;
                MarkDirty("IsSplineShapePartOfRange");
            }
        }
    }
}
