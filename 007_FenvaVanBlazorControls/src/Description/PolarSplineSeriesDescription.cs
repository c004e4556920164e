using FenvaVan.Blazor.Controls.Description;

using System.Runtime.CompilerServices;


using System;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Concrete spline series. Its Stiffness is separate from the spline area one, so a change to
    /// one must be made to the other as well.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class PolarSplineSeriesDescription : PolarLineSeriesBaseDescription
    {
        private double _stiffness;

        public override string Type 
        {
            get
            {
                return "PolarSplineSeries";
            }
        }

        public PolarSplineSeriesDescription()
        {
            
        }


		/// <summary>
		/// Any double is accepted; the setter only stores it and marks it dirty.
		/// </summary>
		[ClientName("stiffness")]
        public double Stiffness
        {
            get
            {
                return this._stiffness;
            }
            set
            {
                this._stiffness = value;
                MarkDirty("Stiffness");
            }
        }
    }
}
