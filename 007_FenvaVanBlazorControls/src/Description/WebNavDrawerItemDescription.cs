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
    public class WebNavDrawerItemDescription : Description
    {
        /// <summary>
        /// Both flags start false, so reading one that was never set gives false without any
        /// MarkDirty call.
        /// </summary>
        private bool _disabled;
        private bool _active;
        public virtual string Type { get { return "WebNavDrawerItem"; } }
        public WebNavDrawerItemDescription()
            : base()
        {
        }

        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return this._disabled;
            }
            set
            {
                this._disabled = value;
                this.MarkDirty("Disabled");
            }
        }

        /// <summary>
        /// ClientName holds the lowercase client-side name, while MarkDirty takes the C# property
        /// name.
        /// </summary>
        [ClientName("active")]
        public bool Active
        {
            get
            {
                return this._active;
            }
            set
            {
                this._active = value;
                this.MarkDirty("Active");
            }
        }
    }
}
