using FenvaVan.Blazor.Controls.Description;

using System.Runtime.CompilerServices;



namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract layer shared by line, spline and spline area. It adds no members, only its own type
    /// key.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class PolarLineSeriesBaseDescription: PolarBaseDescription
    {
        public override string Type 
        {
            get
            {
                return "PolarLineSeriesBase";
            }
        }

        public PolarLineSeriesBaseDescription()
        {
            
        }

    }
}
