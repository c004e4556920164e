using System;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Span described by Position and Width, bounded by MinWidth and MaxWidth, with references to
    /// its lower and higher thumbs.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class MultiSliderTrackThumbRangeDescription : Description
    {
        /// <summary>
        /// The four numbers start at 0. No setter checks MinWidth ≤ Width ≤ MaxWidth, so Width 5
        /// with MinWidth 10 is kept as set.
        /// </summary>
        private double _position;
        private double _width;
        private double _minWidth;
        private double _maxWidth;
        private MultiSliderThumbDescription _lowerThumb;
        private MultiSliderThumbDescription _higherThumb;
        public virtual string Type
        {
            get { return "MultiSliderTrackThumbRange"; }
        }

        public MultiSliderTrackThumbRangeDescription() : base()
        {
        }

        [ClientName("position")]
        public double Position
        {
            get { return _position; }

            set
            {
                _position = value;
                MarkDirty("Position");
            }
        }
        [ClientName("width")]
        public double Width
        {
            get { return _width; }

            set
            {
                _width = value;
                MarkDirty("Width");
            }
        }
        [ClientName("minWidth")]
        public double MinWidth
        {
            get { return _minWidth; }

            set
            {
                _minWidth = value;
                MarkDirty("MinWidth");
            }
        }
        [ClientName("maxWidth")]
        public double MaxWidth
        {
            get { return _maxWidth; }

            set
            {
                _maxWidth = value;
                MarkDirty("MaxWidth");
            }
        }
        /// <summary>
        /// LowerThumb and HigherThumb are independent; setting one changes neither the other nor
        /// either thumb's own Range.
        /// </summary>
        [ClientName("lowerThumb")]
        public MultiSliderThumbDescription LowerThumb
        {
            get { return _lowerThumb; }

            set
            {
                _lowerThumb = value;
                MarkDirty("LowerThumb");
            }
        }
        [ClientName("higherThumb")]
        public MultiSliderThumbDescription HigherThumb
        {
            get { return _higherThumb; }

            set
            {
                _higherThumb = value;
                MarkDirty("HigherThumb");
            }
        }
    }
}
