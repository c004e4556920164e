using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds Current and Next to the cancelable detail base and overrides Type with this type's
    /// registration key.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPageCancellableEventArgsDetailDescription : WebCancelableEventArgsDetailDescription
    {
        /// <summary>
        /// Both values are double, matching Number:double in the metadata, and an unset value reads
        /// 0.
        /// </summary>
        private double _current;
        private double _next;

        public override string Type { get { return "WebPageCancellableEventArgsDetail"; } }
        public WebPageCancellableEventArgsDetailDescription()
            : base()
        {
        }

        [ClientName("current")]
        public double Current
        {
            get
            {
                return this._current;
            }
            set
            {
                this._current = value;
                this.MarkDirty("Current");
            }
        }

        [ClientName("next")]
        public double Next
        {
            get
            {
                return this._next;
            }
            set
            {
                this._next = value;
                this.MarkDirty("Next");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// The alias equals the __qualifiedNameTS name, PageCancellableEventArgsDetail.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "PageCancellableEventArgsDetail";
    }
}
