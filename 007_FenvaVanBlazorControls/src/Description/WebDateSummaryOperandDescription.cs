using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// The default description for WebDateSummaryOperand.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDateSummaryOperandDescription : WebSummaryOperandDescription
    {
        /// <summary>
        /// Adds no properties. This name must match the one registered in
        /// WebDateSummaryOperandDescriptionMetadata.
        /// </summary>
        public override string Type => "WebDateSummaryOperand";
    }
}
