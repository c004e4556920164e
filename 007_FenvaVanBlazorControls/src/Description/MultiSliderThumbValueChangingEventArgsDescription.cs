using System;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Arguments of thumbValueChanging: a value plus the description of the thumb it concerns.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class MultiSliderThumbValueChangingEventArgsDescription : Description
    {
        private double _value;
        private MultiSliderThumbDescription _thumb;
        public virtual string Type
        {
            get { return "MultiSliderThumbValueChangingEventArgs"; }
        }

        public MultiSliderThumbValueChangingEventArgsDescription() : base()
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
        /// <summary>
        /// A full thumb description, which may itself hold a range that points back at thumbs.
        /// </summary>
        [ClientName("thumb")]
        public MultiSliderThumbDescription Thumb
        {
            get { return _thumb; }

            set
            {
                _thumb = value;
                MarkDirty("Thumb");
            }
        }
    }
}
