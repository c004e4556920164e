using FenvaVan.Blazor;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using System.Text.Json.Nodes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Map imagery drawn from the online map tile service. Every setting, including the Actual*
    /// values, is a settable parameter and is sent only while dirty.
    /// </summary>
    public class IgbBingMapsMapImagery : IgbGeographicMapImagery
    {
        private bool _isInitialized;
        private bool _isDeferredLoad;
        private string _tilePath;
        private string _actualTilePath;
        private string[] _subDomains;
        private string[] _actualSubDomains;
        private string _bingImageryRestUri;
        private string _actualBingImageryRestUri;
        private string _cultureName;
        private string _apiKey;
        private BingMapsImageryStyle _imageryStyle;

        public override string Type => "BingMapsMapImagery";

        /// <summary>
        /// Registers the module only when the runtime has no recorded load request for it yet.
        /// Otherwise it does nothing.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbBingMapsMapImageryModule.IsLoadRequested(this.IgBlazor))
            {
                IgbBingMapsMapImageryModule.Register(this.IgBlazor);

            }

        }

        public IgbBingMapsMapImagery() : base()
        {
        }

        [Parameter]
        public bool IsInitialized
        {
            get
            {
                return this._isInitialized;
            }
            set
            {
                // For bools the not-yet-dirty clause matters: a first assignment of false equals
                // the default, yet it is still marked and sent.
                if (this._isInitialized != value || !this.IsPropDirty("IsInitialized"))
                {
                    this.MarkPropDirty("IsInitialized");
                }

                this._isInitialized = value;
            }
        }

        [Parameter]
        public bool IsDeferredLoad
        {
            get
            {
                return this._isDeferredLoad;
            }
            set
            {
                if (this._isDeferredLoad != value || !this.IsPropDirty("IsDeferredLoad"))
                {
                    this.MarkPropDirty("IsDeferredLoad");
                }

                this._isDeferredLoad = value;
            }
        }

        [Parameter]
        public string TilePath
        {
            get
            {
                return this._tilePath;
            }
            set
            {
                if (this._tilePath != value || !this.IsPropDirty("TilePath"))
                {
                    this.MarkPropDirty("TilePath");
                }

                this._tilePath = value;
            }
        }

        [Parameter]
        public string ActualTilePath
        {
            get
            {
                return this._actualTilePath;
            }
            set
            {
                if (this._actualTilePath != value || !this.IsPropDirty("ActualTilePath"))
                {
                    this.MarkPropDirty("ActualTilePath");
                }

                this._actualTilePath = value;
            }
        }

        [Parameter]
        public string[] SubDomains
        {
            get
            {
                return this._subDomains;
            }
            set
            {
                // Arrays compare by reference. Editing the current array in place marks nothing.
                // Assigning new[]{"a"} twice marks dirty both times, though the items match.
                if (this._subDomains != value || !this.IsPropDirty("SubDomains"))
                {
                    this.MarkPropDirty("SubDomains");
                }

                this._subDomains = value;
            }
        }

        [Parameter]
        public string[] ActualSubDomains
        {
            get
            {
                return this._actualSubDomains;
            }
            set
            {
                if (this._actualSubDomains != value || !this.IsPropDirty("ActualSubDomains"))
                {
                    this.MarkPropDirty("ActualSubDomains");
                }

                this._actualSubDomains = value;
            }
        }

        [Parameter]
        public string BingImageryRestUri
        {
            get
            {
                return this._bingImageryRestUri;
            }
            set
            {
                if (this._bingImageryRestUri != value || !this.IsPropDirty("BingImageryRestUri"))
                {
                    this.MarkPropDirty("BingImageryRestUri");
                }

                this._bingImageryRestUri = value;
            }
        }

        [Parameter]
        public string ActualBingImageryRestUri
        {
            get
            {
                return this._actualBingImageryRestUri;
            }
            set
            {
                if (this._actualBingImageryRestUri != value || !this.IsPropDirty("ActualBingImageryRestUri"))
                {
                    this.MarkPropDirty("ActualBingImageryRestUri");
                }

                this._actualBingImageryRestUri = value;
            }
        }

        [Parameter]
        public string CultureName
        {
            get
            {
                return this._cultureName;
            }
            set
            {
                if (this._cultureName != value || !this.IsPropDirty("CultureName"))
                {
                    this.MarkPropDirty("CultureName");
                }

                this._cultureName = value;
            }
        }

        [Parameter]
        public string ApiKey
        {
            get
            {
                return this._apiKey;
            }
            set
            {
                // ApiKey follows the same rule and is sent to the browser as a plain string
                // property.
                if (this._apiKey != value || !this.IsPropDirty("ApiKey"))
                {
                    this.MarkPropDirty("ApiKey");
                }

                this._apiKey = value;
            }
        }

        [Parameter]
        public BingMapsImageryStyle ImageryStyle
        {
            get
            {
                return this._imageryStyle;
            }
            set
            {
                if (this._imageryStyle != value || !this.IsPropDirty("ImageryStyle"))
                {
                    this.MarkPropDirty("ImageryStyle");
                }

                this._imageryStyle = value;
            }
        }

        /// <inheritdoc />
        public override object FindByName(string name)
        {
            object res = base.FindByName(name);
            if (res != null)
            {
                return res;
            }
            object res1 = null;

            if (res1 != null) { return res1; }

            return null;
        }

        /// <summary>
        /// Takes no arguments and returns nothing. The async form awaits the renderer call; the
        /// sync form blocks on it.
        /// </summary>
        public async Task RequestMapSettingsAsync()
        {
            await this.InvokeMethod("requestMapSettings", new object[] { }, new string[] { });

        }

        public void RequestMapSettings()
        {
            this.InvokeMethodSync("requestMapSettings", new object[] { }, new string[] { });
        }

        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base settings are written first, then only the settings marked dirty here.
            base.SerializeCore(ser);

            if (this.IsPropDirty("IsInitialized"))
            {
                ser.AddBooleanProp("isInitialized", this._isInitialized);
            }

            if (this.IsPropDirty("IsDeferredLoad"))
            {
                ser.AddBooleanProp("isDeferredLoad", this._isDeferredLoad);
            }

            if (this.IsPropDirty("TilePath"))
            {
                ser.AddStringProp("tilePath", this._tilePath);
            }

            if (this.IsPropDirty("ActualTilePath"))
            {
                ser.AddStringProp("actualTilePath", this._actualTilePath);
            }

            // The array is sent whole. A null array is handed to AddStringArrayProp as it is.
            if (this.IsPropDirty("SubDomains"))
            {
                var runtimeValue = this._subDomains;
                ser.AddStringArrayProp("subDomains", runtimeValue);
            }

            if (this.IsPropDirty("ActualSubDomains"))
            {
                var runtimeValue = this._actualSubDomains;
                ser.AddStringArrayProp("actualSubDomains", runtimeValue);
            }

            if (this.IsPropDirty("BingImageryRestUri"))
            {
                ser.AddStringProp("bingImageryRestUri", this._bingImageryRestUri);
            }

            if (this.IsPropDirty("ActualBingImageryRestUri"))
            {
                ser.AddStringProp("actualBingImageryRestUri", this._actualBingImageryRestUri);
            }

            if (this.IsPropDirty("CultureName"))
            {
                ser.AddStringProp("cultureName", this._cultureName);
            }

            if (this.IsPropDirty("ApiKey"))
            {
                ser.AddStringProp("apiKey", this._apiKey);
            }

            if (this.IsPropDirty("ImageryStyle"))
            {
                ser.AddEnumProp("imageryStyle", this._imageryStyle);
            }
        }
    }
}

#nullable restore
#pragma warning restore CS1591
