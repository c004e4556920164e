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
    public class WebPageCancellableEventArgsDescription : Description
    {
        /// <summary>
        /// Detail is a nested description whose type is registered alongside this one by its
        /// metadata class. It is null until set.
        /// </summary>
        private WebPageCancellableEventArgsDetailDescription _detail;

        public virtual string Type { get { return "WebPageCancellableEventArgs"; } }
        public WebPageCancellableEventArgsDescription()
            : base()
        {
        }

        [ClientName("detail")]
        public WebPageCancellableEventArgsDetailDescription Detail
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
        /// The alias matches the PageCancellableEventArgs name in __qualifiedNameTS.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "PageCancellableEventArgs";
    }
}
