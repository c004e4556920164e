using System;
using Microsoft.AspNetCore.Components;
using System.Dynamic;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specialized GeographicMapImageryLayer that supports all OpenStreetMap tile layers.
    /// </summary>
    public class IgbOpenStreetMapImagery : IgbGeographicMapImagery
    {
        override public string Type
        {
            get
            {
                return "OpenStreetMapImagery";
            }
        }
        /// <summary>
        /// Requests the module only once per runtime, no matter how many imagery layers are
        /// created.
        /// </summary>
        override protected void EnsureModulesLoaded()
        {
            if (!IgbOpenStreetMapImageryModule.IsLoadRequested(IgBlazor))
                IgbOpenStreetMapImageryModule.Register(IgBlazor);
        }
        public IgbOpenStreetMapImagery() : base()
        {
        }

        private string _tilePath;

        /// <summary>
        /// OpenStreetMap tile pattern url.
        /// </summary>
        [Parameter]
        public string TilePath
        {
            get
            {
                return _tilePath;
            }
            set
            {
                // Dirty on change or on the first assignment, so a path set to null explicitly is
                // still written.
                if (_tilePath != value || !IsPropDirty("TilePath"))
                    MarkPropDirty("TilePath");
                _tilePath = value;
            }
        }
        override public object FindByName(string name)
        {
            // call base implementation
            object baseResult = base.FindByName(name);
            if (baseResult != null)
                return baseResult;

            object propResult = null;
            if (propResult != null)
                return propResult;

            return null;
        }

        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Sent as "tilePath" only after TilePath has been assigned; otherwise the base state
            // alone is written.
            if (IsPropDirty("TilePath"))
                ser.AddStringProp("tilePath", _tilePath);
       }
    }

}
