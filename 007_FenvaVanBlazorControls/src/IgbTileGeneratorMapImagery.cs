using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Map imagery whose tiles come from a TileGenerator. Its script module is registered on first
    /// need.
    /// </summary>
    public class IgbTileGeneratorMapImagery : IgbGeographicMapImagery
    {

        #region Members

        private IgbTileGenerator? _tileGenerator;

        #endregion

        public override string Type { get { return "TileGeneratorMapImagery"; } }

        protected override void EnsureModulesLoaded()
        {
            if (!IgbTileGeneratorMapImageryModule.IsLoadRequested(IgBlazor))
                IgbTileGeneratorMapImageryModule.Register(IgBlazor);
        }
        public IgbTileGeneratorMapImagery() { }


        [Parameter]
        public  IgbTileGenerator? TileGenerator {
            get { return _tileGenerator; }
            set { 
                // Unlike IgbTileSeries.TileImagery, the generator is stored without being attached
                // as a child.
                if (_tileGenerator != value || !IsPropDirty("TileGenerator")) MarkPropDirty("TileGenerator");
                _tileGenerator = value;
            }
        }

        public override object? FindByName(string name)
        {
            var res = base.FindByName(name);
            if (res != null) return res;
            return null;
        }

        /// <summary>
        /// Serialize component and its properties to ser (RendererSerializer)
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
			// The cast goes through object to JsonSerializable. It throws InvalidCastException for
			// a non-null generator that does not implement it, and null passes through.
			if (IsPropDirty("TileGenerator")) ser.AddSerializableProp("tileGenerator", (JsonSerializable)(object?)_tileGenerator);
        }
    }
}
