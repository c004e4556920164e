using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// This type has no settable members. Its Type matches the key used when it is registered.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebNavDrawerHeaderItemDescription : Description
    {

        public virtual string Type { get { return "WebNavDrawerHeaderItem"; } }
            }
}
