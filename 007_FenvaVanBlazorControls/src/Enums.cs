namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Every member carries a WCEnumName. All numbers here are explicit, so reordering members
    /// keeps them, but renumbering changes any value held as an int.
    /// </summary>
    public enum DockingIndicatorPosition
    {
        [WCEnumName("left")]
        Left = 0,
        [WCEnumName("outerLeft")]
        OuterLeft = 1,
        [WCEnumName("right")]
        Right = 2,
        [WCEnumName("outerRight")]
        OuterRight = 3,
        [WCEnumName("top")]
        Top = 4,
        [WCEnumName("outerTop")]
        OuterTop = 5,
        [WCEnumName("bottom")]
        Bottom = 6,
        [WCEnumName("outerBottom")]
        OuterBottom = 7,
        [WCEnumName("center")]
        Center = 8,
        [WCEnumName("splitterHorizontal")]
        SplitterHorizontal = 9,
        [WCEnumName("splitterVertical")]
        SplitterVertical = 10,
    }

    public enum DomainType
    {
        Category = 0,
        Financial = 1,
        Scatter = 2,
        Shape = 3,
        Pie = 4,
    }

    public enum DropPosition
    {
        BeforeDropTarget = 0,
        AfterDropTarget = 1,
    }

    public enum EditModeClickAction
    {
        None = 0,
        SingleClick = 1,
        DoubleClick = 2,
    }

    public enum EditModeType
    {
        None = 0,
        Cell = 1,
        CellBatch = 2,
        Row = 3,
    }

    public enum EditorType
    {
        Default = 0,
        Text = 1,
        Numeric = 2,
        Date = 3,
        Combo = 4,
    }

    public enum ElevationMode
    {
        Auto = 0,
        MaterialShadow = 1,
        HaloShadow = 2,
    }

    /// <summary>
    /// Member names are shared with EnterKeyBehaviors but the numbers are not: MoveDown is 1 here
    /// and 2 there, so convert between the two by name rather than by casting the int.
    /// </summary>
    public enum EnterKeyBehaviorAfterEdit
    {
        None = 0,
        MoveDown = 1,
        MoveRight = 2,
        MoveUp = 3,
        MoveLeft = 4,
    }

    /// <summary>
    /// Edit takes 1 here, which puts every Move member one higher than in
    /// EnterKeyBehaviorAfterEdit.
    /// </summary>
    public enum EnterKeyBehaviors
    {
        None = 0,
        Edit = 1,
        MoveDown = 2,
        MoveRight = 3,
        MoveUp = 4,
        MoveLeft = 5,
    }

    /// <summary>
    /// None is 2, not 0, so default(ExpansionPanelIndicatorPosition) is Start rather than None.
    /// </summary>
    public enum ExpansionPanelIndicatorPosition
    {
        Start = 0,
        End = 1,
        None = 2,
    }

    public enum FilterComparisonType
    {
        Default = 0,
        CaseInsensitive = 1,
        CaseSensitive = 2,
    }

    public enum FilterExpressionFunctionType
    {
        Contains = 0,
        EndsWith = 1,
        StartsWith = 2,
        Length = 3,
        IndexOf = 4,
        Replace = 5,
        Substring = 6,
        ToLower = 7,
        ToUpper = 8,
        Trim = 9,
        Concat = 10,
        Day = 11,
        Hour = 12,
        Minute = 13,
        Month = 14,
        Second = 15,
        Year = 16,
        Round = 17,
        Floor = 18,
        Ceiling = 19,
        Date = 20,
        Time = 21,
        Now = 22,
        IsOf = 23,
        Cast = 24,
        Env = 25,
    }

    /// <summary>
    /// Q1 through Q4 run 16 to 19, so quarter n is 15 + n. For example, Q3 is 18.
    /// </summary>
    public enum FilterExpressionWrapperType
    {
        Today = 0,
        Tomorrow = 1,
        Yesterday = 2,
        ThisWeek = 3,
        NextWeek = 4,
        LastWeek = 5,
        ThisMonth = 6,
        NextMonth = 7,
        LastMonth = 8,
        ThisYear = 9,
        NextYear = 10,
        LastYear = 11,
        ThisQuarter = 12,
        NextQuarter = 13,
        LastQuarter = 14,
        YearToDate = 15,
        Q1 = 16,
        Q2 = 17,
        Q3 = 18,
        Q4 = 19,
    }

    /// <summary>
    /// The numbers match FilteringLogic (And 0, Or 1), but the two are distinct types and
    /// converting needs an explicit cast.
    /// </summary>
    public enum FilterLogicalOperator
    {
        And = 0,
        Or = 1,
    }

    public enum FilterMode
    {
        QuickFilter = 0,
        ExcelStyleFilter = 1,
    }

    /// <summary>
    /// None is 2, so an unset value is ColumnOptions.
    /// </summary>
    public enum FilterUIType
    {
        ColumnOptions = 0,
        FilterRow = 1,
        None = 2,
    }

    public enum FilteringExpressionsTreeType
    {
        Regular = 0,
        Advanced = 1,
    }

    public enum FilteringLogic
    {
        And = 0,
        Or = 1,
    }

    public enum FinalValueSelectionMode
    {
        Auto = 0,
        FinalVisible = 1,
        FinalVisibleInterpolated = 2,
        Final = 3,
    }

    public enum FinancialChartRangeSelectorOption
    {
        OneMonth = 0,
        ThreeMonths = 1,
        SixMonths = 2,
        YearToDate = 3,
        OneYear = 4,
        All = 5,
    }

    public enum FinancialChartType
    {
        Auto = 0,
        Bar = 1,
        Candle = 2,
        Column = 3,
        Line = 4,
    }

    public enum FinancialChartVolumeType
    {
        None = 0,
        Column = 1,
        Line = 2,
        Area = 3,
    }

    public enum FinancialChartXAxisMode
    {
        Ordinal = 0,
        Time = 1,
    }

    public enum FinancialChartYAxisMode
    {
        Numeric = 0,
        PercentChange = 1,
    }

    /// <summary>
    /// None takes 0 and Auto 1, so each chart-type name sits one higher than in FinancialChartType.
    /// Bar is 2 here and 1 there.
    /// </summary>
    public enum FinancialChartZoomSliderType
    {
        None = 0,
        Auto = 1,
        Bar = 2,
        Candle = 3,
        Column = 4,
        Line = 5,
        Area = 6,
    }

    public enum FinancialIndicatorType
    {
        AbsoluteVolumeOscillator = 0,
        AccumulationDistribution = 1,
        AverageDirectionalIndex = 2,
        AverageTrueRange = 3,
        BollingerBandWidth = 4,
        ChaikinOscillator = 5,
        ChaikinVolatility = 6,
        CommodityChannelIndex = 7,
        DetrendedPriceOscillator = 8,
        EaseOfMovement = 9,
        FastStochasticOscillator = 10,
        ForceIndex = 11,
        FullStochasticOscillator = 12,
        MarketFacilitationIndex = 13,
        MassIndex = 14,
        MedianPrice = 15,
        MoneyFlowIndex = 16,
        MovingAverageConvergenceDivergence = 17,
        NegativeVolumeIndex = 18,
        OnBalanceVolume = 19,
        PercentagePriceOscillator = 20,
        PercentageVolumeOscillator = 21,
        PositiveVolumeIndex = 22,
        PriceVolumeTrend = 23,
        RateOfChangeAndMomentum = 24,
        RelativeStrengthIndex = 25,
        SlowStochasticOscillator = 26,
        StandardDeviation = 27,
        StochRSI = 28,
        TRIX = 29,
        TypicalPrice = 30,
        UltimateOscillator = 31,
        WeightedClose = 32,
        WilliamsPercentR = 33,
    }

    public enum FinancialOverlayType
    {
        BollingerBands = 0,
        PriceChannel = 1,
    }

    public enum FirstWeek
    {
        FirstDay = 0,
        FirstFullWeek = 1,
        FirstFourDayWeek = 2,
    }

    public enum FlatDataProviderJoinCollisionType
    {
        Auto = 0,
        LeftOnly = 1,
        RightOnly = 2,
        PreferLeft = 3,
        PreferRight = 4,
    }

    public enum FlatDataProviderJoinType
    {
        Join = 0,
        Left = 1,
        Right = 2,
    }

    public enum FunnelSliceDisplay
    {
        Uniform = 0,
        Weighted = 1,
    }

    public enum GenericDataSourceSchemaPropertyType
    {
        BooleanValue = 0,
        IntValue = 1,
        DoubleValue = 2,
        DateTimeValue = 3,
        StringValue = 4,
    }

    public enum GridActivationMode
    {
        None = 0,
        Cell = 1,
    }

    public enum GridColumnDataType
    {
        String = 0,
        Number = 1,
        Boolean = 2,
        Date = 3,
        DateTime = 4,
        Time = 5,
        Currency = 6,
        Percent = 7,
        Image = 8,
    }

    public enum GridConditionalStyleBoundType
    {
        Value = 0,
        Percent = 1,
    }

    public enum GridConditionalStylePropertyStylingType
    {
        DirectSet = 0,
        ScaledValue = 1,
        ValueColorGradient = 2,
        ValueSelector = 3,
    }

    public enum GridEasingFunctionType
    {
        Linear = 0,
        CubicInOut = 1,
        ExponentialInOut = 2,
        CircleInOut = 3,
    }

    /// <summary>
    /// Left, Center and Right have the same numbers as in HorizontalAlignment. That enum adds
    /// Stretch at 3, which has no counterpart here.
    /// </summary>
    public enum GridHorizontalAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2,
    }

    public enum GridKeydownTargetType
    {
        DataCell = 0,
        SummaryCell = 1,
        GroupRow = 2,
        HierarchicalRow = 3,
        HeaderCell = 4,
        MasterDetailRow = 5,
    }

    public enum GridMode
    {
        None = 0,
        BeforeSeries = 1,
        BehindSeries = 2,
    }

    public enum GridPagingMode
    {
        Local = 0,
        Remote = 1,
    }

    public enum GridSelectionBehavior
    {
        Toggle = 0,
        ModifierBased = 1,
    }

    public enum GridSelectionMode
    {
        None = 0,
        Single = 1,
        Multiple = 2,
        MultipleCascade = 3,
    }

    public enum GridSummaryCalculationMode
    {
        RootLevelOnly = 0,
        ChildLevelsOnly = 1,
        RootAndChildLevels = 2,
    }

    public enum GridSummaryPosition
    {
        Top = 0,
        Bottom = 1,
    }

    public enum GridToolbarExporterType
    {
        Excel = 0,
        Csv = 1,
    }

    public enum GridValidationTrigger
    {
        Change = 0,
        Blur = 1,
    }

    public enum GridVerticalAlignment
    {
        Top = 0,
        Middle = 1,
        Bottom = 2,
    }

    public enum GroupHeaderDisplayMode
    {
        Combined = 0,
        Split = 1,
    }

    /// <summary>
    /// None is last at 4, and the zero value is List.
    /// </summary>
    public enum GroupSummaryDisplayMode
    {
        List = 0,
        Cells = 1,
        RowTop = 2,
        RowBottom = 3,
        None = 4,
    }

    /// <summary>
    /// None is 2, so default(GroupingDirection) is Asc.
    /// </summary>
    public enum GroupingDirection
    {
        Asc = 0,
        Desc = 1,
        None = 2,
    }

    /// <summary>
    /// None is 4, so the zero value is SortByOneColumnOnly.
    /// </summary>
    public enum HeaderClickAction
    {
        SortByOneColumnOnly = 0,
        SortByMultipleColumns = 1,
        SortByOneColumnOnlyTriState = 2,
        SortByMultipleColumnsTriState = 3,
        None = 4,
    }

    public enum HighlightedValueDisplayMode
    {
        Auto = 0,
        Hidden = 1,
        Overlay = 2,
    }

    public enum HighlightedValueLabelMode
    {
        Auto = 0,
        PreferOriginal = 1,
        PreferHighlighted = 2,
        LabelBoth = 3,
    }

    public enum HighlightingState
    {
        Outward = 0,
        Inward = 1,
        Static = 2,
    }

    public enum HorizontalAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2,
        Stretch = 3,
    }

    /// <summary>
    /// None is 2, so an unset value is Slide.
    /// </summary>
    public enum HorizontalTransitionAnimation
    {
        Slide = 0,
        Fade = 1,
        None = 2,
    }

    public enum IconButtonVariant
    {
        Contained = 0,
        Flat = 1,
        Outlined = 2,
    }

    public enum ImageResourceType
    {
        Unspecified = 0,
        LocalResource = 1,
        LocalAsset = 2,
        EmbeddedResource = 3,
        RemoteResource = 4,
    }


    public enum IndicatorDisplayType
    {
        Line = 0,
        Area = 1,
        Column = 2,
    }

    public enum InputGroupDisplayType
    {
        Line = 0,
        Box = 1,
        Border = 2,
        Search = 3,
    }

    public enum InputType
    {
        Text = 0,
        Email = 1,
        Number = 2,
        Password = 3,
        Search = 4,
        Tel = 5,
        Url = 6,
    }

    /// <summary>
    /// Auto is 4 and comes last, while the zero value is None.
    /// </summary>
    public enum InteractionState
    {
        None = 0,
        DragZoom = 1,
        DragPan = 2,
        DragSelect = 3,
        Auto = 4,
    }

    public enum InterpolationMode
    {
        RGB = 0,
        HSV = 1,
    }

    public enum KeyBindingTrigger
    {
        Keydown = 0,
        Keyup = 1,
        KeydownRepeat = 2,
    }

    public enum LabelsPosition
    {
        None = 0,
        Center = 1,
        InsideEnd = 2,
        OutsideEnd = 3,
        BestFit = 4,
    }

    public enum LayoutAction
    {
        Sorted = 0,
        Resized = 1,
        Hidden = 2,
        Pinned = 3,
        Moved = 4,
        Filtered = 5,
        Grouped = 6,
        Summed = 7,
    }

    public enum LeaderLineType
    {
        Straight = 0,
        Arc = 1,
        Spline = 2,
    }

    /// <summary>
    /// AlwaysHidden is 0, so it is the value of an unassigned field.
    /// </summary>
    public enum LegendEmptyValuesMode
    {
        AlwaysHidden = 0,
        AlwaysVisible = 1,
        ShowWhenNoOthersCategory = 2,
    }

    /// <summary>
    /// None is 1, not 0, so an unassigned value is Auto.
    /// </summary>
    public enum LegendHighlightingMode
    {
        Auto = 0,
        None = 1,
        MatchSeries = 2,
    }

    public enum LegendItemBadgeMode
    {
        Simplified = 0,
        MatchSeries = 1,
    }

    /// <summary>
    /// Hidden is 7 and comes last, while the zero value is Automatic.
    /// </summary>
    public enum LegendItemBadgeShape
    {
        Automatic = 0,
        Circle = 1,
        Line = 2,
        Square = 3,
        Marker = 4,
        Bar = 5,
        Column = 6,
        Hidden = 7,
    }

    public enum LegendOrientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    /// <summary>
    /// Custom is 0 where RadialGaugeNeedleShape has None. Rectangle through Trapezoid take 1 to 4
    /// in both enums.
    /// </summary>
    public enum LinearGraphNeedleShape
    {
        Custom = 0,
        Rectangle = 1,
        Triangle = 2,
        Needle = 3,
        Trapezoid = 4,
    }

    /// <summary>
    /// Top and Bottom carry no WCEnumName, while every other member does.
    /// </summary>
    public enum LinearProgressLabelAlign
    {
        [WCEnumName("top-start")]
        TopStart = 0,
        Top = 1,
        [WCEnumName("top-end")]
        TopEnd = 2,
        [WCEnumName("bottom-start")]
        BottomStart = 3,
        Bottom = 4,
        [WCEnumName("bottom-end")]
        BottomEnd = 5,
    }

    public enum LinearScaleOrientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public enum ListPanelActivationMode
    {
        None = 0,
        Cell = 1,
    }

    public enum ListPanelOrientation
    {
        Vertical = 0,
        Horizontal = 1,
        HorizontalWrapped = 2,
    }

    /// <summary>
    /// The members and numbers are the same as in GridSelectionBehavior, but this is a separate
    /// type.
    /// </summary>
    public enum ListPanelSelectionBehavior
    {
        Toggle = 0,
        ModifierBased = 1,
    }

    public enum ListPanelSelectionMode
    {
        None = 0,
        SingleRow = 1,
        MultipleRow = 2,
    }

    public enum ListSortDirection
    {
        Ascending = 0,
        Descending = 1,
    }

    public enum MapBackgroundTilingMode
    {
        Auto = 0,
        NonWrapped = 1,
        Wrapped = 2,
    }

    public enum MapResizeBehavior
    {
        Auto = 0,
        MaintainTopLeftPosition = 1,
        MaintainCenterPosition = 2,
    }

    /// <summary>
    /// Shape names sit one higher than in MarkerType: Circle is 4 here and 3 there. Mapping between
    /// the two by int would shift every shape.
    /// </summary>
    public enum MarkerAutomaticBehavior
    {
        CircleSmart = 0,
        None = 1,
        SmartIndexed = 2,
        Indexed = 3,
        Circle = 4,
        Triangle = 5,
        Pyramid = 6,
        Square = 7,
        Diamond = 8,
        Pentagon = 9,
        Hexagon = 10,
        Tetragram = 11,
        Pentagram = 12,
        Hexagram = 13,
    }

    public enum MarkerFillMode
    {
        Auto = 0,
        Normal = 1,
        MatchMarkerOutline = 2,
    }

    public enum MarkerOutlineMode
    {
        Auto = 0,
        Normal = 1,
        MatchMarkerBrush = 2,
    }

    /// <summary>
    /// Unset is 0 and None is 1, so an unassigned MarkerType is Unset, not None.
    /// </summary>
    public enum MarkerType
    {
        Unset = 0,
        None = 1,
        Automatic = 2,
        Circle = 3,
        Triangle = 4,
        Pyramid = 5,
        Square = 6,
        Diamond = 7,
        Pentagon = 8,
        Hexagon = 9,
        Tetragram = 10,
        Pentagram = 11,
        Hexagram = 12,
        Hidden = 13,
    }

    public enum MaskInputValueMode
    {
        Raw = 0,
        WithFormatting = 1,
    }

    public enum MergedCellEvaluationCriteria
    {
        Default = 0,
        RawValue = 1,
        FormattedText = 2,
    }

    public enum MergedCellMode
    {
        Default = 0,
        Never = 1,
        Always = 2,
        OnlyWhenSorted = 3,
    }

    /// <summary>
    /// Values run 0 to 5 without [Flags], so members don't combine. Control | Shift is 2 | 3 = 3,
    /// which reads back as Shift alone.
    /// </summary>
    public enum ModifierKeys
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 3,
        Windows = 4,
        Apple = 5,
    }

    public enum MouseButton
    {
        Left = 0,
        Middle = 1,
        Right = 2,
        Unkown = 3,
    }

    public enum MultiColumnComboBoxSelectedItemChangeType
    {
        Value = 0,
        Text = 1,
        Row = 2,
    }

    public enum MultiSliderOrientation
    {
        Horizontal = 0,
        Vertical = 1,
        TwoDimensional = 2,
    }

    public enum MultiSliderThumbRangePosition
    {
        PinnedLower = 0,
        PinnedHigher = 1,
    }

    public enum NavDrawerPosition
    {
        Start = 0,
        End = 1,
        Top = 2,
        Bottom = 3,
        Relative = 4,
    }

    /// <summary>
    /// Replace is the only member, and at 0 it is also the default.
    /// </summary>
    public enum NestedActionMode
    {
        Replace = 0,
    }

    public enum NumericScaleMode
    {
        Linear = 0,
        Logarithmic = 1,
    }

    public enum OthersCategoryType
    {
        Number = 0,
        Percent = 1,
    }

    public enum OuterLabelAlignment
    {
        Left = 0,
        Right = 1,
    }

    /// <summary>
    /// Auto is 0 and Hidden is 18. Inside positions take 1 to 9 and outside ones 10 to 17. There is
    /// no OutsideMiddleCenter, so the outside group has eight entries against nine inside.
    /// </summary>
    public enum OverlayTextLocation
    {
        Auto = 0,
        InsideMiddleCenter = 1,
        InsideMiddleLeft = 2,
        InsideMiddleRight = 3,
        InsideTopLeft = 4,
        InsideTopCenter = 5,
        InsideTopRight = 6,
        InsideBottomLeft = 7,
        InsideBottomCenter = 8,
        InsideBottomRight = 9,
        OutsideTopLeft = 10,
        OutsideTopCenter = 11,
        OutsideTopRight = 12,
        OutsideMiddleLeft = 13,
        OutsideMiddleRight = 14,
        OutsideBottomLeft = 15,
        OutsideBottomCenter = 16,
        OutsideBottomRight = 17,
        Hidden = 18,
    }

    /// <summary>
    /// Both members carry a WCEnumName.
    /// </summary>
    public enum PaneActionBehavior
    {
        [WCEnumName("allPanes")]
        AllPanes = 0,
        [WCEnumName("selectedPane")]
        SelectedPane = 1,
    }

    public enum PaneDragActionType
    {
        FloatPane = 0,
        MoveFloatingPane = 1,
        DockPane = 2,
        MoveTab = 3,
    }

    public enum PenLineCap
    {
        Flat = 0,
        Square = 1,
        Round = 2,
        Triangle = 3,
    }

    public enum PenLineJoin
    {
        Miter = 0,
        Bevel = 1,
        Round = 2,
    }

    public enum PickerMode
    {
        Dropdown = 0,
        Dialog = 1,
    }

    public enum PieChartSweepDirection
    {
        Auto = 0,
        Clockwise = 1,
        Counterclockwise = 2,
    }

    public enum PinnedPositions
    {
        None = 0,
        Left = 1,
        Right = 2,
    }

    /// <summary>
    /// SUM is 0, so an unassigned aggregation is SUM.
    /// </summary>
    public enum PivotAggregationType
    {
        SUM = 0,
        AVG = 1,
        MIN = 2,
        MAX = 3,
        COUNT = 4,
        LATEST = 5,
        EARLIEST = 6,
    }

    public enum PivotDimensionType
    {
        Row = 0,
        Column = 1,
        Filter = 2,
    }

    public enum PivotRowLayoutType
    {
        Vertical = 0,
        Horizontal = 1,
    }

    public enum PivotSummaryPosition
    {
        Top = 0,
        Bottom = 1,
    }

    /// <summary>
    /// The plain sides Top, Bottom, Right and Left carry no WCEnumName, while each -start and -end
    /// variant does.
    /// </summary>
    public enum PopoverPlacement
    {
        Top = 0,
        [WCEnumName("top-start")]
        TopStart = 1,
        [WCEnumName("top-end")]
        TopEnd = 2,
        Bottom = 3,
        [WCEnumName("bottom-start")]
        BottomStart = 4,
        [WCEnumName("bottom-end")]
        BottomEnd = 5,
        Right = 6,
        [WCEnumName("right-start")]
        RightStart = 7,
        [WCEnumName("right-end")]
        RightEnd = 8,
        Left = 9,
        [WCEnumName("left-start")]
        LeftStart = 10,
        [WCEnumName("left-end")]
        LeftEnd = 11,
    }

    public enum PopoverScrollStrategy
    {
        Scroll = 0,
        Block = 1,
        Close = 2,
    }

    public enum PopupAlignment
    {
        Auto = 0,
        Near = 1,
        Far = 2,
        Middle = 3,
    }

    public enum PopupAnimationType
    {
        GrowShrink = 0,
        FadeInOutSlide = 1,
    }

    public enum PopupDirection
    {
        Auto = 0,
        Down = 1,
        Up = 2,
        Left = 3,
        Right = 4,
    }

    public enum PopupPointerPosition
    {
        Auto = 0,
        Top = 1,
        Bottom = 2,
        Left = 3,
        Right = 4,
    }

    public enum PriceDisplayType
    {
        Candlestick = 0,
        OHLC = 1,
    }

    public enum PropertyEditorPanelUpdateMode
    {
        Auto = 0,
        ComponentRendererOverlay = 1,
        DataSeriesToDescriptionCustomizations = 2,
    }

    /// <summary>
    /// Unhandled is 0, so an unassigned value is Unhandled.
    /// </summary>
    public enum PropertyEditorValueType
    {
        Unhandled = 0,
        Number = 1,
        StringValue = 2,
        Date = 3,
        Brush = 4,
        Color = 5,
        BrushCollection = 6,
        Boolean1 = 7,
        SubType = 8,
        Collection = 9,
        Array = 10,
        Point = 11,
        Size = 12,
        Rect = 13,
        ColorCollection = 14,
        EnumValue = 15,
        MethodRef = 16,
        EventRef = 17,
        DataRef = 18,
        TimeSpan = 19,
        Button = 20,
        Slider = 21,
        TemplateRef = 22,
        DoubleCollection = 23,
        Separator = 24,
        Header = 25,
    }

    public enum RadialGaugeBackingShape
    {
        Circular = 0,
        Fitted = 1,
    }

    /// <summary>
    /// OmitLast is 0 and is the value of an unassigned field.
    /// </summary>
    public enum RadialGaugeDuplicateLabelOmissionStrategy
    {
        OmitLast = 0,
        OmitFirst = 1,
        OmitNeither = 2,
        OmitBoth = 3,
    }

    /// <summary>
    /// None is 0 and the plain shapes take 1 to 4. Each WithBulb variant is its plain shape plus 4,
    /// so TriangleWithBulb is 2 + 4 = 6.
    /// </summary>
    public enum RadialGaugeNeedleShape
    {
        None = 0,
        Rectangle = 1,
        Triangle = 2,
        Needle = 3,
        Trapezoid = 4,
        RectangleWithBulb = 5,
        TriangleWithBulb = 6,
        NeedleWithBulb = 7,
        TrapezoidWithBulb = 8,
    }

    /// <summary>
    /// Each WithHole member is one above its plain form. For example, CircleOverlay is 3 and
    /// CircleOverlayWithHole is 4.
    /// </summary>
    public enum RadialGaugePivotShape
    {
        None = 0,
        Circle = 1,
        CircleWithHole = 2,
        CircleOverlay = 3,
        CircleOverlayWithHole = 4,
        CircleUnderlay = 5,
        CircleUnderlayWithHole = 6,
    }

    /// <summary>
    /// Auto takes 0 here, so Circular and Fitted are each one higher than in
    /// RadialGaugeBackingShape.
    /// </summary>
    public enum RadialGaugeScaleOversweepShape
    {
        Auto = 0,
        Circular = 1,
        Fitted = 2,
    }

    /// <summary>
    /// Auto is 0, so an unassigned label mode is Auto rather than Normal.
    /// </summary>
    public enum RadialLabelMode
    {
        Auto = 0,
        Normal = 1,
        Value = 2,
        Percentage = 3,
        ValueAndPercentage = 4,
        Label = 5,
        LabelAndValue = 6,
        LabelAndPercentage = 7,
        LabelAndValueAndPercentage = 8,
    }

    public enum RangeTextSelectMode
    {
        Preserve = 0,
        Select = 1,
        Start = 2,
        End = 3,
    }
}
