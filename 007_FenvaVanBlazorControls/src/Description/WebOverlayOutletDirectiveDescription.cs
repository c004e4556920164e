using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// This type has no settable members, only the type name used as its registration key.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebOverlayOutletDirectiveDescription : Description
    {

        public virtual string Type { get { return "WebOverlayOutletDirective"; } }
            }
}
