using System;
namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
    /// Represents an object that scales the colors proportionally to the bound value of each step.
	/// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
	public partial class ValueBrushScaleDescription : BrushScaleDescription
	{
        /// <summary>
        /// Gets or sets the minimum value used to calculate the normalized position of the value in the [0,1] range.
        /// </summary>
        private double _minimumValue;
        /// <summary>
        /// Gets or sets the maximum value used to calculate the normalized position of the value in the [0,1] range.
        /// </summary>
        private double _maximumValue;
        /// <summary>
        /// Gets or sets a Boolean value determining whether the scale is logarithmic.
        /// </summary>
        private bool _isLogarithmic;
        /// <summary>
        /// Gets or sets the logarithm base of the logarithmic scale.
        /// </summary>
        private int _logarithmBase;
		/// <summary>
		/// Gets the String value that will be passed during construction
		/// to represent the type of the associated client component.
		/// </summary>
		public override string Type => "ValueBrushScale";
        /// <summary>
        /// The module registers BrushScaleDescriptionModule before this type's metadata.
        /// FillMetadata copies the base brush scale keys before adding these four, so a same-named
        /// base key would be overwritten.
        /// </summary>
        public ValueBrushScaleDescription() { }
        
        /// <summary>
        /// Gets or sets the minimum value used to calculate the normalized position of the value in the [0,1] range.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("minimumValue")]
        public double MinimumValue
        {
            get
            {
                return _minimumValue;
            }
            set
            {
                _minimumValue = value;
                // MinimumValue and MaximumValue are not checked against each other. A minimum
                // equal to or above the maximum is stored without error, and the two can be set in
                // either order.
                MarkDirty("MinimumValue");
            }
        }
        
        /// <summary>
        /// Gets or sets the maximum value used to calculate the normalized position of the value in the [0,1] range.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("maximumValue")]
        public double MaximumValue
        {
            get
            {
                return _maximumValue;
            }
            set
            {
                _maximumValue = value;
                MarkDirty("MaximumValue");
            }
        }
        
        /// <summary>
        /// Gets or sets a Boolean value determining whether the scale is logarithmic.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("isLogarithmic")]
        public bool IsLogarithmic
        {
            get
            {
                return _isLogarithmic;
            }
            set
            {
                _isLogarithmic = value;
                // IsLogarithmic and LogarithmBase are independent. The base is kept and flagged
                // even while the scale is not logarithmic.
                MarkDirty("IsLogarithmic");
            }
        }
        
        /// <summary>
        /// Gets or sets the logarithm base of the logarithmic scale.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("logarithmBase")]
        public int LogarithmBase
        {
            get
            {
                return _logarithmBase;
            }
            set
            {
                _logarithmBase = value;
                // LogarithmBase defaults to 0 and is not validated, so a base of 0, 1 or a
                // negative number is stored as given.
                MarkDirty("LogarithmBase");
            }
        }
    }
}
