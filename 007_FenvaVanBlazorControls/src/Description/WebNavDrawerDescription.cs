using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Setters always call MarkDirty, even when the new value equals the old one.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebNavDrawerDescription : Description
    {
        /// <summary>
        /// Position is a plain string here, and its allowed names are listed in the Position@names
        /// metadata entry.
        /// </summary>
        private string _position;
        private bool _open;
        public virtual string Type { get { return "WebNavDrawer"; } }
        public WebNavDrawerDescription()
            : base()
        {
        }

        [ClientName("position")]
        public string Position
        {
            get
            {
                return this._position;
            }
            set
            {
                this._position = value;
                this.MarkDirty("Position");
            }
        }

        [ClientName("open")]
        public bool Open
        {
            get
            {
                return this._open;
            }
            set
            {
                this._open = value;
                this.MarkDirty("Open");
            }
        }
    }
}
