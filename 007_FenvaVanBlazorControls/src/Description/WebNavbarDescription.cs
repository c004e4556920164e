using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// This type has no settable members, only a type name that matches the key it is registered
    /// under.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebNavbarDescription : Description
    {

        public virtual string Type { get { return "WebNavbar"; } }
            }
}
