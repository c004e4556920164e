using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
using System;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents map imagery that displays Azure Maps.
    /// </summary>
    public partial class IgbAzureMapsMapImagery : IgbGeographicMapImagery
    {

        /// <summary>
        /// Returns the control type.
        /// </summary>
        public override string Type
        {
            get
            {
                return "AzureMapsMapImagery";
            }
        }

        /// <summary>
        /// Load file scripts for all components that have been added to the page.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // The imagery script is registered only when this runtime has no load request for it
            // yet.
            if (!IgbAzureMapsMapImageryModule.IsLoadRequested(this.IgBlazor))
            {
                IgbAzureMapsMapImageryModule.Register(this.IgBlazor);
            }
        }

        /// <summary>
        /// Strings start null and ImageryStyle starts at its enum default. Each one is sent only
        /// after it has been assigned.
        /// </summary>
        private string _cultureName;
        private string _apiKey;
        private string _apiVersion;
        private AzureMapsImageryStyle _imageryStyle;
        private string _localizedView;
        /// <summary>
        /// DateTime.MinValue is also the type default, so Timestamp is unset until assigned; only
        /// its dirty flag causes it to be sent.
        /// </summary>
        private DateTime _timestamp = DateTime.MinValue;

        [Parameter]
        /// <summary>
        /// Gets/Sets the spoken language to be used for map features.
        /// </summary>
        public string CultureName {
            get
            {
                return _cultureName;
            }
            set
            {
                // String comparison is by value. Assigning null to a field that is still null
                // marks it dirty the first time only.
                if (_cultureName != value || !this.IsPropDirty("CultureName")) { 
                    this.MarkPropDirty("CultureName");
                }
                _cultureName = value;
            }
        }

        [Parameter]
        /// <summary>
        /// Gets/Sets the site's Azure Maps API Key.
        /// </summary>
        public string ApiKey {
            get
            {
                return _apiKey;
            }
            set
            {
                if (_apiKey != value || !this.IsPropDirty("ApiKey")) { 
                    this.MarkPropDirty("ApiKey");
                }
                _apiKey = value;
            }
        }

        [Parameter]
        /// <summary>
        /// Gets/Sets the API version of the Azure Maps WebMap Tile Service. The default version is 2.0.
        /// </summary>
        public string ApiVersion {
            get
            {
                return _apiVersion;
            }
            set
            {
                if (_apiVersion != value || !this.IsPropDirty("ApiVersion")) { 
                    this.MarkPropDirty("ApiVersion");
                }
                _apiVersion = value;
            }
        }

        [Parameter]
        /// <summary>
        /// Gets/Sets the style of the Azure Map.
        /// </summary>
        public AzureMapsImageryStyle ImageryStyle {
            get
            {
                return _imageryStyle;
            }
            set
            {
                if (_imageryStyle != value || !this.IsPropDirty("ImageryStyle")) { 
                    this.MarkPropDirty("ImageryStyle");
                }
                _imageryStyle = value;
            }
        }

        [Parameter]
        /// <summary>
        /// Gets/Sets the view that determines which \-	countries region specific details to display on the map.
        /// </summary>
        public string LocalizedView {
            get
            {
                return _localizedView;
            }
            set
            {
                if (_localizedView != value || !this.IsPropDirty("LocalizedView")) { 
                    this.MarkPropDirty("LocalizedView");
                }
                _localizedView = value;
            }
        }

        [Parameter]
        /// <summary>
        /// Gets/Sets the timestamp for roaddd_old tiles as far as Azure Maps are concerned.
        /// </summary>
        public DateTime Timestamp {
            get
            {
                return _timestamp;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so the same instant given
                // with another Kind does not count as a change.
                if (_timestamp != value || !this.IsPropDirty("Timestamp")) { 
                    this.MarkPropDirty("Timestamp");
                }
                _timestamp = value;
            }
        }

        /// <summary>
        /// Finds the descendant with the specified name.
        /// </summary>
        /// <param name="name">A string containing the descendant name.</param>
        /// <returns>An object representing the descendant.</returns>
        public override object FindByName(string name)
        {
            object ret = base.FindByName(name);
            if (ret != null)
            {
                return ret;
            }
            object item0 = null;
            if (item0 != null) 
            {
                return item0;
            }
            return null;
        }

        /// <summary>
        /// Each dirty setting goes out under its camel-case name. The enum and the timestamp use
        /// their own serializer calls, not the string one.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("CultureName")) { 
                ser.AddStringProp("cultureName", _cultureName);
            }
            if (this.IsPropDirty("ApiKey")) { 
                ser.AddStringProp("apiKey", _apiKey);
            }
            if (this.IsPropDirty("ApiVersion")) { 
                ser.AddStringProp("apiVersion", _apiVersion);
            }
            if (this.IsPropDirty("ImageryStyle")) { 
                ser.AddEnumProp("imageryStyle", _imageryStyle);
            }
            if (this.IsPropDirty("LocalizedView")) { 
                ser.AddStringProp("localizedView", _localizedView);
            }
            if (this.IsPropDirty("Timestamp")) { 
                ser.AddDateTimeProp("timestamp", _timestamp);
            }
        }
    }
}
