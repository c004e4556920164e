namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes the arguments of a sorting event, with the sorting expressions in Detail. Every
    /// setter in these description types calls MarkDirty, even when the new value equals the old
    /// one.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebSortingExpressionEventArgsDescription: Description
    {
        private WebSortingExpressionDescription[] _detail;

        public virtual string Type { get { return "WebSortingExpressionEventArgs"; } }
    
        public WebSortingExpressionEventArgsDescription()
        {
        }
        
        [global::System.Runtime.CompilerServices.ClientName("detail")]
        public WebSortingExpressionDescription[] Detail
        {
            get { return _detail; }
            // Only the array reference is stored. Changing elements of the same array later does
            // not reach this setter, so MarkDirty is not called. Assign a new array to have the
            // change marked.
            set { _detail = value; MarkDirty("Detail"); }
        }
            
        /// <summary>
        /// This field is paired with the "__marshalByValue" entry that FillMetadata writes for this
        /// type.
        /// </summary>
        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static new bool __marshalByValue = true;

        /// <summary>
        /// The alias is the same name as the "__qualifiedNameTS" metadata value without its
        /// "String:" prefix. Keep the two in step.
        /// </summary>
        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static new string __marshalByValueAlias = "SortingExpressionEventArgs";
    }
    /// <summary>
    /// Builds and registers the type information for WebSortingExpressionEventArgsDescription. Each
    /// Metadata class below follows the same pattern.
    /// </summary>
    public class WebSortingExpressionEventArgsDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        
        /// <summary>
        /// The dictionary is static, so only the first call fills it. Every later call, in any
        /// context, reuses that same instance, so an edit to it shows up in every context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Returning here skips only the nested registrations below. Register still adds the
            // constructor and the metadata to the context after this method returns.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // MarkSeen runs before the nested Register calls, so the mark is already in place
            // while they run. Moving it below them would leave this type unmarked during its own
            // dependency registration.
            context.MarkSeen(_metadata);
            // Detail holds WebSortingExpressionDescription items, so that type's metadata is
            // registered together with this one.
            WebSortingExpressionDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Each value starts with a kind such as "String", "Boolean" or "Array". It may add a
            // payload after a colon; bare "Boolean" entries carry no payload.
            metadata["__qualifiedNameTS"] = "String:SortingExpressionEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            // The key is the same string that the Detail setter passes to MarkDirty. Rename both
            // together.
            metadata["Detail"] = "Array:WebSortingExpressionDescription:SortingExpression";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must run first. _metadata stays null until it does, and the Register
            // call below passes it to the context.
            EnsureMetadata(context);
            // The same name is used for the factory and for the metadata, and it equals the Type
            // property of the description. Keep all three identical.
            context.RegisterDescriptionConstructor("WebSortingExpressionEventArgs", () => { return new WebSortingExpressionEventArgsDescription(); });
            context.Register("WebSortingExpressionEventArgs", _metadata);
        }
    }
    /// <summary>
    /// Sorting options holding a single mode string.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebSortingOptionsDescription: Description
    {
        private string _mode;

        public virtual string Type { get { return "WebSortingOptions"; } }
    
        public WebSortingOptionsDescription()
        {
        }
        
        [global::System.Runtime.CompilerServices.ClientName("mode")]
        public string Mode
        {
            get { return _mode; }
            // Mode is a plain string, so the setter accepts any value, null included, without
            // checking it against the metadata names.
            set { _mode = value; MarkDirty("Mode"); }
        }
    }
    public class WebSortingOptionsDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SortingOptions";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Mode"] = "ExportedType:string:SortingOptionsMode";
            metadata["Mode@stringUnion"] = "WebComponents;React";
            // The "@names" value lists the members of SortingOptionsMode separated by semicolons;
            // here there are two, Single and Multiple.
            metadata["Mode@names"] = "Single;Multiple";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingOptions", () => { return new WebSortingOptionsDescription(); });
            context.Register("WebSortingOptions", _metadata);
        }
    }
    /// <summary>
    /// Carries no properties of its own. The type name and metadata alone identify it.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebSortingStrategyDescription: Description
    {

        public virtual string Type { get { return "WebSortingStrategy"; } }
    
        public WebSortingStrategyDescription()
        {
        }
    }
    public class WebSortingStrategyDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SortingStrategy";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingStrategy", () => { return new WebSortingStrategyDescription(); });
            context.Register("WebSortingStrategy", _metadata);
        }
    }
    /// <summary>
    /// Derives from the dock manager pane description and overrides Type. Code that reads Type
    /// through the base type therefore gets "WebSplitPane".
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebSplitPaneDescription: WebDockManagerPaneDescription
    {
        private string _id;
        private string _paneType;
        private string _orientation;
        /// <summary>
        /// The element type is the base pane description, and a WebSplitPaneDescription is one of
        /// those, so split panes can nest inside each other.
        /// </summary>
        private WebDockManagerPaneDescription[] _panes;
        /// <summary>
        /// The numeric and Boolean fields start at 0 and false. A value that was never assigned
        /// reads as that default and has not been marked dirty.
        /// </summary>
        private double _size;
        private WebDockManagerPointDescription _floatingLocation;
        private double _floatingWidth;
        private double _floatingHeight;
        private bool _floatingResizable;
        private bool _allowEmpty;
        private bool _isMaximized;
        private bool _useFixedSize;

        public override string Type { get { return "WebSplitPane"; } }
    
        public WebSplitPaneDescription()
        {
        }
        
        [global::System.Runtime.CompilerServices.ClientName("id")]
        public string Id
        {
            get { return _id; }
            set { _id = value; MarkDirty("Id"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("paneType")]
        public string PaneType
        {
            get { return _paneType; }
            set { _paneType = value; MarkDirty("PaneType"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("orientation")]
        public string Orientation
        {
            get { return _orientation; }
            set { _orientation = value; MarkDirty("Orientation"); }
        }
        
        [global::System.Runtime.CompilerServices.ClientName("panes")]
        public WebDockManagerPaneDescription[] Panes
        {
            get { return _panes; }
            set { _panes = value; MarkDirty("Panes"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("size")]
        public double Size
        {
            get { return _size; }
            set { _size = value; MarkDirty("Size"); }
        }
        
        [global::System.Runtime.CompilerServices.ClientName("floatingLocation")]
        public WebDockManagerPointDescription FloatingLocation
        {
            get { return _floatingLocation; }
            set { _floatingLocation = value; MarkDirty("FloatingLocation"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("floatingWidth")]
        public double FloatingWidth
        {
            get { return _floatingWidth; }
            set { _floatingWidth = value; MarkDirty("FloatingWidth"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("floatingHeight")]
        public double FloatingHeight
        {
            get { return _floatingHeight; }
            set { _floatingHeight = value; MarkDirty("FloatingHeight"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("floatingResizable")]
        public bool FloatingResizable
        {
            get { return _floatingResizable; }
            set { _floatingResizable = value; MarkDirty("FloatingResizable"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("allowEmpty")]
        public bool AllowEmpty
        {
            get { return _allowEmpty; }
            set { _allowEmpty = value; MarkDirty("AllowEmpty"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("isMaximized")]
        public bool IsMaximized
        {
            get { return _isMaximized; }
            set { _isMaximized = value; MarkDirty("IsMaximized"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("useFixedSize")]
        public bool UseFixedSize
        {
            get { return _useFixedSize; }
            set { _useFixedSize = value; MarkDirty("UseFixedSize"); }
        }
            
        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static new bool __marshalByValue = true;

        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static new string __marshalByValueAlias = "SplitPane";
    }
    public class WebSplitPaneDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        
        /// <summary>
        /// FillMetadata calls this last, so its entries override any key of the same name set
        /// earlier.
        /// </summary>
        private static void RegisterOtherMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__preferUnsuffixed"] = "Boolean";
        }

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // FloatingLocation refers to WebDockManagerPointDescription, whose metadata is
            // registered alongside this type.
            WebDockManagerPointDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The base pane entries go in first. The assignments below then overwrite shared keys
            // such as "__qualifiedNameTS", so this call must stay at the top.
            WebDockManagerPaneDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:SplitPane";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Id"] = "String";
            metadata["PaneType"] = "(wc:Type)ExportedType:string:DockManagerPaneType";
            // PaneType has four listed names. The property is still a plain string, and its setter
            // does not check values against them.
            metadata["PaneType@names"] = "SplitPane;ContentPane;TabGroupPane;DocumentHost";
            metadata["Orientation"] = "ExportedType:string:SplitPaneOrientation";
            metadata["Orientation@stringUnion"] = "WebComponents;React";
            metadata["Orientation@names"] = "Horizontal;Vertical";
            // Panes uses the "Collection" kind, while the stepper's Steps uses "Array", even
            // though both are C# arrays.
            metadata["Panes"] = "Collection:WebDockManagerPane:DockManagerPaneCollection:WebDockManagerPane";
            metadata["Size"] = "Number:double";
            metadata["FloatingLocation"] = "ExportedType:WebDockManagerPoint";
            metadata["FloatingWidth"] = "Number:double";
            metadata["FloatingHeight"] = "Number:double";
            metadata["FloatingResizable"] = "Boolean";
            metadata["AllowEmpty"] = "Boolean";
            metadata["IsMaximized"] = "Boolean";
            metadata["UseFixedSize"] = "Boolean";
            
            RegisterOtherMetadata(metadata);
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSplitPane", () => { return new WebSplitPaneDescription(); });
            context.Register("WebSplitPane", _metadata);
        }
    }
    /// <summary>
    /// Entry point for the split pane. Its metadata class also pulls in the point type used by
    /// FloatingLocation.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebSplitPaneDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebSplitPaneDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// Describes a splitter resize event: the pane involved, the orientation, and that pane's width
    /// and height.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebSplitterResizeEventArgsDescription: Description
    {
        private WebDockManagerPaneDescription _pane;
        private string _orientation;
        private double _paneWidth;
        private double _paneHeight;

        public virtual string Type { get { return "WebSplitterResizeEventArgs"; } }
    
        public WebSplitterResizeEventArgsDescription()
        {
        }
        
        [global::System.Runtime.CompilerServices.ClientName("pane")]
        public WebDockManagerPaneDescription Pane
        {
            get { return _pane; }
            set { _pane = value; MarkDirty("Pane"); }
        }
        
        [global::System.Runtime.CompilerServices.ClientName("orientation")]
        public string Orientation
        {
            get { return _orientation; }
            set { _orientation = value; MarkDirty("Orientation"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("paneWidth")]
        public double PaneWidth
        {
            get { return _paneWidth; }
            set { _paneWidth = value; MarkDirty("PaneWidth"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("paneHeight")]
        public double PaneHeight
        {
            get { return _paneHeight; }
            set { _paneHeight = value; MarkDirty("PaneHeight"); }
        }
            
        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static new bool __marshalByValue = true;

        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static new string __marshalByValueAlias = "SplitterResizeEventArgs";
    }
    public class WebSplitterResizeEventArgsDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // Pane refers to WebDockManagerPaneDescription, so that type's metadata is registered
            // with this one.
            WebDockManagerPaneDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SplitterResizeEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Pane"] = "ExportedType:WebDockManagerPane";
            metadata["Orientation"] = "ExportedType:string:SplitPaneOrientation";
            metadata["Orientation@stringUnion"] = "WebComponents;React";
            metadata["Orientation@names"] = "Horizontal;Vertical";
            metadata["PaneWidth"] = "Number:double";
            metadata["PaneHeight"] = "Number:double";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSplitterResizeEventArgs", () => { return new WebSplitterResizeEventArgsDescription(); });
            context.Register("WebSplitterResizeEventArgs", _metadata);
        }
    }
    /// <summary>
    /// One step in a stepper, made of five independent flags that are all false until set. Nothing
    /// here keeps them consistent; Active and Disabled can both be true, for example.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebStepDescription: Description
    {
        private bool _invalid;
        private bool _active;
        private bool _optional;
        private bool _disabled;
        private bool _complete;

        public virtual string Type { get { return "WebStep"; } }
    
        public WebStepDescription()
        {
        }
        
        [global::System.Runtime.CompilerServices.ClientName("invalid")]
        public bool Invalid
        {
            get { return _invalid; }
            set { _invalid = value; MarkDirty("Invalid"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("active")]
        public bool Active
        {
            get { return _active; }
            set { _active = value; MarkDirty("Active"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("optional")]
        public bool Optional
        {
            get { return _optional; }
            set { _optional = value; MarkDirty("Optional"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("disabled")]
        public bool Disabled
        {
            get { return _disabled; }
            set { _disabled = value; MarkDirty("Disabled"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("complete")]
        public bool Complete
        {
            get { return _complete; }
            set { _complete = value; MarkDirty("Complete"); }
        }
    }
    public class WebStepDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Step";
            // Step and Stepper carry "__tagNameWC" with the element tag. The grid types in this
            // file carry "__packageNameWC" instead.
            metadata["__tagNameWC"] = "String:igc-step";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Invalid"] = "Boolean";
            metadata["Active"] = "Boolean";
            metadata["Optional"] = "Boolean";
            metadata["Disabled"] = "Boolean";
            metadata["Complete"] = "Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebStep", () => { return new WebStepDescription(); });
            context.Register("WebStep", _metadata);
        }
    }
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebStepDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebStepDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// Describes a stepper: its steps, layout and animation settings, and references for its two
    /// step-change events.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebStepperDescription: Description
    {
        private WebStepDescription[] _steps;
        private string _orientation;
        private string _stepType;
        private bool _linear;
        private bool _contentTop;
        private string _verticalAnimation;
        private string _horizontalAnimation;
        private double _animationDuration;
        private string _titlePosition;
        private string _activeStepChanging;
        private string _activeStepChanged;

        public virtual string Type { get { return "WebStepper"; } }
    
        public WebStepperDescription()
        {
        }
        
        [global::System.Runtime.CompilerServices.ClientName("steps")]
        public WebStepDescription[] Steps
        {
            get { return _steps; }
            set { _steps = value; MarkDirty("Steps"); }
        }
        
        [global::System.Runtime.CompilerServices.ClientName("orientation")]
        public string Orientation
        {
            get { return _orientation; }
            set { _orientation = value; MarkDirty("Orientation"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("stepType")]
        public string StepType
        {
            get { return _stepType; }
            set { _stepType = value; MarkDirty("StepType"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("linear")]
        public bool Linear
        {
            get { return _linear; }
            set { _linear = value; MarkDirty("Linear"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("contentTop")]
        public bool ContentTop
        {
            get { return _contentTop; }
            set { _contentTop = value; MarkDirty("ContentTop"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("verticalAnimation")]
        public string VerticalAnimation
        {
            get { return _verticalAnimation; }
            set { _verticalAnimation = value; MarkDirty("VerticalAnimation"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("horizontalAnimation")]
        public string HorizontalAnimation
        {
            get { return _horizontalAnimation; }
            set { _horizontalAnimation = value; MarkDirty("HorizontalAnimation"); }
        }
            
        /// <summary>
        /// The setter accepts any double, including negative values and NaN.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("animationDuration")]
        public double AnimationDuration
        {
            get { return _animationDuration; }
            set { _animationDuration = value; MarkDirty("AnimationDuration"); }
        }
            
        [global::System.Runtime.CompilerServices.ClientName("titlePosition")]
        public string TitlePosition
        {
            get { return _titlePosition; }
            set { _titlePosition = value; MarkDirty("TitlePosition"); }
        }
        
        /// <summary>
        /// This property holds a string reference rather than a delegate. Its metadata entry is
        /// "EventRef::activeStepChanging", and its dirty key keeps the "Ref" suffix that the
        /// backing field lacks.
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("activeStepChangingRef")]
        public string ActiveStepChangingRef
        {
            get { return _activeStepChanging; }
            set { _activeStepChanging = value; MarkDirty("ActiveStepChangingRef"); }
        }
            
        /// <summary>
        /// Same arrangement as ActiveStepChangingRef, tied to activeStepChanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.NativeProperty]
        [global::System.Runtime.CompilerServices.ClientName("activeStepChangedRef")]
        public string ActiveStepChangedRef
        {
            get { return _activeStepChanged; }
            set { _activeStepChanged = value; MarkDirty("ActiveStepChangedRef"); }
        }
    }
    public class WebStepperDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // Steps holds WebStepDescription items, and the two event-argument types belong to the
            // stepper's events, so all three are registered with the stepper.
            WebStepDescriptionMetadata.Register(context);
            WebActiveStepChangingEventArgsDescriptionMetadata.Register(context);
            WebActiveStepChangedEventArgsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Stepper";
            metadata["__tagNameWC"] = "String:igc-stepper";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Steps"] = "Array:WebStepDescription:Step";
            metadata["Orientation"] = "ExportedType:string:StepperOrientation";
            metadata["Orientation@stringUnion"] = "WebComponents;React";
            metadata["Orientation@names"] = "Horizontal;Vertical";
            metadata["StepType"] = "ExportedType:string:StepperStepType";
            metadata["StepType@stringUnion"] = "WebComponents;React";
            metadata["StepType@names"] = "Full;Indicator;Title";
            metadata["Linear"] = "Boolean";
            metadata["ContentTop"] = "Boolean";
            metadata["VerticalAnimation"] = "ExportedType:string:StepperVerticalAnimation";
            metadata["VerticalAnimation@stringUnion"] = "WebComponents;React";
            metadata["VerticalAnimation@names"] = "Grow;Fade;None";
            metadata["HorizontalAnimation"] = "ExportedType:string:HorizontalTransitionAnimation";
            metadata["HorizontalAnimation@stringUnion"] = "WebComponents;React";
            metadata["HorizontalAnimation@names"] = "Slide;Fade;None";
            metadata["AnimationDuration"] = "Number:double";
            metadata["TitlePosition"] = "ExportedType:string:StepperTitlePosition";
            metadata["TitlePosition@stringUnion"] = "WebComponents;React";
            // Five title positions are listed; like the other string settings, TitlePosition takes
            // any string.
            metadata["TitlePosition@names"] = "Auto;Bottom;Top;End;Start";
            // The payload after "EventRef::" is the client event name. The key itself must match
            // the property name that is passed to MarkDirty.
            metadata["ActiveStepChangingRef"] = "EventRef::activeStepChanging";
            metadata["ActiveStepChangedRef"] = "EventRef::activeStepChanged";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebStepper", () => { return new WebStepperDescription(); });
            context.Register("WebStepper", _metadata);
        }
    }
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebStepperDescriptionModule
    {
        /// <summary>
        /// Registers the stepper's dependencies before the stepper itself. The step goes through
        /// WebStepDescriptionModule, so anything later added to that module is included here too.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            WebActiveStepChangingEventArgsDescriptionMetadata.Register(context);
            WebActiveStepChangedEventArgsDescriptionMetadata.Register(context);
            WebStepDescriptionModule.Register(context);
            WebStepperDescriptionMetadata.Register(context);
        }
    }
    /// <summary>
    /// Adds no properties. Only the type name and the grid package entries set it apart from
    /// WebFilteringOperandDescription.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebStringFilteringOperandDescription: WebFilteringOperandDescription
    {

        public override string Type { get { return "WebStringFilteringOperand"; } }
    
        public WebStringFilteringOperandDescription()
        {
        }
    }
    public class WebStringFilteringOperandDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The base operand entries are written first, so this type's "__qualifiedNameTS" and
            // package entries replace the base values. Keep this call above them.
            WebFilteringOperandDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:StringFilteringOperand";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebStringFilteringOperand", () => { return new WebStringFilteringOperandDescription(); });
            context.Register("WebStringFilteringOperand", _metadata);
        }
    }
    /// <summary>
    /// Describes a summary for one field, with an optional custom summary object.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebSummaryExpressionDescription: Description
    {
        private string _fieldName;
        /// <summary>
        /// CustomSummary is typed object and listed as "Unknown" in the metadata. Any value, null
        /// included, is stored as given.
        /// </summary>
        private object _customSummary;

        public virtual string Type { get { return "WebSummaryExpression"; } }
    
        public WebSummaryExpressionDescription()
        {
        }
        
        [global::System.Runtime.CompilerServices.ClientName("fieldName")]
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; MarkDirty("FieldName"); }
        }
        
        [global::System.Runtime.CompilerServices.ClientName("customSummary")]
        public object CustomSummary
        {
            get { return _customSummary; }
            set { _customSummary = value; MarkDirty("CustomSummary"); }
        }
            
        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static new bool __marshalByValue = true;

        [global::System.Runtime.CompilerServices.DontObfuscate]
        private static new string __marshalByValueAlias = "SummaryExpression";
    }
    public class WebSummaryExpressionDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SummaryExpression";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Along with "__isPlainObject", this marks the summary expression as a plain object
            // shape, unlike the event-argument types, which carry only "__marshalByValue".
            metadata["__isTSPlainInterface"] = "Boolean";
            metadata["FieldName"] = "String";
            metadata["CustomSummary"] = "Unknown";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSummaryExpression", () => { return new WebSummaryExpressionDescription(); });
            context.Register("WebSummaryExpression", _metadata);
        }
    }
    /// <summary>
    /// Carries no properties of its own. The type name and the grid package entries are all it
    /// contributes.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class WebSummaryOperandDescription: Description
    {

        public virtual string Type { get { return "WebSummaryOperand"; } }
    
        public WebSummaryOperandDescription()
        {
        }
    }
    public class WebSummaryOperandDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SummaryOperand";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSummaryOperand", () => { return new WebSummaryOperandDescription(); });
            context.Register("WebSummaryOperand", _metadata);
        }
    }
}
