using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using FenvaVan.Blazor;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Blazor-side proxy for the map component named by Type. Parameters are cached locally and
    /// sent only once marked dirty. Each method forwards to a JavaScript method of the same
    /// camelCase name, in an async form and a synchronous form.
    /// </summary>
    public class IgbGeographicMap : IgbSeriesViewer
    {

        #region Constructor

        public IgbGeographicMap()
            : base()
        {

        }

        #endregion

        protected override bool NeedsDynamicContent => true;

        public override string Type => "GeographicMap";

        /// <summary>
        /// Registration happens at most once per IgBlazor instance; later calls see the load
        /// request and skip it.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbGeographicMapModule.IsLoadRequested(IgBlazor))
            {
                IgbGeographicMapModule.Register(IgBlazor);
            }
            
        }

        
        private bool _zoomable;

        [Parameter]
        public bool Zoomable
        { 
            get { return _zoomable; }
            set 
            {
                // Marks dirty on any change, and also on any assignment while the property is
                // clean even if the value is unchanged. So an explicit value equal to the default
                // is still sent on the next serialization. The field is written after marking.
                if (_zoomable != value || !IsPropDirty(nameof(Zoomable))) 
                    MarkPropDirty(nameof(Zoomable));
                _zoomable = value; 
            }
        }

        
        private MapResizeBehavior _resizeBehavior;

        [Parameter]
        public MapResizeBehavior ResizeBehavior
        { 
            get { return _resizeBehavior; }
            set 
            {
                if (_resizeBehavior != value || !IsPropDirty(nameof(ResizeBehavior))) 
                    MarkPropDirty(nameof(ResizeBehavior));
                _resizeBehavior = value; 
            }
        }

        
        private bool _isHorizontalWrappingEnabled;

        [Parameter]
        public bool IsHorizontalWrappingEnabled
        { 
            get { return _isHorizontalWrappingEnabled; }
            set 
            {
                if (_isHorizontalWrappingEnabled != value || !IsPropDirty(nameof(IsHorizontalWrappingEnabled))) 
                    MarkPropDirty(nameof(IsHorizontalWrappingEnabled));
                _isHorizontalWrappingEnabled = value; 
            }
        }

        
        private MapBackgroundTilingMode _backgroundTilingMode;

        [Parameter]
        public MapBackgroundTilingMode BackgroundTilingMode
        { 
            get { return _backgroundTilingMode; }
            set 
            {
                if (_backgroundTilingMode != value || !IsPropDirty(nameof(BackgroundTilingMode))) 
                    MarkPropDirty(nameof(BackgroundTilingMode));
                _backgroundTilingMode = value; 
            }
        }

        
        /// <summary>
        /// The explicit false matches the field default, and it is sent only once the property is
        /// assigned.
        /// </summary>
        private bool _useWorldRectForZoomBounds = false;

        [Parameter]
        public bool UseWorldRectForZoomBounds
        { 
            get { return _useWorldRectForZoomBounds; }
            set 
            {
                if (_useWorldRectForZoomBounds != value || !IsPropDirty(nameof(UseWorldRectForZoomBounds))) 
                    MarkPropDirty(nameof(UseWorldRectForZoomBounds));
                _useWorldRectForZoomBounds = value; 
            }
        }

        
        private bool _suppressZoomResetOnWorldRectChange = false;

        [Parameter]
        public bool SuppressZoomResetOnWorldRectChange
        { 
            get { return _suppressZoomResetOnWorldRectChange; }
            set 
            {
                if (_suppressZoomResetOnWorldRectChange != value || !IsPropDirty(nameof(SuppressZoomResetOnWorldRectChange))) 
                    MarkPropDirty(nameof(SuppressZoomResetOnWorldRectChange));
                _suppressZoomResetOnWorldRectChange = value; 
            }
        }

        
        /// <summary>
        /// Rect.Empty until assigned, and nothing is sent for it until the setter marks it dirty.
        /// </summary>
        private Rect _worldRect = Rect.Empty;

        [Parameter]
        public Rect WorldRect
        { 
            get { return _worldRect; }
            set 
            {
                if (_worldRect != value || !IsPropDirty(nameof(WorldRect))) 
                    MarkPropDirty(nameof(WorldRect));
                _worldRect = value; 
            }
        }

        
        /// <summary>
        /// Also settable as a parameter. A value assigned here is sent under "actualWorldRect" like
        /// any other dirty property.
        /// </summary>
        private Rect _actualWorldRect = Rect.Empty;

        [Parameter]
        public Rect ActualWorldRect
        { 
            get { return _actualWorldRect; }
            set 
            {
                if (_actualWorldRect != value || !IsPropDirty(nameof(ActualWorldRect))) 
                    MarkPropDirty(nameof(ActualWorldRect));
                _actualWorldRect = value; 
            }
        }

        

        
        private IgbGeographicMapImagery _backgroundContent;

        [Parameter]
        public IgbGeographicMapImagery BackgroundContent
        { 
            get { return _backgroundContent; }
            set 
            {
                // Always marked dirty, even for the same instance. The old child is detached
                // before the new one is attached, so reassigning the same instance leaves it
                // attached. Assigning null only detaches.
                MarkPropDirty(nameof(BackgroundContent));
                if (_backgroundContent != null) DetachChild(_backgroundContent);
                if (value != null) AttachChild(value);
                _backgroundContent = value;
            }
        }

        

        
        private double _windowScale;

        [Parameter]
        public double WindowScale
        { 
            get { return _windowScale; }
            set 
            {
                if (_windowScale != value || !IsPropDirty(nameof(WindowScale))) 
                    MarkPropDirty(nameof(WindowScale));
                _windowScale = value; 
            }
        }

        
        private double _actualWindowScale;

        [Parameter]
        public double ActualWindowScale
        { 
            get { return _actualWindowScale; }
            set 
            {
                if (_actualWindowScale != value || !IsPropDirty(nameof(ActualWindowScale))) 
                    MarkPropDirty(nameof(ActualWindowScale));
                _actualWindowScale = value; 
            }
        }

        

        /// <summary>
        /// Adds no lookups of its own, so the result is whatever the base finds, or null.
        /// </summary>
        public override object FindByName(string name)
        {
            var fromBase = base.FindByName(name);
            if (fromBase != null) return fromBase;
            
            return null;
        }

		/// <summary>
		/// The returned JSON is converted back into a Rect. The synchronous twin below calls the
		/// same JavaScript method.
		/// </summary>
		public async Task<Rect> GetCurrentActualWorldRectAsync()
        {
            var ret = await this.InvokeMethod("getCurrentActualWorldRect");
            return this.JsonToRect(ret);
        }
		public Rect GetCurrentActualWorldRect()
        {
            var ret = this.InvokeMethodSync("getCurrentActualWorldRect");
            return this.JsonToRect(ret);
        }
		public async Task<Rect> GetZoomRectFromGeoRectAsync(Rect geographic)
        {
            // The type hint array runs parallel to the argument array: one hint per argument, in
            // the same order. Rects travel with the "Json" hint.
            var ret = await this.InvokeMethod("getZoomRectFromGeoRect"
                , new object[] { this.RectToJson(geographic) }
                , new string[] { "Json" }
                );
            return this.JsonToRect(ret);
        }
		public Rect GetZoomRectFromGeoRect(Rect geographic)
        {
            var ret = this.InvokeMethodSync("getZoomRectFromGeoRect"
                , new object[] { this.RectToJson(geographic) }
                , new string[] { "Json" }
                );
            return this.JsonToRect(ret);
        }
		public async Task UpdateZoomWindowAsync(Rect zoomWindow)
        {
            // The JavaScript return value is ignored.
            var res = await this.InvokeMethod("updateZoomWindow"
                , new object[] { this.RectToJson(zoomWindow) }
                , new string[] { "Json" }
                );
        }
		public void UpdateZoomWindow(Rect zoomWindow)
        {
            var res = this.InvokeMethodSync("updateZoomWindow"
                , new object[] { this.RectToJson(zoomWindow) }
                , new string[] { "Json" }
                );
        }
		public async Task UpdateWorldRectAsync(Rect worldRect)
        {
            var res = await this.InvokeMethod("updateWorldRect"
                , new object[] { this.RectToJson(worldRect) }
                , new string[] { "Json" }
                );
        }
		public void UpdateWorldRect(Rect worldRect)
        {
            var res = this.InvokeMethodSync("updateWorldRect"
                , new object[] { this.RectToJson(worldRect) }
                , new string[] { "Json" }
                );
        }
		public async Task<Rect> GetZoomFromGeographicRectAsync(Rect geographic)
        {
            var ret = await this.InvokeMethod("getZoomFromGeographicRect"
                , new object[] { this.RectToJson(geographic) }
                , new string[] { "Json" }
                );
            return this.JsonToRect(ret);
        }
		public Rect GetZoomFromGeographicRect(Rect geographic)
        {
            var ret = this.InvokeMethodSync("getZoomFromGeographicRect"
                , new object[] { this.RectToJson(geographic) }
                , new string[] { "Json" }
                );
            return this.JsonToRect(ret);
        }
		public async Task<Rect> ConvertGeographicToZoomAsync(Rect geographic, double extraPixelPadding)
        {
            // The padding goes as a plain "Number" after the rect, and the two hints must stay in
            // this order.
            var ret = await this.InvokeMethod("convertGeographicToZoom"
                , new object[] { this.RectToJson(geographic), extraPixelPadding }
                , new string[] { "Json", "Number" }
                );
            return this.JsonToRect(ret);
        }
		public Rect ConvertGeographicToZoom(Rect geographic, double extraPixelPadding)
        {
            var ret = this.InvokeMethodSync("convertGeographicToZoom"
                , new object[] { this.RectToJson(geographic), extraPixelPadding }
                , new string[] { "Json", "Number" }
                );
            return this.JsonToRect(ret);
        }
		public async Task<Rect> GetZoomFromGeographicPointsAsync(Point northWest, Point southEast)
        {
            // Points are serialized with PointToJson but hinted as "String". The northwest corner
            // goes first, then the southeast one.
            var ret = await this.InvokeMethod("getZoomFromGeographicPoints"
                , new object[] { this.PointToJson(northWest), this.PointToJson(southEast) }
                , new string[] { "String", "String" }
                );
            return this.JsonToRect(ret);
        }
		public Rect GetZoomFromGeographicPoints(Point northWest, Point southEast)
        {
            var ret = this.InvokeMethodSync("getZoomFromGeographicPoints"
                , new object[] { this.PointToJson(northWest), this.PointToJson(southEast) }
                , new string[] { "String", "String" }
                );
            return this.JsonToRect(ret);
        }
		public async Task<Rect> GetGeographicFromZoomAsync(Rect windowRect)
        {
            var ret = await this.InvokeMethod("getGeographicFromZoom"
                , new object[] { this.RectToJson(windowRect) }
                , new string[] { "Json" }
                );
            return this.JsonToRect(ret);
        }
		public Rect GetGeographicFromZoom(Rect windowRect)
        {
            var ret = this.InvokeMethodSync("getGeographicFromZoom"
                , new object[] { this.RectToJson(windowRect) }
                , new string[] { "Json" }
                );
            return this.JsonToRect(ret);
        }
		public async Task<Point> GetGeographicPointAsync(Point pixelCoordinate)
        {
            var ret = await this.InvokeMethod("getGeographicPoint"
                , new object[] { this.PointToJson(pixelCoordinate) }
                , new string[] { "String" }
                );
            return this.JsonToPoint(ret);
        }
		public Point GetGeographicPoint(Point pixelCoordinate)
        {
            var ret = this.InvokeMethodSync("getGeographicPoint"
                , new object[] { this.PointToJson(pixelCoordinate) }
                , new string[] { "String" }
                );
            return this.JsonToPoint(ret);
        }
		public async Task<Point> GetPixelPointAsync(Point geographicCoordinate)
        {
            var ret = await this.InvokeMethod("getPixelPoint"
                , new object[] { this.PointToJson(geographicCoordinate) }
                , new string[] { "String" }
                );
            return this.JsonToPoint(ret);
        }
		public Point GetPixelPoint(Point geographicCoordinate)
        {
            var ret = this.InvokeMethodSync("getPixelPoint"
                , new object[] { this.PointToJson(geographicCoordinate) }
                , new string[] { "String" }
                );
            return this.JsonToPoint(ret);
        }
		public async Task<Point> GetWindowPointAsync(Point geographicCoordinate)
        {
            var ret = await this.InvokeMethod("getWindowPoint"
                , new object[] { this.PointToJson(geographicCoordinate) }
                , new string[] { "String" }
                );
            return this.JsonToPoint(ret);
        }
		public Point GetWindowPoint(Point geographicCoordinate)
        {
            var ret = this.InvokeMethodSync("getWindowPoint"
                , new object[] { this.PointToJson(geographicCoordinate) }
                , new string[] { "String" }
                );
            return this.JsonToPoint(ret);
        }
		/// <summary>
		/// Takes no arguments, so no hint array is passed.
		/// </summary>
		public async Task ClearTileCacheAsync()
        {
            var res = await this.InvokeMethod("clearTileCache"
                );
        }
		public void ClearTileCache()
        {
            var res = this.InvokeMethodSync("clearTileCache"
                );
        }
		public async Task StyleUpdatedAsync()
        {
            var res = await this.InvokeMethod("styleUpdated"
                );
        }
		public void StyleUpdated()
        {
            var res = this.InvokeMethodSync("styleUpdated"
                );
        }
        

		/// <summary>
		/// Overrides the viewer's versions to ask the map's JavaScript method. The reply is
		/// converted with ReturnToDouble.
		/// </summary>
		public override async Task<double> GetActualWindowScaleHorizontalAsync()
        {
            var ret = await this.InvokeMethod("getActualWindowScaleHorizontal"
                );
            return this.ReturnToDouble(ret);
        }
		public override double GetActualWindowScaleHorizontal()
        {
            var ret = this.InvokeMethodSync("getActualWindowScaleHorizontal"
                );
            return this.ReturnToDouble(ret);
        }
		public override async Task<double> GetActualWindowScaleVerticalAsync()
        {
            var ret = await this.InvokeMethod("getActualWindowScaleVertical"
                );
            return this.ReturnToDouble(ret);
        }
		public override double GetActualWindowScaleVertical()
        {
            var ret = this.InvokeMethodSync("getActualWindowScaleVertical"
                );
            return this.ReturnToDouble(ret);
        }
		public async Task DeferredRefreshAsync()
        {
            var res = await this.InvokeMethod("deferredRefresh"
                );
        }
		public void DeferredRefresh()
        {
            var res = this.InvokeMethodSync("deferredRefresh"
                );
        }
		public async Task<object> ExportVisualDataAsync()
        {
            
            var ret = await this.InvokeMethod("exportVisualData"
                );
            // A null reply is returned as null without conversion. Anything else comes back as an
            // untyped object.
            return ret == null ? null : this.ReturnToObject<object>(ret);
        }
		public object ExportVisualData()
        {
            
            var ret = this.InvokeMethodSync("exportVisualData"
                );
            return ret == null ? null : this.ReturnToObject<object>(ret);
        }
        /// <summary>
        /// Zooms the map to the given bounds in geographic coordinates.
        /// </summary>
        /// <param name="geographic">
        /// a Rect object in geographic coordinates
        /// </param>
		public async Task ZoomToGeographicAsync(Rect geographic)
        {
            var res = await this.InvokeMethod("zoomToGeographic"
                , new object[] { this.RectToJson(geographic) }
                , new string[] { "Json" }
                );
        }
        /// <summary>
        /// Zooms the map to the given bounds in geographic coordinates.
        /// </summary>
        /// <param name="geographic">
        /// a Rect object in geographic coordinates
        /// </param>
		public void ZoomToGeographic(Rect geographic)
        {
            var res = this.InvokeMethodSync("zoomToGeographic"
                , new object[] { this.RectToJson(geographic) }
                , new string[] { "Json" }
                );
        }

        private string _imageTilesReadyRef;
        private string _imageTilesReadyScript;
        [Parameter]
        public string ImageTilesReadyScript
        {
            get { return _imageTilesReadyScript; }
            set
            {
                // The given value becomes the ref for the event. The callback records the resolved
                // ref name and marks ImageTilesReadyRef dirty so it is serialized as
                // "imageTilesReadyRef".
                this.OnRefChanged("ImageTilesReady", null, value, true, false, (refName, oldValue, newValue) => {
                    this._imageTilesReadyRef = refName;
                    this.MarkPropDirty("ImageTilesReadyRef");
                });
                this._imageTilesReadyScript = value;
            }
        }

        private Action<IgbImageTilesReadyEventArgs> _imageTilesReady;
        /// <summary>
        /// Fires when the imagery tiles are finished loading and ready to be displayed on the map.
        /// </summary>
        [Parameter]
        public Action<IgbImageTilesReadyEventArgs> ImageTilesReady
        {
            get { return _imageTilesReady; }

            set
            {
                if (value != null) // set new
                {
                    if (value != this._imageTilesReady) // if name is equal with the previous we don't need to assign ajax delegate, because delegate is called by the name of the parent component
                    {
                        this._imageTilesReady = value;
                        // The handler is keyed by this component's Name and the event name. The
                        // fixed ref "event:::ImageTilesReady" is used in place of a script name.
                        this.SetActionHandler(Name, "ImageTilesReady", value, (args) => { });
                        this.OnRefChanged("ImageTilesReady", null, "event:::ImageTilesReady", true, false, (refName, oldValue, newValue) => {
                                            this._imageTilesReadyRef = refName;
                                            this.MarkPropDirty("ImageTilesReadyRef");});
                    }
                }
                else // clear
                {
                    // Clearing removes both the handler and the ref. The ref field is set to null
                    // and still marked dirty, so the cleared ref goes out on the next
                    // serialization.
                    this._imageTilesReady = null;
                    this.SetActionHandler(Name, "ImageTilesReady", null, null); // remove ajax action for the replaced value
                    this.OnRefChanged("ImageTilesReady", null, null, true, false, (refName, oldValue, newValue) => {
                        this._imageTilesReadyRef = null;
                        this.MarkPropDirty("ImageTilesReadyRef");
                    });
                }
            }
        }

        


        /// <summary>
        /// Base properties are written first. Only dirty properties are emitted, under camelCase
        /// keys. A new parameter needs a matching line here or it is never serialized.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Zoomable")) { ser.AddBooleanProp("zoomable", this._zoomable); }
            if (this.IsPropDirty("ResizeBehavior")) { ser.AddEnumProp("resizeBehavior", this._resizeBehavior); }
            if (this.IsPropDirty("IsHorizontalWrappingEnabled")) { ser.AddBooleanProp("isHorizontalWrappingEnabled", this._isHorizontalWrappingEnabled); }
            if (this.IsPropDirty("BackgroundTilingMode")) { ser.AddEnumProp("backgroundTilingMode", this._backgroundTilingMode); }
            if (this.IsPropDirty("UseWorldRectForZoomBounds")) { ser.AddBooleanProp("useWorldRectForZoomBounds", this._useWorldRectForZoomBounds); }
            if (this.IsPropDirty("SuppressZoomResetOnWorldRectChange")) { ser.AddBooleanProp("suppressZoomResetOnWorldRectChange", this._suppressZoomResetOnWorldRectChange); }
            if (this.IsPropDirty("WorldRect")) { ser.AddRectProp("worldRect", this._worldRect); }
            if (this.IsPropDirty("ActualWorldRect")) { ser.AddRectProp("actualWorldRect", this._actualWorldRect); }
            if (this.IsPropDirty("BackgroundContent")) { ser.AddSerializableProp("backgroundContent", this._backgroundContent); }
            if (this.IsPropDirty("WindowScale")) { ser.AddNumberProp("windowScale", this._windowScale); }
            if (this.IsPropDirty("ActualWindowScale")) { ser.AddNumberProp("actualWindowScale", this._actualWindowScale); }
            // This key carries the event or script ref, which has no public property of its own.
            if (this.IsPropDirty("ImageTilesReadyRef")) { ser.AddStringProp("imageTilesReadyRef", this._imageTilesReadyRef); }
            
        }

    }

}
