#pragma warning disable CS1591

using System;
#nullable enable
#pragma warning disable IDE1006
namespace FenvaVan.Blazor.Controls.Description {

    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebTimeFilteringOperandDescription : WebBaseDateTimeFilteringOperandDescription
    {
        /// <summary>
        /// Overrides Type rather than hiding it; everything else comes from the base operand
        /// description.
        /// </summary>
        public override string Type { get { return "WebTimeFilteringOperand"; } }
    }
}
