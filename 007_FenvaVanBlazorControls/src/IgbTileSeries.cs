using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Shape series that draws tiles from a geographic imagery. It owns that imagery as a child.
    /// </summary>
    public class IgbTileSeries : IgbShapeSeriesBase
    {

        #region Members

        private IgbGeographicMapImagery? _tileImagery;

        #endregion

        public override string Type { get { return "TileSeries"; } }

        protected override void EnsureModulesLoaded()
        {
            if (!IgbTileSeriesModule.IsLoadRequested(IgBlazor))
                IgbTileSeriesModule.Register(IgBlazor);
        }
        public IgbTileSeries() { }


        [Parameter]
        public  IgbGeographicMapImagery? TileImagery {
            get { return _tileImagery; }
            set { 
                // Always marked dirty, even when the same instance is assigned again. The old
                // imagery is detached before the new one is attached, so reassigning the same
                // object detaches and then reattaches it.
                MarkPropDirty("TileImagery");
                if(_tileImagery != null) DetachChild(_tileImagery);
                if (value != null) AttachChild(value);
                _tileImagery = value;
            }
        }

        public override object? FindByName(string name)
        {
            var res = base.FindByName(name);
            if (res != null) return res;
            return null;
        }

        public async Task DeferredRefreshAsync()
        {
            // No arguments are sent, and any reply is discarded.
            var result = await InvokeMethod("deferredRefresh", new object[0], new string[0]);
        }
        public void DeferredRefresh()
        {
            var result = InvokeMethodSync("deferredRefresh", new object[0], new string[0]);
        }

        /// <summary>
        /// Serialize component and its properties to ser (RendererSerializer)
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
			// The imagery is written whole, as a serializable child.
			if (IsPropDirty("TileImagery")) ser.AddSerializableProp("tileImagery", _tileImagery);
        }
    }
}
