using System;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// One slider thumb: its value, its RangePosition and the range it belongs to.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class MultiSliderThumbDescription : Description
    {
        private double _value;
        private string _rangePosition;
        private MultiSliderTrackThumbRangeDescription _range;
        private string _propertyUpdated;
        public virtual string Type
        {
            get { return "MultiSliderThumb"; }
        }

        public MultiSliderThumbDescription() : base()
        {
        }

        [ClientName("value")]
        public double Value
        {
            get { return _value; }

            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }
        [ClientName("rangePosition")]
        public string RangePosition
        {
            get { return _rangePosition; }

            set
            {
                _rangePosition = value;
                MarkDirty("RangePosition");
            }
        }
        /// <summary>
        /// The range refers back to thumbs through LowerThumb and HigherThumb, so thumb and range
        /// descriptions can reference each other.
        /// </summary>
        [ClientName("range")]
        public MultiSliderTrackThumbRangeDescription Range
        {
            get { return _range; }

            set
            {
                _range = value;
                MarkDirty("Range");
            }
        }
        /// <summary>
        /// The field is _propertyUpdated, but MarkDirty and the metadata key both use the property
        /// name PropertyUpdatedRef.
        /// </summary>
        [NativeProperty]
        [ClientName("propertyUpdatedRef")]
        public string PropertyUpdatedRef
        {
            get { return _propertyUpdated; }

            set
            {
                _propertyUpdated = value;
                MarkDirty("PropertyUpdatedRef");
            }
        }
    }
}
