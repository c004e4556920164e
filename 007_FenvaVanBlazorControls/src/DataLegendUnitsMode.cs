using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Determines whether a data chart item legend will show unit descriptions for the series that it represents.
    /// </summary>
    public enum DataLegendUnitsMode
    {
        /// <summary>
        /// This is numbered like DataLegendLabelMode: Auto 0, Visible 1, Hidden 2.
        /// </summary>
        Auto = 0,
        Visible = 1,
        Hidden = 2
    }
}
