using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Stacked spline series. It adds IsSplineShapePartOfRange to the horizontal stacked base.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class StackedSplineSeriesDescription : HorizontalStackedSeriesBaseDescription {
        private bool _isSplineShapePartOfRange;

        public override string Type { get { return "StackedSplineSeries"; } }
        
        /// <summary>
        /// The dirty name must match the key that StackedSplineSeriesDescriptionMetadata adds.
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
