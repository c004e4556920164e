namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataGridComparisonOperatorSelectorDescription : Description
    {
        private string _value;
        
        private string _customFilterID;
        
        private int _customFilterIndex;
        
        private string _dataType;
        
        private int _maxHeight;
        
        private string _textColor;
        
        private string _background;
        
        private string _valueChanged;
        
        private string _opening;
        
        private string _opened;
        
        private string _closing;
        
        /// <summary>
        /// Type tag for this description. It must equal the name the metadata class uses with
        /// RegisterDescriptionConstructor and context.Register.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "DataGridComparisonOperatorSelector";
            }
        }
        
        /// <summary>
        /// The factory lambda in the metadata class calls this parameterless constructor, so it
        /// must stay public and parameterless.
        /// </summary>
        public DataGridComparisonOperatorSelectorDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("value")]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                // The string passed to MarkDirty must match the property name and its metadata key
                // exactly. Because it is a literal, a rename has to update all three. The setter
                // has no equality check, so assigning the current value still marks the property
                // dirty.
                MarkDirty("Value");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("customFilterID")]
        public string CustomFilterID
        {
            get
            {
                return _customFilterID;
            }
            set
            {
                _customFilterID = value;
                MarkDirty("CustomFilterID");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("customFilterIndex")]
        public int CustomFilterIndex
        {
            get
            {
                return _customFilterIndex;
            }
            set
            {
                _customFilterIndex = value;
                MarkDirty("CustomFilterIndex");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("dataType")]
        public string DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                _dataType = value;
                MarkDirty("DataType");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("maxHeight")]
        public int MaxHeight
        {
            get
            {
                return _maxHeight;
            }
            set
            {
                _maxHeight = value;
                MarkDirty("MaxHeight");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                MarkDirty("TextColor");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("background")]
        public string Background
        {
            get
            {
                return _background;
            }
            set
            {
                _background = value;
                MarkDirty("Background");
            }
        }
        
        /// <summary>
        /// Each Ref property stores a string reference, not the handler itself. Its metadata entry
        /// maps the property to the client event named after "EventRef::". The backing field drops
        /// the Ref suffix that the property name carries.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("valueChangedRef")]
        public string ValueChangedRef
        {
            get
            {
                return _valueChanged;
            }
            set
            {
                _valueChanged = value;
                MarkDirty("ValueChangedRef");
            }
        }
        
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("openingRef")]
        public string OpeningRef
        {
            get
            {
                return _opening;
            }
            set
            {
                _opening = value;
                MarkDirty("OpeningRef");
            }
        }
        
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("openedRef")]
        public string OpenedRef
        {
            get
            {
                return _opened;
            }
            set
            {
                _opened = value;
                MarkDirty("OpenedRef");
            }
        }
        
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("closingRef")]
        public string ClosingRef
        {
            get
            {
                return _closing;
            }
            set
            {
                _closing = value;
                MarkDirty("ClosingRef");
            }
        }
    }
    
    /// <summary>
    /// Maps each selector property name to its type tag string. It registers that map, together
    /// with a constructor, under "DataGridComparisonOperatorSelector".
    /// </summary>
    public class DataGridComparisonOperatorSelectorDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        /// <summary>
        /// _metadata is static, so the dictionary is built and filled once and shared by every
        /// context. The HasMetadata and MarkSeen pair below is checked per context. A repeat call
        /// in the same context skips only the event-argument registrations. Register still adds the
        /// constructor and the metadata every time.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // The type is marked before the event-argument types register. By the time their
            // Register calls run, this type already counts as seen in this context.
            context.MarkSeen(_metadata);
            OperatorSelectorValueChangedEventArgsDescriptionMetadata.Register(context);
            OperatorSelectorOpeningEventArgsDescriptionMetadata.Register(context);
            OperatorSelectorClosingEventArgsDescriptionMetadata.Register(context);
        }
        
        /// <summary>
        /// Entries are written with the indexer, so refilling a dictionary that already has these
        /// keys overwrites them and does not throw.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Value holds one of the names listed under "Value@names", stored as a string. The
            // last segment of the ExportedType entry names the type those names belong to. Value
            // is null until it is set.
            metadata["Value"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
            // This value is one string split across several literals, and the breaks fall inside
            // names. For example, "Top" + "Percentile" joins to TopPercentile and "Does" +
            // "NotStartWith" joins to DoesNotStartWith. Edit the joined text, keep semicolons as
            // the only separators, and add no spaces or semicolons at the literal breaks.
            metadata["Value@names"] = "Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;Top" +
                "Percentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;Does" +
                "NotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWee" +
                "k;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;Ne" +
                "xtYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNul" +
                "l;IsNotNull;Custom";
            metadata["CustomFilterID"] = "String";
            // CustomFilterIndex is an int with no range check, and it defaults to 0.
            metadata["CustomFilterIndex"] = "Number:int";
            metadata["DataType"] = "ExportedType:string:DataSourceSchemaPropertyType";
            // The same split applies here. "Singl" + "eValue" reads as SingleValue, so the list
            // holds twelve names separated by eleven semicolons.
            metadata["DataType@names"] = "StringValue;IntValue;BooleanValue;LongValue;ShortValue;DoubleValue;DecimalValue;Singl" +
                "eValue;DateTimeValue;DateTimeOffsetValue;ByteValue;ObjectValue";
            metadata["MaxHeight"] = "Number:int";
            // TextColor and Background are strings in C#, but their metadata tag is Brush, not
            // String.
            metadata["TextColor"] = "Brush";
            metadata["Background"] = "Brush";
            metadata["ValueChangedRef"] = "EventRef::valueChanged";
            metadata["OpeningRef"] = "EventRef::opening";
            metadata["OpenedRef"] = "EventRef::opened";
            metadata["ClosingRef"] = "EventRef::closing";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // This key, the key passed to context.Register below and the Type property must be the
            // same literal. When renaming, change all three together.
            context.RegisterDescriptionConstructor("DataGridComparisonOperatorSelector", () => {
                        return new DataGridComparisonOperatorSelectorDescription();});
            context.Register("DataGridComparisonOperatorSelector", _metadata);
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataGridCoreDescriptionModule
    {
        /// <summary>
        /// Supporting parts such as headers, separators, summaries, formats and the toolbar
        /// register first, and the grid's own metadata registers last.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            TextHeaderDescriptionModule.Register(context);
            SectionHeaderDescriptionModule.Register(context);
            RowSeparatorDescriptionModule.Register(context);
            HeaderSeparatorDescriptionModule.Register(context);
            ColumnResizingSeparatorDescriptionModule.Register(context);
            ColumnMovingSeparatorDescriptionModule.Register(context);
            SummaryRowRootDescriptionModule.Register(context);
            SummaryRowSectionDescriptionModule.Register(context);
            ColumnWidthDescriptionModule.Register(context);
            ColumnSortDescriptionDescriptionModule.Register(context);
            ColumnGroupDescriptionDescriptionModule.Register(context);
            ColumnSummaryDescriptionDescriptionModule.Register(context);
            PrimaryKeyValueDescriptionModule.Register(context);
            CellKeyDescriptionModule.Register(context);
            CellRangeDescriptionModule.Register(context);
            GridCellPositionDescriptionModule.Register(context);
            LocalDataSourceDescriptionModule.Register(context);
            NumberFormatSpecifierDescriptionModule.Register(context);
            DateTimeFormatSpecifierDescriptionModule.Register(context);
            ToolbarDescriptionModule.Register(context);
            DataGridDescriptionMetadata.Register(context);
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataGridExpansionIndicatorDescription : Description
    {
        private bool _isExpanded;
        
        private string _iconColor;
        
        private bool _isAnimationEnabled;
        
        /// <summary>
        /// Both ratios default to 0.0 when not set. Nothing in this class substitutes 1.0.
        /// </summary>
        private double _pixelScalingRatio;
        
        private double _actualPixelScalingRatio;
        
        public virtual string Type
        {
            get
            {
                return "DataGridExpansionIndicator";
            }
        }
        
        public DataGridExpansionIndicatorDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("isExpanded")]
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                _isExpanded = value;
                MarkDirty("IsExpanded");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("iconColor")]
        public string IconColor
        {
            get
            {
                return _iconColor;
            }
            set
            {
                _iconColor = value;
                MarkDirty("IconColor");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("isAnimationEnabled")]
        public bool IsAnimationEnabled
        {
            get
            {
                return _isAnimationEnabled;
            }
            set
            {
                _isAnimationEnabled = value;
                MarkDirty("IsAnimationEnabled");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                _pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return _actualPixelScalingRatio;
            }
            set
            {
                _actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");
            }
        }
    }
    
    /// <summary>
    /// Has no event-argument types to register, so EnsureMetadata only fills the dictionary and
    /// marks it seen.
    /// </summary>
    public class DataGridExpansionIndicatorDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["IsExpanded"] = "Boolean";
            metadata["IconColor"] = "Brush";
            metadata["IsAnimationEnabled"] = "Boolean";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataGridExpansionIndicator", () => {
                        return new DataGridExpansionIndicatorDescription();});
            context.Register("DataGridExpansionIndicator", _metadata);
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataGridFilterDialogDescription : Description
    {
        private bool _isAnimationEnabled;
        
        private double _pixelScalingRatio;
        
        private double _actualPixelScalingRatio;
        
        private string _iconColor;
        
        private double _viewSize;
        
        private string _commandCompletedRef;
        
        private string _invalidateActionsRef;
        
        private string _dialogOpening;
        
        private string _filterChanging;
        
        private string _filterChanged;
        
        private string _renderCompleted;
        
        public virtual string Type
        {
            get
            {
                return "DataGridFilterDialog";
            }
        }
        
        public DataGridFilterDialogDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("isAnimationEnabled")]
        public bool IsAnimationEnabled
        {
            get
            {
                return _isAnimationEnabled;
            }
            set
            {
                _isAnimationEnabled = value;
                MarkDirty("IsAnimationEnabled");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                _pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return _actualPixelScalingRatio;
            }
            set
            {
                _actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("iconColor")]
        public string IconColor
        {
            get
            {
                return _iconColor;
            }
            set
            {
                _iconColor = value;
                MarkDirty("IconColor");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("viewSize")]
        public double ViewSize
        {
            get
            {
                return _viewSize;
            }
            set
            {
                _viewSize = value;
                MarkDirty("ViewSize");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("commandCompletedRef")]
        public string CommandCompletedRef
        {
            get
            {
                return _commandCompletedRef;
            }
            set
            {
                _commandCompletedRef = value;
                MarkDirty("CommandCompletedRef");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("invalidateActionsRef")]
        public string InvalidateActionsRef
        {
            get
            {
                return _invalidateActionsRef;
            }
            set
            {
                _invalidateActionsRef = value;
                MarkDirty("InvalidateActionsRef");
            }
        }
        
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("dialogOpeningRef")]
        public string DialogOpeningRef
        {
            get
            {
                return _dialogOpening;
            }
            set
            {
                _dialogOpening = value;
                MarkDirty("DialogOpeningRef");
            }
        }
        
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("filterChangingRef")]
        public string FilterChangingRef
        {
            get
            {
                return _filterChanging;
            }
            set
            {
                _filterChanging = value;
                MarkDirty("FilterChangingRef");
            }
        }
        
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("filterChangedRef")]
        public string FilterChangedRef
        {
            get
            {
                return _filterChanged;
            }
            set
            {
                _filterChanged = value;
                MarkDirty("FilterChangedRef");
            }
        }
        
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("renderCompletedRef")]
        public string RenderCompletedRef
        {
            get
            {
                return _renderCompleted;
            }
            set
            {
                _renderCompleted = value;
                MarkDirty("RenderCompletedRef");
            }
        }
    }
    
    /// <summary>
    /// Registers the dialog's three event-argument types on the first registration in a context.
    /// </summary>
    public class DataGridFilterDialogDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // The dialog is marked as seen before its three event-argument types register, the
            // same order used by the other metadata classes.
            context.MarkSeen(_metadata);
            GridFilterDialogOpeningEventArgsDescriptionMetadata.Register(context);
            GridFilterDialogFilterChangeEventArgsDescriptionMetadata.Register(context);
            FilterDialogRenderCompletedEventArgsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["IsAnimationEnabled"] = "Boolean";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            metadata["IconColor"] = "Brush";
            metadata["ViewSize"] = "Number:double";
            // These two entries are MethodRef, not EventRef, and their properties carry no
            // NativeProperty attribute, unlike the four event references below. The parenthesized
            // list gives per-target names under the tags w and wf.
            metadata["CommandCompletedRef"] = "(w:CommandCompleted,wf:CommandCompleted)MethodRef";
            metadata["InvalidateActionsRef"] = "(w:InvalidateActions,wf:InvalidateActions)MethodRef";
            metadata["DialogOpeningRef"] = "EventRef::dialogOpening";
            metadata["FilterChangingRef"] = "EventRef::filterChanging";
            metadata["FilterChangedRef"] = "EventRef::filterChanged";
            metadata["RenderCompletedRef"] = "EventRef::renderCompleted";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataGridFilterDialog", () => {
                        return new DataGridFilterDialogDescription();});
            context.Register("DataGridFilterDialog", _metadata);
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataGridDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            DataGridAllColumnsDescriptionModule.Register(context);
            GridColumnOptionsDescriptionModule.Register(context);
            ComboBoxColumnDescriptionModule.Register(context);
            InputGroupDescriptionModule.Register(context);
            MultiColumnComboBoxDescriptionModule.Register(context);
            FilterOperandDescriptionModule.Register(context);
            ColumnGroupingDescriptionModule.Register(context);
            DataGridPagerDescriptionModule.Register(context);
            DataGridToolbarDescriptionModule.Register(context);
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataGridPagerDescription : Description
    {
        private string _pagerText;
        
        private int _pageSize;
        
        private int _pageCount;
        
        private string _dataSourceRef;
        
        private BaseDataSourceDescription _dataSource;
        
        private int _currentPage;
        
        private string _fontFamily;
        
        private double _fontSize;
        
        private string _fontStyle;
        
        private string _fontWeight;
        
        private string _background;
        
        private string _border;
        
        private string _pageChanged;

        public virtual string Type
        {
            get
            {
                return "DataGridPager";
            }
        }
        
        public DataGridPagerDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("pagerText")]
        public string PagerText
        {
            get
            {
                return _pagerText;
            }
            set
            {
                _pagerText = value;
                MarkDirty("PagerText");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("pageSize")]
        public int PageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                _pageSize = value;
                MarkDirty("PageSize");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("pageCount")]
        public int PageCount
        {
            get
            {
                return _pageCount;
            }
            set
            {
                _pageCount = value;
                MarkDirty("PageCount");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get
            {
                return _dataSourceRef;
            }
            set
            {
                _dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("dataSource")]
        public BaseDataSourceDescription DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
                MarkDirty("DataSource");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("currentPage")]
        public int CurrentPage
        {
            get
            {
                return _currentPage;
            }
            // CurrentPage, PageSize and PageCount accept any int, including zero and negative
            // values. Nothing here ties CurrentPage to PageCount or PageCount to PageSize.
            set
            {
                _currentPage = value;
                MarkDirty("CurrentPage");
            }
        }
        
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("fontFamily")]
        public string FontFamily
        {
            get
            {
                return _fontFamily;
            }
            set
            {
                _fontFamily = value;
                MarkDirty("FontFamily");
            }
        }
        
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("fontSize")]
        public double FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {
                _fontSize = value;
                MarkDirty("FontSize");
            }
        }
        
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("fontStyle")]
        public string FontStyle
        {
            get
            {
                return _fontStyle;
            }
            set
            {
                _fontStyle = value;
                MarkDirty("FontStyle");
            }
        }
        
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("fontWeight")]
        public string FontWeight
        {
            get
            {
                return _fontWeight;
            }
            set
            {
                _fontWeight = value;
                MarkDirty("FontWeight");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("background")]
        public string Background
        {
            get
            {
                return _background;
            }
            set
            {
                _background = value;
                MarkDirty("Background");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("border")]
        public string Border
        {
            get
            {
                return _border;
            }
            set
            {
                _border = value;
                MarkDirty("Border");
            }
        }
        
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("pageChangedRef")]
        public string PageChangedRef
        {
            get
            {
                return _pageChanged;
            }
            set
            {
                _pageChanged = value;
                MarkDirty("PageChangedRef");
            }
        }
    }
    
    public class DataGridPagerDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // The pager adds one event-argument type, and only on the first registration in a
            // context.
            PageChangedEventArgsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["PagerText"] = "String";
            metadata["PageSize"] = "Number:int";
            metadata["PageCount"] = "Number:int";
            // DataSourceRef and DataSource both map to ItemsSource for every tagged target. They
            // are two ways of supplying the same source: one as a reference string and one as a
            // nested description.
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            // The literal breaks inside a name, so the joined entry ends with
            // ExportedType:BaseDataSource:BaseDataSource. Unlike the string-backed entries, the
            // middle segment is not string, which matches the property's BaseDataSourceDescription
            // type.
            metadata["DataSource"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)ExportedType:BaseDataSource:BaseDataS" +
                "ource";
            metadata["CurrentPage"] = "Number:int";
            // In these entries, a name after a slash is paired with the target property name
            // before it. For the web tag, all four font properties go through textStyle, each with
            // its own transform.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/" +
                "FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:dou" +
                "ble";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily" +
                "/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFa" +
                "mily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["Background"] = "Brush";
            metadata["Border"] = "Brush";
            metadata["PageChangedRef"] = "EventRef::pageChanged";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataGridPager", () => {
                        return new DataGridPagerDescription();});
            context.Register("DataGridPager", _metadata);
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataGridPagerDescriptionModule
    {
        /// <summary>
        /// Button descriptions are registered before the pager's own metadata and constructor.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ButtonDescriptionModule.Register(context);
            DataGridPagerDescriptionMetadata.Register(context);
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataGridSortIndicatorDescription : Description
    {
        private string _sortDirection;
        
        private string _iconColor;
        
        private bool _isAnimationEnabled;
        
        private double _pixelScalingRatio;
        
        private double _actualPixelScalingRatio;
        
        private string _sortIndicatorStyle;
        
        private string _renderCompleted;
        
        public virtual string Type
        {
            get
            {
                return "DataGridSortIndicator";
            }
        }
        
        public DataGridSortIndicatorDescription()
        {
        }

        [System.Runtime.CompilerServices.ClientName("sortDirection")]
        public string SortDirection
        {
            get
            {
                return _sortDirection;
            }
            set
            {
                _sortDirection = value;
                MarkDirty("SortDirection");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("iconColor")]
        public string IconColor
        {
            get
            {
                return _iconColor;
            }
            set
            {
                _iconColor = value;
                MarkDirty("IconColor");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("isAnimationEnabled")]
        public bool IsAnimationEnabled
        {
            get
            {
                return _isAnimationEnabled;
            }
            set
            {
                _isAnimationEnabled = value;
                MarkDirty("IsAnimationEnabled");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                _pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return _actualPixelScalingRatio;
            }
            set
            {
                _actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("sortIndicatorStyle")]
        public string SortIndicatorStyle
        {
            get
            {
                return _sortIndicatorStyle;
            }
            set
            {
                _sortIndicatorStyle = value;
                MarkDirty("SortIndicatorStyle");
            }
        }
        
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("renderCompletedRef")]
        public string RenderCompletedRef
        {
            get
            {
                return _renderCompleted;
            }
            set
            {
                _renderCompleted = value;
                MarkDirty("RenderCompletedRef");
            }
        }
    }
    
    public class DataGridSortIndicatorDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            SortIndicatorRenderCompletedEventArgsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["SortDirection"] = "ExportedType:string:ColumnSortDirection";
            // SortDirection stores one of these three names as a string. Its default is null, not
            // None, until it is set.
            metadata["SortDirection@names"] = "None;Ascending;Descending";
            metadata["IconColor"] = "Brush";
            metadata["IsAnimationEnabled"] = "Boolean";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            metadata["SortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
            // Unset is an ordinary listed name and is distinct from a null SortIndicatorStyle.
            metadata["SortIndicatorStyle@names"] = "Default;FadingUpDownArrows;FadingSimpleUpDownArrows;Unset";
            metadata["RenderCompletedRef"] = "EventRef::renderCompleted";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataGridSortIndicator", () => {
                        return new DataGridSortIndicatorDescription();});
            context.Register("DataGridSortIndicator", _metadata);
        }
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataGridSummaryResultDescription : Description
    {
        private string _groupKeyRef;
        
        /// <summary>
        /// Value is typed as object and its metadata type is "Unknown", so any value passes through
        /// here without conversion or checking.
        /// </summary>
        private object _value;
        
        private int _summaryIndex;
        
        /// <summary>
        /// ShouldDisplay defaults to false until it is set.
        /// </summary>
        private bool _shouldDisplay;
        
        public virtual string Type
        {
            get
            {
                return "DataGridSummaryResult";
            }
        }
        
        public DataGridSummaryResultDescription()
        {
        }

        /// <summary>
        /// GroupKeyRef is a DataRef to an object, held as a string reference. Targets tagged w and
        /// wf see it as GroupKey.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("groupKeyRef")]
        public string GroupKeyRef
        {
            get
            {
                return _groupKeyRef;
            }
            set
            {
                _groupKeyRef = value;
                MarkDirty("GroupKeyRef");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("value")]
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("summaryIndex")]
        public int SummaryIndex
        {
            get
            {
                return _summaryIndex;
            }
            set
            {
                _summaryIndex = value;
                MarkDirty("SummaryIndex");
            }
        }
        
        [System.Runtime.CompilerServices.ClientName("shouldDisplay")]
        public bool ShouldDisplay
        {
            get
            {
                return _shouldDisplay;
            }
            set
            {
                _shouldDisplay = value;
                MarkDirty("ShouldDisplay");
            }
        }
        
        /// <summary>
        /// The metadata refers to this field by its exact name. The alias string is kept beside it
        /// and uses a name other than DataGridSummaryResult.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate()]
        private static bool __marshalByValue = true;
        
        [System.Runtime.CompilerServices.DontObfuscate()]
        private static string __marshalByValueAlias = "DefaultSummaryResult";
    }
    
    /// <summary>
    /// Has no event-argument types, so repeated registration only re-adds the constructor and the
    /// metadata.
    /// </summary>
    public class DataGridSummaryResultDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // This key names the static field and not a property. It is the only entry in this
            // dictionary without a settable property on the description, so the key and the field
            // name must stay identical.
            metadata["__marshalByValue"] = "Boolean";
            metadata["GroupKeyRef"] = "(w:GroupKey,wf:GroupKey)DataRef:object";
            // "Unknown" is the only entry in these classes that names no concrete type. It matches
            // the object-typed property.
            metadata["Value"] = "Unknown";
            metadata["SummaryIndex"] = "Number:int";
            metadata["ShouldDisplay"] = "Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataGridSummaryResult", () => {
                        return new DataGridSummaryResultDescription();});
            context.Register("DataGridSummaryResult", _metadata);
        }
    }
}
