using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebPageEventArgsDescription : Description
    {
        /// <summary>
        /// Detail holds a nested description whose type is registered by this type's metadata
        /// class. It is null until set.
        /// </summary>
        private WebPageEventArgsDetailDescription _detail;

        public virtual string Type { get { return "WebPageEventArgs"; } }
        public WebPageEventArgsDescription()
            : base()
        {
        }

        [ClientName("detail")]
        public WebPageEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                this.MarkDirty("Detail");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// The alias matches PageEventArgs in __qualifiedNameTS.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "PageEventArgs";
    }
}
