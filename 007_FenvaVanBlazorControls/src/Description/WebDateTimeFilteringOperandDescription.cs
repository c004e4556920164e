using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// The default description for WebDateTimeFilteringOperand.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDateTimeFilteringOperandDescription : WebBaseDateTimeFilteringOperandDescription
    {
        /// <summary>
        /// Adds no properties. This name must match the one registered in
        /// WebDateTimeFilteringOperandDescriptionMetadata.
        /// </summary>
        public override string Type => "WebDateTimeFilteringOperand";
    }
}
