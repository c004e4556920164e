using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides data for the RadialGaugeScale.AlignLabel event.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AlignRadialGaugeLabelEventArgsDescription : FormatRadialGaugeLabelEventArgsDescription
    {
        /// <inheritdoc/>
        public override string Type { get => "AlignRadialGaugeLabelEventArgs"; }
    }
}
