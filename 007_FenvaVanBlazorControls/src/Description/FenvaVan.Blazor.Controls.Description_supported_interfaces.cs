using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebFloatingPaneResizeEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Filled once and then shared by every context. The same dictionary instance is handed to
        /// each context.Register call, so changing it after the first registration changes what
        /// every context holds.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Two stages. The dictionary is built lazily, once per process. Dependent types are
        /// registered at most once per context, because this method returns before the cascade when
        /// the context has already marked this metadata.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A context that has already marked this metadata stops here. The dependent cascade
            // below is therefore skipped, but the caller's own constructor and Register calls
            // still run.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Keep MarkSeen ahead of the dependent Register call. A chain of dependents that leads
            // back to this type then meets the mark at the check above instead of recursing
            // without end.
            context.MarkSeen(_metadata);
            WebFloatingPaneResizeEventArgsDetailDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Values follow a "Kind:detail" form, for example "Number:double" or
        /// "ExportedType:WebDockManagerPoint". Flag keys carry only the tag "Boolean"; no true or
        /// false value is stored. Assignment goes through the indexer, so a key that is already
        /// present is overwritten rather than throwing as Dictionary.Add would.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FloatingPaneResizeEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The ExportedType name is the registry name the dependent registers under, which is
            // its class name without the Description suffix. Rename one without the other and the
            // reference no longer matches.
            metadata["Detail"] = "ExportedType:WebFloatingPaneResizeEventArgsDetail";
        }

        /// <summary>
        /// EnsureMetadata runs first, so dependent types are registered in the context before this
        /// one. The constructor and metadata are registered again on every call, even when the
        /// context has already seen this type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // This key, the context.Register key and the Type property must be the same string.
            // The registry finds the constructor by name.
            context.RegisterDescriptionConstructor("WebFloatingPaneResizeEventArgs", () => { return new WebFloatingPaneResizeEventArgsDescription(); });
            context.Register("WebFloatingPaneResizeEventArgs", _metadata);
        }
    }

    /// <summary>
    /// Detail payload of the floating pane resize events. Each setter records the change through
    /// MarkDirty, so only properties that were assigned are reported as changed.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebFloatingPaneResizeEventArgsDetailDescription : Description
    {
        private WebSplitPaneDescription _sourcePane;
        private string _resizerLocation;
        /// <summary>
        /// Virtual so that subclasses report their own registry name.
        /// WebFloatingPaneResizeMoveEventArgsDetailDescription overrides it.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebFloatingPaneResizeEventArgsDetail";
            }
        }
        public WebFloatingPaneResizeEventArgsDetailDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("sourcePane")]
        public WebSplitPaneDescription SourcePane
        {
            get
            {
                return _sourcePane;
            }
            
            // MarkDirty is called on every assignment, even when the value is unchanged. It takes
            // the C# property name, not the "sourcePane" client name.
            set
            {
                _sourcePane = value;
                MarkDirty("SourcePane");
            }
        }
        [System.Runtime.CompilerServices.ClientName("resizerLocation")]
        public string ResizerLocation
        {
            get
            {
                return _resizerLocation;
            }
            
            set
            {
                _resizerLocation = value;
                MarkDirty("ResizerLocation");
            }
        }
        /// <summary>
        /// The alias equals the name in __qualifiedNameTS after the "String:" prefix. Both are
        /// written by hand, so a rename has to touch both.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate] private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate] private static string __marshalByValueAlias = "FloatingPaneResizeEventArgsDetail";
    }
    public class WebFloatingPaneResizeEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            WebSplitPaneDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FloatingPaneResizeEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["SourcePane"] = "ExportedType:WebSplitPane";
            // String-backed exported type. The value assigned to ResizerLocation is a plain
            // string, not a C# enum.
            metadata["ResizerLocation"] = "ExportedType:string:ResizerLocation";
            // Semicolon-separated list. The code here splits neither this entry nor the names
            // entry below.
            metadata["ResizerLocation@stringUnion"] = "WebComponents;React";
            // Eight names, separated by semicolons, with no spaces around them.
            metadata["ResizerLocation@names"] = "Top;Bottom;Left;Right;TopLeft;TopRight;BottomLeft;BottomRight";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFloatingPaneResizeEventArgsDetail", () => { return new WebFloatingPaneResizeEventArgsDetailDescription(); });
            context.Register("WebFloatingPaneResizeEventArgsDetail", _metadata);
        }
    }

    /// <summary>
    /// Event wrapper whose only field is the move-resize detail, published under the client name
    /// "detail".
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebFloatingPaneResizeMoveEventArgsDescription : Description
    {
        private WebFloatingPaneResizeMoveEventArgsDetailDescription _detail;
        public virtual string Type
        {
            get
            {
                return "WebFloatingPaneResizeMoveEventArgs";
            }
        }
        public WebFloatingPaneResizeMoveEventArgsDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("detail")]
        public WebFloatingPaneResizeMoveEventArgsDetailDescription Detail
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
        [System.Runtime.CompilerServices.DontObfuscate] private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate] private static string __marshalByValueAlias = "FloatingPaneResizeMoveEventArgs";
    }
    public class WebFloatingPaneResizeMoveEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            WebFloatingPaneResizeMoveEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FloatingPaneResizeMoveEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebFloatingPaneResizeMoveEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFloatingPaneResizeMoveEventArgs", () => { return new WebFloatingPaneResizeMoveEventArgsDescription(); });
            context.Register("WebFloatingPaneResizeMoveEventArgs", _metadata);
        }
    }

    /// <summary>
    /// Inherits SourcePane and ResizerLocation. The client sees them next to the old and new size
    /// and location fields, because FillMetadata copies the base keys in.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebFloatingPaneResizeMoveEventArgsDetailDescription : WebFloatingPaneResizeEventArgsDetailDescription
    {
        private double _oldWidth;
        private double _newWidth;
        private double _oldHeight;
        private double _newHeight;
        private WebDockManagerPointDescription _oldLocation;
        private WebDockManagerPointDescription _newLocation;
        /// <summary>
        /// Overrides the base name. Without this override, a move detail would report
        /// "WebFloatingPaneResizeEventArgsDetail".
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebFloatingPaneResizeMoveEventArgsDetail";
            }
        }
        public WebFloatingPaneResizeMoveEventArgsDetailDescription()
        {
        }

        /// <summary>
        /// Old and new values are independent properties. Setting NewWidth from 300 to 420 leaves
        /// OldWidth at whatever was last assigned; nothing here derives one value from the other.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("oldWidth")]
        public double OldWidth
        {
            get
            {
                return _oldWidth;
            }
            
            set
            {
                _oldWidth = value;
                MarkDirty("OldWidth");
            }
        }
        [System.Runtime.CompilerServices.ClientName("newWidth")]
        public double NewWidth
        {
            get
            {
                return _newWidth;
            }
            
            set
            {
                _newWidth = value;
                MarkDirty("NewWidth");
            }
        }
        [System.Runtime.CompilerServices.ClientName("oldHeight")]
        public double OldHeight
        {
            get
            {
                return _oldHeight;
            }
            
            set
            {
                _oldHeight = value;
                MarkDirty("OldHeight");
            }
        }
        [System.Runtime.CompilerServices.ClientName("newHeight")]
        public double NewHeight
        {
            get
            {
                return _newHeight;
            }
            
            set
            {
                _newHeight = value;
                MarkDirty("NewHeight");
            }
        }
        [System.Runtime.CompilerServices.ClientName("oldLocation")]
        public WebDockManagerPointDescription OldLocation
        {
            get
            {
                return _oldLocation;
            }
            
            set
            {
                _oldLocation = value;
                MarkDirty("OldLocation");
            }
        }
        [System.Runtime.CompilerServices.ClientName("newLocation")]
        public WebDockManagerPointDescription NewLocation
        {
            get
            {
                return _newLocation;
            }
            
            set
            {
                _newLocation = value;
                MarkDirty("NewLocation");
            }
        }
        [System.Runtime.CompilerServices.DontObfuscate] private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate] private static string __marshalByValueAlias = "FloatingPaneResizeMoveEventArgsDetail";
    }
    public class WebFloatingPaneResizeMoveEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // Only the point type is registered from here. SourcePane's type comes in only through
            // the base metadata keys, not through this cascade.
            WebDockManagerPointDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base keys are copied first, then overwritten. For example, __qualifiedNameTS is
            // first "String:FloatingPaneResizeEventArgsDetail" and ends as
            // "String:FloatingPaneResizeMoveEventArgsDetail". Keys set only by the base, such as
            // SourcePane and ResizerLocation@names, stay. Moving this call below the assignments
            // would put the base type's name back.
            WebFloatingPaneResizeEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:FloatingPaneResizeMoveEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["OldWidth"] = "Number:double";
            metadata["NewWidth"] = "Number:double";
            metadata["OldHeight"] = "Number:double";
            metadata["NewHeight"] = "Number:double";
            metadata["OldLocation"] = "ExportedType:WebDockManagerPoint";
            metadata["NewLocation"] = "ExportedType:WebDockManagerPoint";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFloatingPaneResizeMoveEventArgsDetail", () => { return new WebFloatingPaneResizeMoveEventArgsDetailDescription(); });
            context.Register("WebFloatingPaneResizeMoveEventArgsDetail", _metadata);
        }
    }

    /// <summary>
    /// Pane drag action carrying a target location and size. It extends
    /// WebPaneDragActionDescription and reports its own Type.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebFloatPaneActionDescription : WebPaneDragActionDescription
    {
        private string _actionType;
        private WebDockManagerPointDescription _location;
        private double _width;
        private double _height;
        public override string Type
        {
            get
            {
                return "WebFloatPaneAction";
            }
        }
        public WebFloatPaneActionDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("actionType")]
        public string ActionType
        {
            get
            {
                return _actionType;
            }
            
            set
            {
                _actionType = value;
                MarkDirty("ActionType");
            }
        }
        [System.Runtime.CompilerServices.ClientName("location")]
        public WebDockManagerPointDescription Location
        {
            get
            {
                return _location;
            }
            
            set
            {
                _location = value;
                MarkDirty("Location");
            }
        }
        [System.Runtime.CompilerServices.ClientName("width")]
        public double Width
        {
            get
            {
                return _width;
            }
            
            set
            {
                _width = value;
                MarkDirty("Width");
            }
        }
        [System.Runtime.CompilerServices.ClientName("height")]
        public double Height
        {
            get
            {
                return _height;
            }
            
            set
            {
                _height = value;
                MarkDirty("Height");
            }
        }
        [System.Runtime.CompilerServices.DontObfuscate] private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate] private static string __marshalByValueAlias = "FloatPaneAction";
    }
    public class WebFloatPaneActionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            WebDockManagerPointDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base drag action keys go in first, so every assignment below takes precedence
            // over the base for the same key.
            WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:FloatPaneAction";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            // The metadata key is ActionType, while the client name on the property is
            // "actionType". The prefix in front of ExportedType is kept exactly as written.
            metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
            // Four names for the string-backed PaneDragActionType. ActionType itself accepts any
            // string assigned from C#.
            metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab";
            metadata["Location"] = "ExportedType:WebDockManagerPoint";
            metadata["Width"] = "Number:double";
            metadata["Height"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFloatPaneAction", () => { return new WebFloatPaneActionDescription(); });
            context.Register("WebFloatPaneAction", _metadata);
        }
    }

    /// <summary>
    /// Wraps a data-change detail for the virtualized for-of scroller under the client name
    /// "detail".
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebForOfDataChangeEventArgsDescription : Description
    {
        private WebForOfDataChangeEventArgsDetailDescription _detail;
        public virtual string Type
        {
            get
            {
                return "WebForOfDataChangeEventArgs";
            }
        }
        public WebForOfDataChangeEventArgsDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("detail")]
        public WebForOfDataChangeEventArgsDetailDescription Detail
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
        [System.Runtime.CompilerServices.DontObfuscate] private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate] private static string __marshalByValueAlias = "ForOfDataChangeEventArgs";
    }
    public class WebForOfDataChangeEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            WebForOfDataChangeEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ForOfDataChangeEventArgs";
            // The grids types name a package and two import paths, an override and a types path.
            // The dock pane types above give only the types import.
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebForOfDataChangeEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebForOfDataChangeEventArgs", () => { return new WebForOfDataChangeEventArgsDescription(); });
            context.Register("WebForOfDataChangeEventArgs", _metadata);
        }
    }

    /// <summary>
    /// Adds no fields of its own. ContainerSize and State come from
    /// WebForOfDataChangingEventArgsDetailDescription, and only Type and the alias differ.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebForOfDataChangeEventArgsDetailDescription : WebForOfDataChangingEventArgsDetailDescription
    {
        public override string Type
        {
            get
            {
                return "WebForOfDataChangeEventArgsDetail";
            }
        }
        public WebForOfDataChangeEventArgsDetailDescription()
        {
        }
        [System.Runtime.CompilerServices.DontObfuscate] private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate] private static string __marshalByValueAlias = "ForOfDataChangeEventArgsDetail";
    }
    public class WebForOfDataChangeEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Registers no dependent types of its own. The State key it inherits through
            // FillMetadata names WebForOfState, but this cascade does not register that type.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The changing detail's keys are copied first, which in turn pulls in the base event
            // detail keys. The package and import keys are then reasserted with the same values,
            // and the qualified name is replaced.
            WebForOfDataChangingEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:ForOfDataChangeEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebForOfDataChangeEventArgsDetail", () => { return new WebForOfDataChangeEventArgsDetailDescription(); });
            context.Register("WebForOfDataChangeEventArgsDetail", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebForOfDataChangingEventArgsDescription : Description
    {
        private WebForOfDataChangingEventArgsDetailDescription _detail;
        public virtual string Type
        {
            get
            {
                return "WebForOfDataChangingEventArgs";
            }
        }
        public WebForOfDataChangingEventArgsDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("detail")]
        public WebForOfDataChangingEventArgsDetailDescription Detail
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
        [System.Runtime.CompilerServices.DontObfuscate] private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate] private static string __marshalByValueAlias = "ForOfDataChangingEventArgs";
    }
    public class WebForOfDataChangingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            WebForOfDataChangingEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ForOfDataChangingEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebForOfDataChangingEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebForOfDataChangingEventArgs", () => { return new WebForOfDataChangingEventArgsDescription(); });
            context.Register("WebForOfDataChangingEventArgs", _metadata);
        }
    }

    /// <summary>
    /// Detail for the data-changing event. It carries the container size and the for-of state, and
    /// extends the base event detail.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebForOfDataChangingEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        private double _containerSize;
        private WebForOfStateDescription _state;
        public override string Type
        {
            get
            {
                return "WebForOfDataChangingEventArgsDetail";
            }
        }
        public WebForOfDataChangingEventArgsDetailDescription()
        {
        }

        /// <summary>
        /// Stored as double to match the "Number:double" metadata. No range check is applied, so
        /// zero or negative values pass through as set.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("containerSize")]
        public double ContainerSize
        {
            get
            {
                return _containerSize;
            }
            
            set
            {
                _containerSize = value;
                MarkDirty("ContainerSize");
            }
        }
        [System.Runtime.CompilerServices.ClientName("state")]
        public WebForOfStateDescription State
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
        [System.Runtime.CompilerServices.DontObfuscate] private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate] private static string __marshalByValueAlias = "ForOfDataChangingEventArgsDetail";
    }
    public class WebForOfDataChangingEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // Registering the state type here is what places WebForOfState in the context whenever
            // a changing detail is registered.
            WebForOfStateDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base event detail keys are copied first, and the assignments below override any
            // shared keys.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:ForOfDataChangingEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["ContainerSize"] = "Number:double";
            metadata["State"] = "ExportedType:WebForOfState";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebForOfDataChangingEventArgsDetail", () => { return new WebForOfDataChangingEventArgsDetailDescription(); });
            context.Register("WebForOfDataChangingEventArgsDetail", _metadata);
        }
    }

    /// <summary>
    /// Scroll state with a start index and chunk size. Unlike its siblings, it extends
    /// WebBaseEventArgsDescription rather than Description.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebForOfStateDescription : WebBaseEventArgsDescription
    {
        private double _startIndex;
        private double _chunkSize;
        public override string Type
        {
            get
            {
                return "WebForOfState";
            }
        }
        public WebForOfStateDescription()
        {
        }

        /// <summary>
        /// Indices are carried as double, matching "Number:double". A fractional value or a value
        /// above the int range is accepted unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("startIndex")]
        public double StartIndex
        {
            get
            {
                return _startIndex;
            }
            
            set
            {
                _startIndex = value;
                MarkDirty("StartIndex");
            }
        }
        [System.Runtime.CompilerServices.ClientName("chunkSize")]
        public double ChunkSize
        {
            get
            {
                return _chunkSize;
            }
            
            set
            {
                _chunkSize = value;
                MarkDirty("ChunkSize");
            }
        }
        [System.Runtime.CompilerServices.DontObfuscate] private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate] private static string __marshalByValueAlias = "ForOfState";
    }
    public class WebForOfStateDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebBaseEventArgsDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:ForOfState";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            // This type's metadata carries __isPlainObject where the neighbouring types carry
            // __marshalByValue. The class still declares the __marshalByValue field below.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["StartIndex"] = "Number:double";
            metadata["ChunkSize"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebForOfState", () => { return new WebForOfStateDescription(); });
            context.Register("WebForOfState", _metadata);
        }
    }

    /// <summary>
    /// Same two fields as WebForOfStateDescription, but standalone. It extends Description
    /// directly, and its metadata copies no base keys.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebForOfStateDetailDescription : Description
    {
        private double _startIndex;
        private double _chunkSize;
        public virtual string Type
        {
            get
            {
                return "WebForOfStateDetail";
            }
        }
        public WebForOfStateDetailDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("startIndex")]
        public double StartIndex
        {
            get
            {
                return _startIndex;
            }
            
            set
            {
                _startIndex = value;
                MarkDirty("StartIndex");
            }
        }
        [System.Runtime.CompilerServices.ClientName("chunkSize")]
        public double ChunkSize
        {
            get
            {
                return _chunkSize;
            }
            
            set
            {
                _chunkSize = value;
                MarkDirty("ChunkSize");
            }
        }
        [System.Runtime.CompilerServices.DontObfuscate] private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate] private static string __marshalByValueAlias = "ForOfStateDetail";
    }
    /// <summary>
    /// No dependents. Both fields are numbers, so nothing else needs to be registered.
    /// </summary>
    public class WebForOfStateDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ForOfStateDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["StartIndex"] = "Number:double";
            metadata["ChunkSize"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebForOfStateDetail", () => { return new WebForOfStateDetailDescription(); });
            context.Register("WebForOfStateDetail", _metadata);
        }
    }

    /// <summary>
    /// Event wrapper carrying WebForOfStateDetailDescription, not WebForOfStateDescription, under
    /// the client name "detail".
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebForOfStateEventArgsDescription : Description
    {
        private WebForOfStateDetailDescription _detail;
        public virtual string Type
        {
            get
            {
                return "WebForOfStateEventArgs";
            }
        }
        public WebForOfStateEventArgsDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("detail")]
        public WebForOfStateDetailDescription Detail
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
        [System.Runtime.CompilerServices.DontObfuscate] private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate] private static string __marshalByValueAlias = "ForOfStateEventArgs";
    }
}
