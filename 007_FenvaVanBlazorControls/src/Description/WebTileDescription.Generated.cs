#pragma warning disable CS1591

using System;
#nullable enable
#pragma warning disable IDE1006
namespace FenvaVan.Blazor.Controls.Description {

    /// <summary>
    /// Tile Description
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebTileDescription : Description
    {
        /// <summary>
        /// "WebTile" is the key used in WebTileDescriptionMetadata.Register and named by
        /// "ExportedType:WebTile" in both event-argument tables. Renaming it means renaming all of
        /// them.
        /// </summary>
        public new virtual string Type { get { return "WebTile"; } }
        /// <summary>
        /// The grid values are doubles that default to 0 and are not marked dirty until set.
        /// Nothing here checks that spans are positive or that start indexes are in range.
        /// </summary>
        private double _colSpan;
        private double _rowSpan;
        private double _colStart;
        private double _rowStart;
        private bool _maximized;
        private bool _disableResize;
        private bool _disableFullscreen;
        private bool _disableMaximize;
        private double _position;
        /// <summary>
        /// The event fields drop the Ref suffix. The property names are what MarkDirty and the
        /// metadata keys use.
        /// </summary>
        private string? _tileFullscreen;
        private string? _tileMaximize;
        private string? _tileDragStart;
        private string? _tileDragEnd;
        private string? _tileDragCancel;
        private string? _tileResizeStart;
        private string? _tileResizeEnd;
        private string? _tileResizeCancel;

        /// <summary>
        /// Gets/sets the amount of column cells to span over.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("colSpan")]
        public double ColSpan
        {
            get
            {
                return _colSpan;
            }
            set
            {
                // As with every setter in these descriptions, the value is stored and then
                // "ColSpan" is marked dirty with no equality check. The string must match the
                // FillMetadata key.
                _colSpan = value;
                MarkDirty("ColSpan");
            }
        }

        /// <summary>
        /// Gets/sets the amount of row cells to span over.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("rowSpan")]
        public double RowSpan
        {
            get
            {
                return _rowSpan;
            }
            set
            {
                _rowSpan = value;
                MarkDirty("RowSpan");
            }
        }

        /// <summary>
        /// Gets/sets the column starting index.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("colStart")]
        public double ColStart
        {
            get
            {
                return _colStart;
            }
            set
            {
                _colStart = value;
                MarkDirty("ColStart");
            }
        }

        /// <summary>
        /// Gets/sets the row starting index.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("rowStart")]
        public double RowStart
        {
            get
            {
                return _rowStart;
            }
            set
            {
                _rowStart = value;
                MarkDirty("RowStart");
            }
        }

        /// <summary>
        /// Gets/sets whether the tile is maximized.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("maximized")]
        public bool Maximized
        {
            get
            {
                return _maximized;
            }
            set
            {
                _maximized = value;
                MarkDirty("Maximized");
            }
        }

        /// <summary>
        /// Gets/sets whether the tile is resizable.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("disableResize")]
        public bool DisableResize
        {
            get
            {
                return _disableResize;
            }
            set
            {
                _disableResize = value;
                MarkDirty("DisableResize");
            }
        }

        /// <summary>
        /// Gets/sets whether the tile is fullscreenable.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("disableFullscreen")]
        public bool DisableFullscreen
        {
            get
            {
                return _disableFullscreen;
            }
            set
            {
                _disableFullscreen = value;
                MarkDirty("DisableFullscreen");
            }
        }

        /// <summary>
        /// Gets/sets whether the tile is maximizable.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("disableMaximize")]
        public bool DisableMaximize
        {
            get
            {
                return _disableMaximize;
            }
            set
            {
                _disableMaximize = value;
                MarkDirty("DisableMaximize");
            }
        }

        /// <summary>
        /// Gets/sets the z-index.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("position")]
        public double Position
        {
            get
            {
                return _position;
            }
            set
            {
                // The summary calls this the z-index. It is stored as a double with no range
                // check.
                _position = value;
                MarkDirty("Position");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileFullscreenRef")]
        public string? TileFullscreenRef
        {
            get
            {
                return _tileFullscreen;
            }
            set
            {
                _tileFullscreen = value;
                MarkDirty("TileFullscreenRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileMaximizeRef")]
        public string? TileMaximizeRef
        {
            get
            {
                return _tileMaximize;
            }
            set
            {
                _tileMaximize = value;
                MarkDirty("TileMaximizeRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileDragStartRef")]
        public string? TileDragStartRef
        {
            get
            {
                return _tileDragStart;
            }
            set
            {
                _tileDragStart = value;
                MarkDirty("TileDragStartRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileDragEndRef")]
        public string? TileDragEndRef
        {
            get
            {
                return _tileDragEnd;
            }
            set
            {
                _tileDragEnd = value;
                MarkDirty("TileDragEndRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileDragCancelRef")]
        public string? TileDragCancelRef
        {
            get
            {
                return _tileDragCancel;
            }
            set
            {
                _tileDragCancel = value;
                MarkDirty("TileDragCancelRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileResizeStartRef")]
        public string? TileResizeStartRef
        {
            get
            {
                return _tileResizeStart;
            }
            set
            {
                _tileResizeStart = value;
                MarkDirty("TileResizeStartRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileResizeEndRef")]
        public string? TileResizeEndRef
        {
            get
            {
                return _tileResizeEnd;
            }
            set
            {
                _tileResizeEnd = value;
                MarkDirty("TileResizeEndRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileResizeCancelRef")]
        public string? TileResizeCancelRef
        {
            get
            {
                return _tileResizeCancel;
            }
            set
            {
                _tileResizeCancel = value;
                MarkDirty("TileResizeCancelRef");
            }
        }
    }

    /// <summary>
    /// Builds the tile table and registers the two event-argument types that the tile's events
    /// carry.
    /// </summary>
    public class WebTileDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string>? _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new ();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            // Marked before the event-argument types register, because they reach back here.
            // ChangeStateEventArgs registers its Detail, Detail registers WebTile, and that nested
            // call finds this dictionary already seen and returns, which ends the cycle.
            context.MarkSeen(_metadata);
            WebTileChangeStateEventArgsDescriptionMetadata.Register(context);
            WebTileComponentEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:Tile";
            metadata["__tagNameWC"] = @"String:igc-tile";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importTypesWebComponents"] = @"String:fenvavan-webcomponents";
            metadata["ColSpan"] = @"Number:double";
            metadata["RowSpan"] = @"Number:double";
            metadata["ColStart"] = @"Number:double";
            metadata["RowStart"] = @"Number:double";
            metadata["Maximized"] = @"Boolean";
            metadata["DisableResize"] = @"Boolean";
            metadata["DisableFullscreen"] = @"Boolean";
            metadata["DisableMaximize"] = @"Boolean";
            metadata["Position"] = @"Number:double";
            // These are the same eight event names used by the tile manager, and none of them
            // carries ":skipWCPrefix".
            metadata["TileFullscreenRef"] = @"EventRef::tileFullscreen";
            metadata["TileMaximizeRef"] = @"EventRef::tileMaximize";
            metadata["TileDragStartRef"] = @"EventRef::tileDragStart";
            metadata["TileDragEndRef"] = @"EventRef::tileDragEnd";
            metadata["TileDragCancelRef"] = @"EventRef::tileDragCancel";
            metadata["TileResizeStartRef"] = @"EventRef::tileResizeStart";
            metadata["TileResizeEndRef"] = @"EventRef::tileResizeEnd";
            metadata["TileResizeCancelRef"] = @"EventRef::tileResizeCancel";
        }

        /// <summary>
        /// EnsureMetadata runs first so that _metadata is set before context.Register. The
        /// constructor and metadata are registered again on each call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTile", () => { return new WebTileDescription();});
            context.Register("WebTile", _metadata);
        }
    }

    /// <summary>
    /// TileManager Description
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebTileManagerDescription : Description
    {
        /// <summary>
        /// "WebTileManager" must match the key in WebTileManagerDescriptionMetadata.Register.
        /// </summary>
        public new virtual string Type { get { return "WebTileManager"; } }
        private string? _resizeMode;
        private string? _dragMode;
        /// <summary>
        /// ColumnCount is a double. MinColumnWidth, MinRowHeight and Gap are strings stored
        /// unparsed.
        /// </summary>
        private double _columnCount;
        private string? _minColumnWidth;
        private string? _minRowHeight;
        private string? _gap;
        private string? _tileFullscreen;
        private string? _tileMaximize;
        private string? _tileDragStart;
        private string? _tileDragEnd;
        private string? _tileDragCancel;
        private string? _tileResizeStart;
        private string? _tileResizeEnd;
        private string? _tileResizeCancel;

        /// <summary>
        /// Gets/sets when should the resizer appear.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("resizeMode")]
        public string? ResizeMode
        {
            get
            {
                return _resizeMode;
            }
            set
            {
                _resizeMode = value;
                MarkDirty("ResizeMode");
            }
        }

        /// <summary>
        /// Gets/sets the drag mode.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("dragMode")]
        public string? DragMode
        {
            get
            {
                return _dragMode;
            }
            set
            {
                _dragMode = value;
                MarkDirty("DragMode");
            }
        }

        /// <summary>
        /// Gets/sets the amount of columns.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("columnCount")]
        public double ColumnCount
        {
            get
            {
                return _columnCount;
            }
            set
            {
                _columnCount = value;
                MarkDirty("ColumnCount");
            }
        }

        /// <summary>
        /// Gets/sets the column template pattern.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("minColumnWidth")]
        public string? MinColumnWidth
        {
            get
            {
                return _minColumnWidth;
            }
            set
            {
                _minColumnWidth = value;
                MarkDirty("MinColumnWidth");
            }
        }

        /// <summary>
        /// Gets/sets the row template pattern.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("minRowHeight")]
        public string? MinRowHeight
        {
            get
            {
                return _minRowHeight;
            }
            set
            {
                _minRowHeight = value;
                MarkDirty("MinRowHeight");
            }
        }

        /// <summary>
        /// Gets/sets the space between each cell.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("gap")]
        public string? Gap
        {
            get
            {
                return _gap;
            }
            set
            {
                _gap = value;
                MarkDirty("Gap");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileFullscreenRef")]
        public string? TileFullscreenRef
        {
            get
            {
                return _tileFullscreen;
            }
            set
            {
                // The manager exposes the same eight event references as WebTileDescription, with
                // identical client names and metadata entries.
                _tileFullscreen = value;
                MarkDirty("TileFullscreenRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileMaximizeRef")]
        public string? TileMaximizeRef
        {
            get
            {
                return _tileMaximize;
            }
            set
            {
                _tileMaximize = value;
                MarkDirty("TileMaximizeRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileDragStartRef")]
        public string? TileDragStartRef
        {
            get
            {
                return _tileDragStart;
            }
            set
            {
                _tileDragStart = value;
                MarkDirty("TileDragStartRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileDragEndRef")]
        public string? TileDragEndRef
        {
            get
            {
                return _tileDragEnd;
            }
            set
            {
                _tileDragEnd = value;
                MarkDirty("TileDragEndRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileDragCancelRef")]
        public string? TileDragCancelRef
        {
            get
            {
                return _tileDragCancel;
            }
            set
            {
                _tileDragCancel = value;
                MarkDirty("TileDragCancelRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileResizeStartRef")]
        public string? TileResizeStartRef
        {
            get
            {
                return _tileResizeStart;
            }
            set
            {
                _tileResizeStart = value;
                MarkDirty("TileResizeStartRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileResizeEndRef")]
        public string? TileResizeEndRef
        {
            get
            {
                return _tileResizeEnd;
            }
            set
            {
                _tileResizeEnd = value;
                MarkDirty("TileResizeEndRef");
            }
        }

        /// <summary>
        /// https://lit.dev/docs/components/events/
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("tileResizeCancelRef")]
        public string? TileResizeCancelRef
        {
            get
            {
                return _tileResizeCancel;
            }
            set
            {
                _tileResizeCancel = value;
                MarkDirty("TileResizeCancelRef");
            }
        }
    }

    /// <summary>
    /// Registers the manager table and the two tile event-argument types. WebTile itself is not
    /// registered directly here.
    /// </summary>
    public class WebTileManagerDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string>? _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new ();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            // WebTile arrives through these calls, because both event-argument tables register it
            // in their own EnsureMetadata.
            WebTileChangeStateEventArgsDescriptionMetadata.Register(context);
            WebTileComponentEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:TileManager";
            metadata["__tagNameWC"] = @"String:igc-tile-manager";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importTypesWebComponents"] = @"String:fenvavan-webcomponents";
            // There are two string unions: ResizeMode allows None, Hover and Always, and DragMode
            // allows None, TileHeader and Tile.
            metadata["ResizeMode"] = @"ExportedType:string:TileManagerResizeMode";
            metadata["ResizeMode@stringUnion"] = @"WebComponents;React";
            metadata["ResizeMode@names"] = @"None;Hover;Always";
            metadata["DragMode"] = @"ExportedType:string:TileManagerDragMode";
            metadata["DragMode@stringUnion"] = @"WebComponents;React";
            metadata["DragMode@names"] = @"None;TileHeader;Tile";
            metadata["ColumnCount"] = @"Number:double";
            metadata["MinColumnWidth"] = @"String";
            metadata["MinRowHeight"] = @"String";
            metadata["Gap"] = @"String";
            metadata["TileFullscreenRef"] = @"EventRef::tileFullscreen";
            metadata["TileMaximizeRef"] = @"EventRef::tileMaximize";
            metadata["TileDragStartRef"] = @"EventRef::tileDragStart";
            metadata["TileDragEndRef"] = @"EventRef::tileDragEnd";
            metadata["TileDragCancelRef"] = @"EventRef::tileDragCancel";
            metadata["TileResizeStartRef"] = @"EventRef::tileResizeStart";
            metadata["TileResizeEndRef"] = @"EventRef::tileResizeEnd";
            metadata["TileResizeCancelRef"] = @"EventRef::tileResizeCancel";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTileManager", () => { return new WebTileManagerDescription();});
            context.Register("WebTileManager", _metadata);
        }
    }

    /// <summary>
    /// Payload for tile state-change events. Its only member is Detail.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebTileChangeStateEventArgsDescription : Description
    {
        public new virtual string Type { get { return "WebTileChangeStateEventArgs"; } }
        private WebTileChangeStateEventArgsDetailDescription? _detail;

        /// <summary>
        /// Gets the detail object
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("detail")]
        public WebTileChangeStateEventArgsDetailDescription? Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }

        /// <summary>
        /// These pair with the "__marshalByValue" metadata entry. The alias equals the
        /// "__qualifiedNameTS" name, TileChangeStateEventArgs.
        /// </summary>
        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;
        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "TileChangeStateEventArgs";
    }

    /// <summary>
    /// Unlike the tile and manager tables, this one has no "__tagNameWC" entry, because it
    /// describes an event payload.
    /// </summary>
    public class WebTileChangeStateEventArgsDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string>? _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new ();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            // Registers Detail, which in turn registers WebTile.
            WebTileChangeStateEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:TileChangeStateEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importTypesWebComponents"] = @"String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = @"Boolean";
            // The name after "ExportedType:" is the Type string of
            // WebTileChangeStateEventArgsDetailDescription.
            metadata["Detail"] = @"ExportedType:WebTileChangeStateEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTileChangeStateEventArgs", () => { return new WebTileChangeStateEventArgsDescription();});
            context.Register("WebTileChangeStateEventArgs", _metadata);
        }
    }

    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebTileDescriptionModule
    {
        /// <summary>
        /// Registers the event-argument types before the tile. Each Register also pulls in its
        /// dependencies, so WebTile may already be registered when the last call runs; that call
        /// registers its constructor and metadata again.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebTileChangeStateEventArgsDescriptionMetadata.Register(context);
            WebTileComponentEventArgsDescriptionMetadata.Register(context);
            WebTileDescriptionMetadata.Register(context);
        }
    }

    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebTileManagerDescriptionModule
    {
        /// <summary>
        /// Registers the whole tile module before the manager. The manager's EnsureMetadata then
        /// finds the event-argument types already seen.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebTileDescriptionModule.Register(context);
            WebTileManagerDescriptionMetadata.Register(context);
        }
    }

    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebTileChangeStateEventArgsDetailDescription : Description
    {
        public new virtual string Type { get { return "WebTileChangeStateEventArgsDetail"; } }
        private WebTileDescription? _tile;
        /// <summary>
        /// State defaults to false and is marked dirty only when set.
        /// </summary>
        private bool _state;

        /// <summary>
        /// Returns the tile whose state has changed.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("tile")]
        public WebTileDescription? Tile
        {
            get
            {
                return _tile;
            }
            set
            {
                _tile = value;
                MarkDirty("Tile");
            }
        }

        /// <summary>
        /// Returns the state of the tile.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("state")]
        public bool State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
                MarkDirty("State");
            }
        }

        /// <summary>
        /// The alias equals this table's "__qualifiedNameTS" name, TileChangeStateEventArgsDetail.
        /// </summary>
        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;
        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "TileChangeStateEventArgsDetail";
    }

    public class WebTileChangeStateEventArgsDetailDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string>? _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new ();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            WebTileDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:TileChangeStateEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importTypesWebComponents"] = @"String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = @"Boolean";
            // This is the only table here that carries "__skipSuffix".
            metadata["__skipSuffix"] = @"Boolean";
            // Refers to WebTileDescription by its Type string. This closes the cycle from Tile to
            // ChangeStateEventArgs to Detail and back to Tile.
            metadata["Tile"] = @"ExportedType:WebTile";
            metadata["State"] = @"Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTileChangeStateEventArgsDetail", () => { return new WebTileChangeStateEventArgsDetailDescription();});
            context.Register("WebTileChangeStateEventArgsDetail", _metadata);
        }
    }

    /// <summary>
    /// Here Detail is the tile itself, not a wrapper as in the state-change arguments.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebTileComponentEventArgsDescription : Description
    {
        public new virtual string Type { get { return "WebTileComponentEventArgs"; } }
        private WebTileDescription? _detail;

        /// <summary>
        /// Retrieves the target of the event.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("detail")]
        public WebTileDescription? Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }

        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static bool __marshalByValue = true;
        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static string __marshalByValueAlias = "TileComponentEventArgs";
    }

    public class WebTileComponentEventArgsDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string>? _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new ();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            // Registers WebTile. When reached from WebTileDescriptionMetadata, that nested call
            // finds WebTile already seen and returns.
            WebTileDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:TileComponentEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importTypesWebComponents"] = @"String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = @"Boolean";
            metadata["Detail"] = @"ExportedType:WebTile";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebTileComponentEventArgs", () => { return new WebTileComponentEventArgsDescription();});
            context.Register("WebTileComponentEventArgs", _metadata);
        }
    }
}
