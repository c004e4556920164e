using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebTimeSummaryOperandDescription : WebSummaryOperandDescription
    {
        /// <summary>
        /// Registration key for this type. It must equal the name used by its metadata class.
        /// </summary>
        public override string Type
        {
            get { return "WebTimeSummaryOperand"; }
        }

    }
}
