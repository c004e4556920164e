using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Blazor wrapper for the igc-tile-manager element. Layout parameters go out through
    /// dirty-tracked serialization. Each tile event can be wired either as a .NET callback or as a
    /// script, and both end up as a serialized ref name.
    /// </summary>
    public partial class IgbTileManager : BaseRendererControl
    {
        private BaseCollection<IgbTile> _contentItems;

        private TileManagerResizeMode _resizeMode;

        private TileManagerDragMode _dragMode;

        /// <summary>
        /// Stored as a double and sent with AddNumberProp. The setter does no range check, so zero,
        /// negative or fractional values are sent as given.
        /// </summary>
        private double _columnCount;

        /// <summary>
        /// Sent as given through AddStringProp with no parsing or validation. The same holds for
        /// MinRowHeight and Gap.
        /// </summary>
        private string _minColumnWidth;

        private string _minRowHeight;

        private string _gap;

        /// <summary>
        /// Only the ref name held here is serialized. The script text in _tileFullscreenScript is
        /// handed to OnRefChanged and is never written by SerializeCore.
        /// </summary>
        private string _tileFullscreenRef;

        private string _tileFullscreenScript;

        /// <summary>
        /// Null means no handler is registered. The getter turns null into Empty.
        /// </summary>
        private EventCallback<IgbTileChangeStateEventArgs>? _tileFullscreen;

        private string _tileMaximizeRef;

        private string _tileMaximizeScript;

        private EventCallback<IgbTileChangeStateEventArgs>? _tileMaximize;

        private string _tileDragStartRef;

        private string _tileDragStartScript;

        private EventCallback<IgbTileComponentEventArgs>? _tileDragStart;

        private string _tileDragEndRef;

        private string _tileDragEndScript;

        private EventCallback<IgbTileComponentEventArgs>? _tileDragEnd;

        private string _tileDragCancelRef;

        private string _tileDragCancelScript;

        private EventCallback<IgbTileComponentEventArgs>? _tileDragCancel;

        private string _tileResizeStartRef;

        private string _tileResizeStartScript;

        private EventCallback<IgbTileComponentEventArgs>? _tileResizeStart;

        private string _tileResizeEndRef;

        private string _tileResizeEndScript;

        private EventCallback<IgbTileComponentEventArgs>? _tileResizeEnd;

        private string _tileResizeCancelRef;

        private string _tileResizeCancelScript;

        private EventCallback<IgbTileComponentEventArgs>? _tileResizeCancel;

        /// <summary>
        /// Created on first read with this control as owner and the name "Items", so the getter
        /// never returns null.
        /// </summary>
        internal BaseCollection<IgbTile> ContentItems
        {
            get
            {
                if (_contentItems is null)
                {
                    _contentItems = new(this, "Items");
                }

                return _contentItems;
            }
        }

        public override string Type => "WebTileManager";

        protected override string ParentTypeName => "TileManagerParent";

        protected override void EnsureModulesLoaded()
        {
            // Registers only when no load has been requested for this IgBlazor, so repeated calls
            // do not register the module twice.
            if (!IgbTileManagerModule.IsLoadRequested(IgBlazor))
            {
                IgbTileManagerModule.Register(IgBlazor);
            }
        }

        protected override string ResolveDisplay() => "inline-block";

        protected override bool SupportsVisualChildren => true;

        protected override bool UseDirectRender => true;

        protected override string DirectRenderElementName => "igc-tile-manager";

        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Immediate;

        [Parameter]
        public TileManagerResizeMode ResizeMode
        {
            get => _resizeMode;
            set
            {
                // Marks the property dirty on its first assignment even when the value equals the
                // field's default, so SerializeCore sends it at least once. After that, only a
                // changed value marks it again. For example, setting ResizeMode to its default
                // marks it dirty, setting that same value again adds nothing, and setting a
                // different value marks it once more.
                if (_resizeMode != value || !IsPropDirty(nameof(ResizeMode)))
                {
                    MarkPropDirty(nameof(ResizeMode));
                }

                // The field is written only after the check, so the comparison above sees the old
                // value. Writing it first would make a changed value look unchanged.
                _resizeMode = value;
            }
        }

        [Parameter]
        public TileManagerDragMode DragMode
        {
            get => _dragMode;
            set
            {
                if (_dragMode != value || !IsPropDirty(nameof(DragMode)))
                {
                    MarkPropDirty(nameof(DragMode));
                }

                _dragMode = value;
            }
        }

        [Parameter]
        public double ColumnCount
        {
            get => _columnCount;
            set
            {
                if (_columnCount != value || !IsPropDirty(nameof(ColumnCount)))
                {
                    MarkPropDirty(nameof(ColumnCount));
                }

                _columnCount = value;
            }
        }

        [Parameter]
        public string MinColumnWidth
        {
            get => _minColumnWidth;
            set
            {
                if (_minColumnWidth != value || !IsPropDirty(nameof(MinColumnWidth)))
                {
                    MarkPropDirty(nameof(MinColumnWidth));
                }

                _minColumnWidth = value;
            }
        }

        [Parameter]
        public string MinRowHeight
        {
            get => _minRowHeight;
            set
            {
                if (_minRowHeight != value || !IsPropDirty(nameof(MinRowHeight)))
                {
                    MarkPropDirty(nameof(MinRowHeight));
                }

                _minRowHeight = value;
            }
        }

        [Parameter]
        public string Gap
        {
            get => _gap;
            set
            {
                if (_gap != value || !IsPropDirty(nameof(Gap)))
                {
                    MarkPropDirty(nameof(Gap));
                }

                _gap = value;
            }
        }

        /// <summary>
        /// Returns null, not an empty array, when the call yields nothing or the result cannot be
        /// converted. Callers must check for null.
        /// </summary>
        public async Task<IgbTile[]> GetTilesAsync()
        {
            var __result = await InvokeMethod("p:Tiles", new object[0], new string[0], null);

            if (__result is null)
            {
                return null;
            }

            var i = ReturnToObjectArray<IgbTile>(__result);
            if (i is null)
            {
                return null;
            }

            return (IgbTile[])i;
        }

        /// <summary>
        /// Follows the same null rules as GetTilesAsync, using the synchronous invoke path.
        /// </summary>
        public IgbTile[] GetTiles()
        {
            object __result = InvokeMethodSync("p:Tiles", new object[0], new string[0], null);

            if (__result == null)
            {
                return null;
            }

            var i = ReturnToObjectArray<IgbTile>(__result);
            if (i == null)
            {
                return null;
            }

            return (IgbTile[])i;
        }

        /// <summary>
        /// Compares each tile's Name and its ContainerId against the same string and stops at the
        /// first match in collection order. When nothing matches, item keeps the value it came in
        /// with.
        /// </summary>
        private void FindByNameTileManager(string name, ref object item)
        {
            foreach (var child in ContentItems)
            {
                if (child.Name == name || child.ContainerId == name)
                {
                    item = child;
                    return;
                }
            }
        }

        public override object FindByName(string name)
        {
            // Default search for direct children
            var item = base.FindByName(name);
            if (item != null)
                return item;

            // Tiles are searched only after the base lookup fails. A child found by the base
            // search therefore wins over a tile with the same name.
            FindByNameTileManager(name, ref item);
            if (item != null)
            {
                return item;
            }

            return null;
        }

        public async Task SetNativeElementAsync(object element)
        {
            // The element is converted with ObjectToParam and tagged "Json" in the matching
            // position of the type list.
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Sets native element.
        /// </summary>
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        public async Task<string> SaveLayoutAsync()
        {
            var __result = await InvokeMethod("saveLayout", new object[0], new string[0], null);

            return ReturnToString(__result);
        }

        public string SaveLayout()
        {
            object __result = InvokeMethodSync("saveLayout", new object[0], new string[0], null);

            return ReturnToString(__result);
        }

        /// <summary>
        /// Takes in the serialized layout data and restores the layout based on it.
        /// </summary>
        public async Task LoadLayoutAsync(string data)
        {
            // The value list and the type-tag list are parallel and must keep the same length and
            // order. Here the data goes through StringToString and is tagged "String".
            await InvokeMethod("loadLayout", new object[] { StringToString(data) }, new string[] { "String" }, null);
        }

        /// <summary>
        /// Takes in the serialized layout data and restores the layout based on it.
        /// </summary>
        public void LoadLayout(string data)
        {
            InvokeMethodSync("loadLayout", new object[] { StringToString(data) }, new string[] { "String" }, null);
        }

        [Parameter]
        public string TileFullscreenScript
        {
            get => _tileFullscreenScript;
            set
            {
                _tileFullscreenScript = value;
                // This setter has no change check, so every assignment goes through OnRefChanged
                // again. It shares the "TileFullscreen" slot and the _tileFullscreenRef field with
                // the TileFullscreen callback, so whichever of the two callbacks runs last decides
                // the ref that is serialized.
                OnRefChanged("TileFullscreen", null, value, true, false, (refName, _, _) =>
                {
                    _tileFullscreenRef = refName;
                    MarkPropDirty(nameof(TileFullscreenRef));
                });
            }
        }

        [Parameter]
        public EventCallback<IgbTileChangeStateEventArgs> TileFullscreen
        {
            get => _tileFullscreen ?? EventCallback<IgbTileChangeStateEventArgs>.Empty;
            set
            {
                // A value equal to Empty is treated as removal. The getter returns Empty when
                // nothing is stored, so assigning an unset property's own value back to it clears
                // the handler rather than registering one.
                if (!value.Equals(EventCallback<IgbTileChangeStateEventArgs>.Empty))
                {
                    // A callback equal to the stored one is skipped, so setting parameters again
                    // with the same delegate does not repeat SetHandler and OnRefChanged. All
                    // eight events pass the same eventCallbacksCache to this comparison.
                    if (!CompareEventCallbacks<EventCallback<IgbTileChangeStateEventArgs>?>(value, _tileFullscreen, ref eventCallbacksCache))
                    {
                        _tileFullscreen = value;
                        SetHandler<IgbTileChangeStateEventArgs>(Name, nameof(TileFullscreen), value, (args) => { });
                        // The ref is registered under a fixed "event:::" name rather than script
                        // text. The ref therefore comes from this callback and not from
                        // TileFullscreenScript.
                        OnRefChanged("TileFullscreen", null, "event:::TileFullscreen", true, false, (refName, _, _) =>
                        {
                            _tileFullscreenRef = refName;
                            MarkPropDirty(nameof(TileFullscreenRef));
                        });
                    }
                }
                else
                {
                    // Storing null rather than Empty lets the getter fall back to Empty and makes
                    // the next non-empty value compare against null.
                    _tileFullscreen = null;
                    SetHandler<IgbTileChangeStateEventArgs>(Name, nameof(TileFullscreen), null, null);
                    // Clearing passes null to both SetHandler and OnRefChanged. The callback
                    // ignores refName, sets the ref to null and still marks it dirty, so the
                    // cleared ref is serialized.
                    OnRefChanged("TileFullscreen", null, null, true, false, (refName, _, _) =>
                    {
                        _tileFullscreenRef = null;
                        MarkPropDirty(nameof(TileFullscreenRef));
                    });
                }
            }
        }

        [Parameter]
        public string TileMaximizeScript
        {
            get => _tileMaximizeScript;
            set
            {
                _tileMaximizeScript = value;
                OnRefChanged("TileMaximize", null, value, true, false, (refName, _, _) =>
                {
                    _tileMaximizeRef = refName;
                    MarkPropDirty(nameof(TileMaximizeRef));
                });
            }
        }

        [Parameter]
        public EventCallback<IgbTileChangeStateEventArgs> TileMaximize
        {
            get => _tileMaximize ?? EventCallback<IgbTileChangeStateEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbTileChangeStateEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbTileChangeStateEventArgs>?>(value, _tileMaximize, ref eventCallbacksCache))
                    {
                        _tileMaximize = value;
                        SetHandler<IgbTileChangeStateEventArgs>(Name, nameof(TileMaximize), value, (args) => { });
                        OnRefChanged("TileMaximize", null, "event:::TileMaximize", true, false, (refName, _, _) =>
                        {
                            _tileMaximizeRef = refName;
                            MarkPropDirty(nameof(TileMaximizeRef));
                        });
                    }
                }
                else
                {
                    _tileMaximize = null;
                    SetHandler<IgbTileChangeStateEventArgs>(Name, nameof(TileMaximize), null, null);
                    OnRefChanged("TileMaximize", null, null, true, false, (refName, _, _) =>
                    {
                        _tileMaximizeRef = null;
                        MarkPropDirty(nameof(TileMaximizeRef));
                    });
                }
            }
        }

        [Parameter]
        public string TileDragStartScript
        {
            get => _tileDragStartScript;
            set
            {
                _tileDragStartScript = value;
                OnRefChanged("TileDragStart", null, value, true, false, (refName, _, _) =>
                {
                    _tileDragStartRef = refName;
                    MarkPropDirty(nameof(TileDragStartRef));
                });
            }
        }

        [Parameter]
        public EventCallback<IgbTileComponentEventArgs> TileDragStart
        {
            get => _tileDragStart ?? EventCallback<IgbTileComponentEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbTileComponentEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbTileComponentEventArgs>?>(value, _tileDragStart, ref eventCallbacksCache))
                    {
                        _tileDragStart = value;
                        SetHandler<IgbTileComponentEventArgs>(Name, nameof(TileDragStart), value, (args) => { });
                        OnRefChanged("TileDragStart", null, "event:::TileDragStart", true, false, (refName, _, _) =>
                        {
                            _tileDragStartRef = refName;
                            MarkPropDirty(nameof(TileDragStartRef));
                        });
                    }
                }
                else
                {
                    _tileDragStart = null;
                    SetHandler<IgbTileComponentEventArgs>(Name, nameof(TileDragStart), null, null);
                    OnRefChanged("TileDragStart", null, null, true, false, (refName, _, _) =>
                    {
                        _tileDragStartRef = null;
                        MarkPropDirty(nameof(TileDragStartRef));
                    });
                }
            }
        }

        [Parameter]
        public string TileDragEndScript
        {
            get => _tileDragEndScript;
            set
            {
                _tileDragEndScript = value;
                OnRefChanged("TileDragEnd", null, value, true, false, (refName, _, _) =>
                {
                    _tileDragEndRef = refName;
                    MarkPropDirty(nameof(TileDragEndRef));
                });
            }
        }

        [Parameter]
        public EventCallback<IgbTileComponentEventArgs> TileDragEnd
        {
            get => _tileDragEnd ?? EventCallback<IgbTileComponentEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbTileComponentEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbTileComponentEventArgs>?>(value, _tileDragEnd, ref eventCallbacksCache))
                    {
                        _tileDragEnd = value;
                        SetHandler<IgbTileComponentEventArgs>(Name, nameof(TileDragEnd), value, (args) => { });
                        OnRefChanged("TileDragEnd", null, "event:::TileDragEnd", true, false, (refName, _, _) =>
                        {
                            _tileDragEndRef = refName;
                            MarkPropDirty(nameof(TileDragEndRef));
                        });
                    }
                }
                else
                {
                    _tileDragEnd = null;
                    SetHandler<IgbTileComponentEventArgs>(Name, nameof(TileDragEnd), null, null);
                    OnRefChanged("TileDragEnd", null, null, true, false, (refName, _, _) =>
                    {
                        _tileDragEndRef = null;
                        MarkPropDirty(nameof(TileDragEndRef));
                    });
                }
            }
        }

        [Parameter]
        public string TileDragCancelScript
        {
            get => _tileDragCancelScript;
            set
            {
                _tileDragCancelScript = value;
                OnRefChanged("TileDragCancel", null, value, true, false, (refName, _, _) =>
                {
                    _tileDragCancelRef = refName;
                    MarkPropDirty(nameof(TileDragCancelRef));
                });
            }
        }

        [Parameter]
        public EventCallback<IgbTileComponentEventArgs> TileDragCancel
        {
            get => _tileDragCancel ?? EventCallback<IgbTileComponentEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbTileComponentEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbTileComponentEventArgs>?>(value, _tileDragCancel, ref eventCallbacksCache))
                    {
                        _tileDragCancel = value;
                        SetHandler<IgbTileComponentEventArgs>(Name, nameof(TileDragCancel), value, (args) => { });
                        OnRefChanged("TileDragCancel", null, "event:::TileDragCancel", true, false, (refName, _, _) =>
                        {
                            _tileDragCancelRef = refName;
                            MarkPropDirty(nameof(TileDragCancelRef));
                        });
                    }
                }
                else
                {
                    _tileDragCancel = null;
                    SetHandler<IgbTileComponentEventArgs>(Name, nameof(TileDragCancel), null, null);
                    OnRefChanged("TileDragCancel", null, null, true, false, (refName, _, _) =>
                    {
                        _tileDragCancelRef = null;
                        MarkPropDirty(nameof(TileDragCancelRef));
                    });
                }
            }
        }

        [Parameter]
        public string TileResizeStartScript
        {
            get => _tileResizeStartScript;
            set
            {
                _tileResizeStartScript = value;
                OnRefChanged("TileResizeStart", null, value, true, false, (refName, _, _) =>
                {
                    _tileResizeStartRef = refName;
                    MarkPropDirty(nameof(TileResizeStartRef));
                });
            }
        }

        [Parameter]
        public EventCallback<IgbTileComponentEventArgs> TileResizeStart
        {
            get => _tileResizeStart ?? EventCallback<IgbTileComponentEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbTileComponentEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbTileComponentEventArgs>?>(value, _tileResizeStart, ref eventCallbacksCache))
                    {
                        _tileResizeStart = value;
                        SetHandler<IgbTileComponentEventArgs>(Name, nameof(TileResizeStart), value, (args) => { });
                        OnRefChanged("TileResizeStart", null, "event:::TileResizeStart", true, false, (refName, _, _) =>
                        {
                            _tileResizeStartRef = refName;
                            MarkPropDirty(nameof(TileResizeStartRef));
                        });
                    }
                }
                else
                {
                    _tileResizeStart = null;
                    SetHandler<IgbTileComponentEventArgs>(Name, nameof(TileResizeStart), null, null);
                    OnRefChanged("TileResizeStart", null, null, true, false, (refName, _, _) =>
                    {
                        _tileResizeStartRef = null;
                        MarkPropDirty(nameof(TileResizeStartRef));
                    });
                }
            }
        }

        [Parameter]
        public string TileResizeEndScript
        {
            get => _tileResizeEndScript;
            set
            {
                _tileResizeEndScript = value;
                OnRefChanged("TileResizeEnd", null, value, true, false, (refName, _, _) =>
                {
                    _tileResizeEndRef = refName;
                    MarkPropDirty(nameof(TileResizeEndRef));
                });
            }
        }

        [Parameter]
        public EventCallback<IgbTileComponentEventArgs> TileResizeEnd
        {
            get => _tileResizeEnd ?? EventCallback<IgbTileComponentEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbTileComponentEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbTileComponentEventArgs>?>(value, _tileResizeEnd, ref eventCallbacksCache))
                    {
                        _tileResizeEnd = value;
                        SetHandler<IgbTileComponentEventArgs>(Name, nameof(TileResizeEnd), value, (args) => { });
                        OnRefChanged("TileResizeEnd", null, "event:::TileResizeEnd", true, false, (refName, _, _) =>
                        {
                            _tileResizeEndRef = refName;
                            MarkPropDirty(nameof(TileResizeEndRef));
                        });
                    }
                }
                else
                {
                    _tileResizeEnd = null;
                    SetHandler<IgbTileComponentEventArgs>(Name, nameof(TileResizeEnd), null, null);
                    OnRefChanged("TileResizeEnd", null, null, true, false, (refName, _, _) =>
                    {
                        _tileResizeEndRef = null;
                        MarkPropDirty(nameof(TileResizeEndRef));
                    });
                }
            }
        }

        [Parameter]
        public string TileResizeCancelScript
        {
            get => _tileResizeCancelScript;
            set
            {
                _tileResizeCancelScript = value;
                OnRefChanged("TileResizeCancel", null, value, true, false, (refName, _, _) =>
                {
                    _tileResizeCancelRef = refName;
                    MarkPropDirty(nameof(TileResizeCancelRef));
                });
            }
        }

        [Parameter]
        public EventCallback<IgbTileComponentEventArgs> TileResizeCancel
        {
            get => _tileResizeCancel ?? EventCallback<IgbTileComponentEventArgs>.Empty;
            set
            {
                if (!value.Equals(EventCallback<IgbTileComponentEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbTileComponentEventArgs>?>(value, _tileResizeCancel, ref eventCallbacksCache))
                    {
                        _tileResizeCancel = value;
                        SetHandler<IgbTileComponentEventArgs>(Name, nameof(TileResizeCancel), value, (args) => { });
                        OnRefChanged("TileResizeCancel", null, "event:::TileResizeCancel", true, false, (refName, _, _) =>
                        {
                            _tileResizeCancelRef = refName;
                            MarkPropDirty(nameof(TileResizeCancelRef));
                        });
                    }
                }
                else
                {
                    _tileResizeCancel = null;
                    SetHandler<IgbTileComponentEventArgs>(Name, nameof(TileResizeCancel), null, null);
                    OnRefChanged("TileResizeCancel", null, null, true, false, (refName, _, _) =>
                    {
                        _tileResizeCancelRef = null;
                        MarkPropDirty(nameof(TileResizeCancelRef));
                    });
                }
            }
        }

        /// <summary>
        /// Sends the base state first, then only the properties whose dirty flag is set. The flag
        /// names here are string literals and must match the nameof values the setters pass to
        /// MarkPropDirty. A property renamed without updating its literal would stop being sent.
        /// Script and callback properties are never written directly; only the ref names their
        /// setters stored are written.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("ResizeMode"))
            {
                ser.AddEnumProp("resizeMode", ResizeMode);
            }

            if (IsPropDirty("DragMode"))
            {
                ser.AddEnumProp("dragMode", DragMode);
            }

            if (IsPropDirty("ColumnCount"))
            {
                ser.AddNumberProp("columnCount", ColumnCount);
            }

            if (IsPropDirty("MinColumnWidth"))
            {
                ser.AddStringProp("minColumnWidth", MinColumnWidth);
            }

            if (IsPropDirty("MinRowHeight"))
            {
                ser.AddStringProp("minRowHeight", MinRowHeight);
            }

            if (IsPropDirty("Gap"))
            {
                ser.AddStringProp("gap", Gap);
            }

            if (IsPropDirty("TileFullscreenRef"))
            {
                ser.AddStringProp("tileFullscreenRef", _tileFullscreenRef);
            }

            if (IsPropDirty("TileMaximizeRef"))
            {
                ser.AddStringProp("tileMaximizeRef", _tileMaximizeRef);
            }

            if (IsPropDirty("TileDragStartRef"))
            {
                ser.AddStringProp("tileDragStartRef", _tileDragStartRef);
            }

            if (IsPropDirty("TileDragEndRef"))
            {
                ser.AddStringProp("tileDragEndRef", _tileDragEndRef);
            }

            if (IsPropDirty("TileDragCancelRef"))
            {
                ser.AddStringProp("tileDragCancelRef", _tileDragCancelRef);
            }

            if (IsPropDirty("TileResizeStartRef"))
            {
                ser.AddStringProp("tileResizeStartRef", _tileResizeStartRef);
            }

            if (IsPropDirty("TileResizeEndRef"))
            {
                ser.AddStringProp("tileResizeEndRef", _tileResizeEndRef);
            }

            if (IsPropDirty("TileResizeCancelRef"))
            {
                ser.AddStringProp("tileResizeCancelRef", _tileResizeCancelRef);
            }
        }
    }
}
