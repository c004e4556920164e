using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The description of a WebExporterEvent.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebExporterEventDescription : Description
    {
        private WebBaseExporterDescription _exporter;
        private WebExporterOptionsBaseDescription _options;
        private WebGridBaseDirectiveDescription _grid;
        private bool _cancel;

        /// <summary>
        /// Same string as the "WebExporterEvent" key its metadata class registers the constructor
        /// under.
        /// </summary>
        public virtual string Type => "WebExporterEvent";

        public WebExporterEventDescription() : base() { }

        /// <summary>
        /// Exporter, Options and Grid are exported types whose metadata is registered before this
        /// type's own entry.
        /// </summary>
        [ClientName("exporter")]
        public WebBaseExporterDescription Exporter
        {
            get
            {
                return _exporter;
            }
            set
            {
                _exporter = value;
                MarkDirty("Exporter");
            }
        }

        [ClientName("options")]
        public WebExporterOptionsBaseDescription Options
        {
            get
            {
                return _options;
            }
            set
            {
                _options = value;
                MarkDirty("Options");
            }
        }

        [ClientName("grid")]
        public WebGridBaseDirectiveDescription Grid
        {
            get
            {
                return _grid;
            }
            set
            {
                _grid = value;
                MarkDirty("Grid");
            }
        }

        /// <summary>
        /// Serialized as a plain Boolean. Assigning false still marks it dirty.
        /// </summary>
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
                MarkDirty("Cancel");
            }
        }
    }
}
