using Microsoft.AspNetCore.Components;
using Console = System.Console;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Shape series drawing tiles from TileImagery. ClearTileCache is forwarded to the renderer.
    /// </summary>
    public class IgbGeographicTileSeries : IgbGeographicShapeSeriesBase
    {
        public override string Type => "GeographicTileSeries";
        [global::Microsoft.AspNetCore.Components.Parameter]
        public IgbGeographicMapImagery TileImagery
        {
            get => _tileImagery;
            set
            {
                // Always marked dirty. The old imagery is detached before the new one is attached,
                // and null only detaches.
                MarkPropDirty("TileImagery");
                if (_tileImagery != null)
                    DetachChild(_tileImagery);
                if (value != null)
                    AttachChild(value);
                _tileImagery = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public string ImageTilesReadyScript
        {
            get => _imageTilesReadyScript;
            set
            {
                OnRefChanged("ImageTilesReady", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _imageTilesReadyRef = refName;
                    MarkPropDirty("ImageTilesReadyRef");
                });
                _imageTilesReadyScript = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<IgbImageTilesReadyEventArgs> ImageTilesReady
        {
            // Returns Empty rather than null while no callback is stored.
            get => _imageTilesReady ?? Microsoft.AspNetCore.Components.EventCallback<IgbImageTilesReadyEventArgs>.Empty;
            set
            {
                // Assigning Empty clears the handler and sends a null ref.
                if (!value.Equals(Microsoft.AspNetCore.Components.EventCallback<IgbImageTilesReadyEventArgs>.Empty))
                {
                    // A callback that CompareEventCallbacks treats as equal to the stored one is a
                    // no-op.
                    if (!BaseRendererElement.CompareEventCallbacks(value, _imageTilesReady, ref eventCallbacksCache))
                    {
                        _imageTilesReady = value;
                        this.SetHandler<IgbImageTilesReadyEventArgs>(Name, "ImageTilesReady", value, (args) => { });
                        OnRefChanged("ImageTilesReady", null, "event:::ImageTilesReady", true, false, (refName, oldValue, newValue) => { _imageTilesReadyRef = refName; MarkPropDirty("ImageTilesReadyRef"); });
                    }
                }
                else
                {
                    _imageTilesReady = null;
                    this.SetHandler<IgbImageTilesReadyEventArgs>(Name, "ImageTilesReady", null, null);
                    OnRefChanged("ImageTilesReady", null, null, true, false, (refName, oldValue, newValue) => { _imageTilesReadyRef = null; MarkPropDirty("ImageTilesReadyRef"); });
                }
            }
        }
        /// <summary>
        /// Register runs only while no load of the tile module has been requested for this runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            var __CL_cmp0 = (!IgbGeographicTileSeriesModule.IsLoadRequested(this.IgBlazor));
            if ((__CL_cmp0))
            {
                IgbGeographicTileSeriesModule.Register(this.IgBlazor);
            }
        }

        IgbGeographicMapImagery _tileImagery;
        string _imageTilesReadyRef;
        string _imageTilesReadyScript;
        Microsoft.AspNetCore.Components.EventCallback<IgbImageTilesReadyEventArgs>? _imageTilesReady;
        /// <summary>
        /// Imagery is sent as a serializable child, and the tiles-ready callback is sent only as
        /// its ref string.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("TileImagery"))
                ser.AddSerializableProp("tileImagery", _tileImagery);
            if (IsPropDirty("ImageTilesReadyRef"))
                ser.AddStringProp("imageTilesReadyRef", _imageTilesReadyRef);
        }


        public override object FindByName(string name)
        {
            object obj;
            var __CL_cmp0 = (obj = (base.FindByName(name))) != null;
            if (__CL_cmp0) return obj;
            return null;
        }
        /// <summary>
        /// The async and sync forms both call the renderer's "clearTileCache" with no arguments.
        /// </summary>
        public async System.Threading.Tasks.Task ClearTileCacheAsync()
        {
            await InvokeMethod("clearTileCache", new object[] { }, new string[] { }, null);
        }
        public void ClearTileCache()
        {
            InvokeMethodSync("clearTileCache", new object[] { }, new string[] { }, null);
        }
    }
}
