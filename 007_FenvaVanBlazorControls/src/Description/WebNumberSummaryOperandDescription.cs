using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds nothing to WebSummaryOperandDescription except its own Type name, which matches the
    /// registration key.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebNumberSummaryOperandDescription : WebSummaryOperandDescription
    {
        public override string Type { get { return "WebNumberSummaryOperand"; } }
            }
}
