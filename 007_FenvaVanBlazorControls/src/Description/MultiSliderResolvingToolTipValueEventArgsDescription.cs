using System;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Arguments of resolvingToolTipValue. Each setter stores the value and marks the C# property
    /// name dirty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class MultiSliderResolvingToolTipValueEventArgsDescription : Description
    {
        private double _position;
        private string _valueRef;
        public virtual string Type
        {
            get { return "MultiSliderResolvingToolTipValueEventArgs"; }
        }

        public MultiSliderResolvingToolTipValueEventArgsDescription() : base()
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
        /// <summary>
        /// Holds a string reference rather than the value itself; the metadata kind is DataRef.
        /// </summary>
        [ClientName("valueRef")]
        public string ValueRef
        {
            get { return _valueRef; }

            set
            {
                _valueRef = value;
                MarkDirty("ValueRef");
            }
        }
    }
}
