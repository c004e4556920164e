using System;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Arguments of yValueChanging, carrying only the value; unlike the thumb event there is no
    /// thumb reference.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class MultiSliderYValueChangingEventArgsDescription : Description
    {
        private double _value;
        public virtual string Type
        {
            get { return "MultiSliderYValueChangingEventArgs"; }
        }

        public MultiSliderYValueChangingEventArgsDescription() : base()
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
    }
}
