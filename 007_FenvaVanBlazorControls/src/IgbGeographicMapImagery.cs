using System;
using System.Text.Json;
using System.Threading.Tasks;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Customizable imagery options display element for the GeographicMap.
    /// </summary>
    public partial class IgbGeographicMapImagery : BaseRendererElement
    {
        public override string Type
        {
            get
            {
                return "GeographicMapImagery";
            }
        }
        #region WindowRect
        /// <summary>
        /// Rect.Empty is the starting value. It is sent only once WindowRect has been assigned.
        /// </summary>
        Rect _windowRect = Rect.Empty;
        /// <summary>
        /// Gets or sets the fractional viewport of the geographic map we budget the whole imagery (if tiled)
        /// into.
        /// The window rectangle of the geographic imagery control.
        /// </summary>
        [Parameter]
        public Rect WindowRect        {
            get
            {
                return _windowRect;
            }
            set {
                // The first assignment marks the property dirty even when it equals the current
                // value, because a clean property fails the IsPropDirty test. Later equal
                // assignments leave the flag alone. For example, setting WindowRect to Rect.Empty
                // on a fresh instance still makes SerializeCore send "windowRect". The field is
                // stored either way.
                if (_windowRect != value || !IsPropDirty("WindowRect")) {
                    MarkPropDirty("WindowRect");
                }
                _windowRect = value;
            }
        }
        #endregion
        #region GeographicMap
        IgbGeographicMap _geographicMap;
        /// <summary>
        /// Gets or sets a geographic map to which this imagery is assigned
        /// The assigned geographic map.
        /// </summary>
        [Parameter]
        public IgbGeographicMap GeographicMap        {
            get
            {
                return _geographicMap;
            }
            set {
                if (_geographicMap != value || !IsPropDirty("GeographicMap")) {
                    MarkPropDirty("GeographicMap");
                }
                _geographicMap = value;
            }
        }
        #endregion
        #region Referer
        string _referer;
        /// <summary>
        /// Gets or sets the referer header (for Bing Maps).
        /// Decides the referer header used when requesting tile images
        /// from any given server (Bing Maps, default is null)
        /// </summary>
        [Parameter]
        public string Referer
        {
            get
            {
                return _referer;
            }
            set {
                if (_referer != value || !IsPropDirty("Referer")) {
                    MarkPropDirty("Referer");
                }
                _referer = value;
            }
        }
        #endregion
        #region IsHorizontalWrappingEnabled
        bool _isHorizontalWrappingEnabled;
        /// <summary>
        /// Gets or sets whether to fetch tiles for horizontally wrapper viewports.
        /// Decides whether we should request and render tiles horizontally wrapped on a given viewport.
        /// </summary>
        [Parameter]
        public bool IsHorizontalWrappingEnabled
        {
            get
            {
                return _isHorizontalWrappingEnabled;
            }
            set {
                if (_isHorizontalWrappingEnabled != value || !IsPropDirty("IsHorizontalWrappingEnabled")) {
                    MarkPropDirty("IsHorizontalWrappingEnabled");
                }
                _isHorizontalWrappingEnabled = value;
            }
        }
        #endregion
        #region UserAgent
        string _userAgent;
        /// <summary>
        /// Gets or sets the user agent header (for Bing Maps).
        /// Decides the user agent header used when requesting tile images from any
        /// given server. (Bing Maps, default is null.
        /// If this is not set, Referer is used for comaptibility reasons)
        /// </summary>
        [Parameter]
        public string UserAgent
        {
            get
            {
                return _userAgent;
            }
            set {
                if (_userAgent != value || !IsPropDirty("UserAgent")) {
                    MarkPropDirty("UserAgent");
                }
                _userAgent = value;
            }
        }
        #endregion
        #region Opacity
        /// <summary>
        /// The field starts at 0, not 1.0. An Opacity that was never assigned is not dirty and is
        /// never serialized, so this 0 does not reach the renderer.
        /// </summary>
        double _opacity;
        /// <summary>
        /// Gets or sets opacity of tiles.
        /// Decides the opacity of the tiles rendered (defaults to 1.0).
        /// </summary>
        [Parameter]
        public double Opacity
        {
            get
            {
                return _opacity;
            }
            set {
                if (_opacity != value || !IsPropDirty("Opacity")) {
                    MarkPropDirty("Opacity");
                }
                _opacity = value;
            }
        }
        #endregion

        #region ImageTilesReady
        string _imageTilesReadyRef;
        string _imageTilesReadyScript;
        /// <summary>
        /// Decides a code snippet to execute.
        /// Provides a script to execute whenever some tiles are read
        /// (all tiles in the set - check by checkmap tiles pending = 0)
        /// </summary>
        [Parameter]
        public string ImageTilesReadyScript {
            get {
                return _imageTilesReadyScript;
            }
            set {
                // The script is registered under the ImageTilesReady ref name, and only the
                // resulting ref name is serialized, through imageTilesReadyRef. Assigning a .NET
                // ImageTilesReady handler writes the same ref field, so whichever of the two is
                // set last wins.
                OnRefChanged<string>(
                    nameof(ImageTilesReady),
                    null,
                    value,
                    isCode:         true,
                    forceMarkDirty: false,
                    setAction:      (refName, oldValue, newValue) => {
                        _imageTilesReadyRef = refName;
                        MarkPropDirty(nameof(ImageTilesReadyRef));
                    });
            }
        }
        Nullable<EventCallback<IgbImageTilesReadyEventArgs>> _imageTilesReady;
        /// <summary>
        /// Fires when the tiles in a given tile set have been rendered (this runs once on a given tile pass).
        /// </summary>
        [Parameter]
        public EventCallback<IgbImageTilesReadyEventArgs> ImageTilesReady
        {
            get
            {
                // An unset or cleared handler reads back as Empty, never as a null Nullable, so
                // callers can always compare or invoke the result.
                if (!_imageTilesReady.HasValue) {
                    return EventCallback<IgbImageTilesReadyEventArgs>.Empty;
                }
                return _imageTilesReady.Value;
            }
            set
            {
                // Assigning EventCallback.Empty, the default value, means no handler. The else
                // branch unregisters the handler and clears the ref, so the getter returns Empty
                // again.
                if (!value.Equals(EventCallback<IgbImageTilesReadyEventArgs>.Empty)) {
                    // Blazor assigns parameters again on every parent render. This comparison,
                    // backed by eventCallbacksCache, keeps an equal callback from being registered
                    // and its ref marked dirty a second time. When it matches, nothing changes,
                    // not even _imageTilesReady.
                    if (!CompareEventCallbacks(value, _imageTilesReady, ref eventCallbacksCache)) {
                        {
                            _imageTilesReady = value;
                            SetHandler<IgbImageTilesReadyEventArgs>(Name, "ImageTilesReady", value, (args) => {
                                return;
                            });
                        }
                        // The "event:::" ref marks this event as served by the registered .NET
                        // handler. It lands in the same _imageTilesReadyRef that
                        // ImageTilesReadyScript uses.
                        OnRefChanged<string>(
                            nameof(ImageTilesReady),
                            null,
                            "event:::ImageTilesReady",
                            isCode:         true,
                            forceMarkDirty: false,
                            setAction:      (refName, oldValue, newValue) => {
                                _imageTilesReadyRef = refName;
                                MarkPropDirty(nameof(ImageTilesReadyRef));
                            });
                    }
                } else {
                    // Clearing drops the stored callback, unregisters the handler and nulls the
                    // ref, so the next serialization sends a null imageTilesReadyRef.
                    _imageTilesReady = null;
                    SetHandler(Name, "ImageTilesReady", (EventCallback<IgbImageTilesReadyEventArgs>?)null, null);
                    OnRefChanged<string>(
                        nameof(ImageTilesReady),
                        null,
                        null,
                        isCode:         true,
                        forceMarkDirty: false,
                        setAction:      (refName, oldValue, newValue) => {
                            _imageTilesReadyRef = null;
                            MarkPropDirty(nameof(ImageTilesReadyRef));
                        });
                }
            }
        }
        #endregion

        #region ImagesChanged
        string _imagesChangedRef;
        string _imagesChangedScript;
        /// <summary>
        /// Decides a code snippet to execute.
        /// Provides a script to execute whenever imagery are rendered to the display
        /// (this gets called whenever images are compositioned)
        /// </summary>
        [Parameter]
        public string ImagesChangedScript {
            get {
                return _imagesChangedScript;
            }
            set {
                OnRefChanged<string>(
                    nameof(ImagesChanged),
                    null,
                    value,
                    isCode:         true,
                    forceMarkDirty: false,
                    setAction:      (refName, oldValue, newValue) => {
                        _imagesChangedRef = refName;
                        MarkPropDirty(nameof(ImagesChangedRef));
                    });
            }
        }
        Action<IgbImagesChangedEventArgs> _imagesChanged;
        /// <summary>
        /// Fires whenever the images are rendered to the display (this gets called whenever images are compositioned)
        /// </summary>
        [Parameter]
        public Action<IgbImagesChangedEventArgs> ImagesChanged
        {
            get
            {
                return _imagesChanged;
            }
            set
            {
                if (value is not null) {
                    // Delegate inequality compares method and target. Passing the same method
                    // group again is a no-op, but a fresh lambda over a new closure counts as a
                    // new handler and is registered again.
                    if (value != _imagesChanged) {
                        _imagesChanged = value;
                        SetActionHandler(Name, "ImagesChanged", _imagesChanged, (args) => {
                            return;
                        });
                        OnRefChanged<string>(
                            nameof(ImagesChanged),
                            null,
                            "event:::ImagesChanged",
                            isCode:         true,
                            forceMarkDirty: false,
                            setAction:      (refName, oldValue, newValue) => {
                                _imagesChangedRef = refName;
                                MarkPropDirty(nameof(ImagesChangedRef));
                            });
                    }
                } else {
                    // Null clears the handler: it is unregistered, and the ref is sent as null on
                    // the next serialization.
                    _imagesChanged = null;
                    SetActionHandler<IgbImagesChangedEventArgs>(Name, "ImagesChanged", null, null);
                    OnRefChanged<string>(
                        nameof(ImagesChanged),
                        null,
                        null,
                        isCode:         true,
                        forceMarkDirty: false,
                        setAction:      (refName, oldValue, newValue) => {
                            _imagesChangedRef = null;
                            MarkPropDirty(nameof(ImagesChangedRef));
                        });
                }
            }
        }
        #endregion

        #region CancellingImage
        string _cancellingImageRef;
        string _cancellingImageScript;
        /// <summary>
        /// Decides a code snippet to execute.
        /// Provides a script to execute whenever an image is being dropped from rendering due to
        /// some mechanic (currently dragging or zooming).
        /// </summary>
        [Parameter]
        public string CancellingImageScript {
            get {
                return _cancellingImageScript;
            }
            set {
                OnRefChanged<string>(
                    nameof(CancellingImage),
                    null,
                    value,
                    isCode:         true,
                    forceMarkDirty: false,
                    setAction:      (refName, oldValue, newValue) => {
                        _cancellingImageRef = refName;
                        MarkPropDirty(nameof(CancellingImageRef));
                    });
            }
        }
        Action<IgbCancellingMultiScaleImageEventArgs> _cancellingImage;
        /// <summary>
        /// Fires whenever a tile is being dropped from rendering due to some mechanic (currently dragging or zooming).
        /// </summary>
        [Parameter]
        public Action<IgbCancellingMultiScaleImageEventArgs> CancellingImage
        {
            get
            {
                return _cancellingImage;
            }
            set
            {
                if (value is not null) {
                    if (value != _cancellingImage) {
                        _cancellingImage = value;
                        SetActionHandler(Name, "CancellingImage", _cancellingImage, (args) => {
                            return;
                        });
                        OnRefChanged<string>(
                            nameof(CancellingImage),
                            null,
                            "event:::CancellingImage",
                            isCode:         true,
                            forceMarkDirty: false,
                            setAction:      (refName, oldValue, newValue) => {
                                _cancellingImageRef = refName;
                                MarkPropDirty(nameof(CancellingImageRef));
                            });
                    }
                } else {
                    _cancellingImage = null;
                    SetActionHandler<IgbCancellingMultiScaleImageEventArgs>(Name, "CancellingImage", null, null);
                    OnRefChanged<string>(
                        nameof(CancellingImage),
                        null,
                        null,
                        isCode:         true,
                        forceMarkDirty: false,
                        setAction:      (refName, oldValue, newValue) => {
                            _cancellingImageRef = null;
                            MarkPropDirty(nameof(CancellingImageRef));
                        });
                }
            }
        }
        #endregion

        #region DownloadingImage
        string _downloadingImageRef;
        string _downloadingImageScript;
        /// <summary>
        /// Decides a code snippet to execute.
        /// Provides a script upon request of a download of an image for a zoomable/pannable map.
        /// </summary>
        [Parameter]
        public string DownloadingImageScript {
            get {
                return _downloadingImageScript;
            }
            set {
                OnRefChanged<string>(
                    nameof(DownloadingImage),
                    null,
                    value,
                    isCode:         true,
                    forceMarkDirty: false,
                    setAction:      (refName, oldValue, newValue) => {
                        _downloadingImageRef = refName;
                        MarkPropDirty(nameof(DownloadingImageRef));
                    });
            }
        }
        Action<IgbDownloadingMultiScaleImageEventArgs> _downloadingImage;
        /// <summary>
        /// Fires upon request of a download of an image for a zoomable/pannable map
        /// </summary>
        [Parameter]
        public Action<IgbDownloadingMultiScaleImageEventArgs> DownloadingImage
        {
            get
            {
                return _downloadingImage;
            }
            set
            {
                if (value is not null) {
                    if (value != _downloadingImage) {
                        _downloadingImage = value;
                        SetActionHandler(Name, "DownloadingImage", _downloadingImage, (args) => {
                            return;
                        });
                        OnRefChanged<string>(
                            nameof(DownloadingImage),
                            null,
                            "event:::DownloadingImage",
                            isCode:         true,
                            forceMarkDirty: false,
                            setAction:      (refName, oldValue, newValue) => {
                                _downloadingImageRef = refName;
                                MarkPropDirty(nameof(DownloadingImageRef));
                            });
                    }
                } else {
                    _downloadingImage = null;
                    SetActionHandler<IgbDownloadingMultiScaleImageEventArgs>(Name, "DownloadingImage", null, null);
                    OnRefChanged<string>(
                        nameof(DownloadingImage),
                        null,
                        null,
                        isCode:         true,
                        forceMarkDirty: false,
                        setAction:      (refName, oldValue, newValue) => {
                            _downloadingImageRef = null;
                            MarkPropDirty(nameof(DownloadingImageRef));
                        });
                }
            }
        }
        #endregion

        #region Descendants / Ancestors traversal helpers
        /// <summary>
        /// Returns a single-level descendant object (if it exists)
        /// with the given Name.
        /// </summary>
        /// <param name="name">Any descendant component Name.</param>
        /// <returns>An object that is a descendant of the current element (if any).</returns>
        public override object FindByName(string name)
        {
            // Lookup only defers to the base class. This element adds no children of its own to
            // search, and a miss returns null.
            object o = null;
            o = base.FindByName(name); if (o is not null) { return o; }
            return null;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Asynchronously clears the tile cache of whatever it's tracking.
        /// </summary>
        public async Task ClearTileCacheAsync()
        {
            // Both forms call the same browser method, "clearTileCache", with no arguments. The
            // async one can be awaited, and the sync one returns once the invoke call returns.
            await InvokeMethod("clearTileCache", new object[0], new string[0], null);
        }

        /// <summary>
        /// Synchronously clears the tile cache of whatever it's tracking.
        /// </summary>
        public void ClearTileCache()
        {
            InvokeMethodSync("clearTileCache", new object[0], new string[0], null);
        }
        #endregion

        #region Populate JSON.
        /// <summary>
        /// Base properties are written first, then only the dirty ones below. Event handlers travel
        /// as ref names, never as delegates or script text.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("WindowRect")) { ser.AddRectProp("windowRect",_windowRect); }
            // Only a map that was explicitly assigned, even a null one, is written.
            if (IsPropDirty("GeographicMap")) { ser.AddSerializableProp("geographicMap",_geographicMap); }
            if (IsPropDirty("Referer")) { ser.AddStringProp("referer",_referer); }
            if (IsPropDirty("IsHorizontalWrappingEnabled")) { ser.AddBooleanProp("isHorizontalWrappingEnabled",_isHorizontalWrappingEnabled); }
            if (IsPropDirty("UserAgent")) { ser.AddStringProp("userAgent",_userAgent); }
            if (IsPropDirty("Opacity")) { ser.AddNumberProp("opacity",_opacity); }
            if (IsPropDirty("ImageTilesReadyRef")) { ser.AddStringProp("imageTilesReadyRef",_imageTilesReadyRef); }
            if (IsPropDirty("ImagesChangedRef")) { ser.AddStringProp("imagesChangedRef",_imagesChangedRef); }
            if (IsPropDirty("CancellingImageRef")) { ser.AddStringProp("cancellingImageRef",_cancellingImageRef); }
            if (IsPropDirty("DownloadingImageRef")) { ser.AddStringProp("downloadingImageRef",_downloadingImageRef); }
        }
        #endregion
    }
}
