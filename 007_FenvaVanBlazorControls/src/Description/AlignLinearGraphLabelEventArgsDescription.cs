using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides data for the ScaleBase.AlignLabel event and the ILogScale.AlignLabel event.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class AlignLinearGraphLabelEventArgsDescription : FormatLinearGraphLabelEventArgsDescription
    {
        /// <inheritdoc/>
        public override string Type { get => "AlignLinearGraphLabelEventArgs"; }
    }
}
