using FenvaVan.Blazor.Controls.Description;

using System.Runtime.CompilerServices;


using System;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Concrete spline area series. Stiffness is declared here and again in the spline series, not
    /// in a shared base.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class PolarSplineAreaSeriesDescription : PolarLineSeriesBaseDescription
    {
        private double _stiffness;

        public override string Type 
        {
            get
            {
                return "PolarSplineAreaSeries";
            }
        }

        public PolarSplineAreaSeriesDescription()
        {
            
        }


		/// <summary>
		/// Metadata types it as Number:double. No range is enforced when it is assigned.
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
