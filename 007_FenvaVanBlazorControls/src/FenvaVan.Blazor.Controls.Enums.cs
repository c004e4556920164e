namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// Each member is paired with the string in its WCEnumName attribute. The C# name and that
    /// string are separate, so renaming one leaves the other unchanged.
    /// </summary>
    public enum ResizerLocation {
        [WCEnumName("top")]
        Top,
        [WCEnumName("bottom")]
        Bottom,
        [WCEnumName("left")]
        Left,
        [WCEnumName("right")]
        Right,
        [WCEnumName("topLeft")]
        TopLeft,
        [WCEnumName("topRight")]
        TopRight,
        [WCEnumName("bottomLeft")]
        BottomLeft,
        [WCEnumName("bottomRight")]
        BottomRight
    }

    /// <summary>
    /// Auto is 0, so a field that was never assigned holds Auto rather than UTC or Local.
    /// </summary>
    public enum RoundTripDateConversion {
        Auto,
        UTC,
        Local
    }

    /// <summary>
    /// This has the same members in the same order as RowSelectionAnimationMode, so like-named
    /// members share a value. Reordering either enum breaks that match.
    /// </summary>
    public enum RowHoverAnimationMode {
        Auto,
        None,
        ColorBlend
    }

    public enum RowPinningPosition {
        Top,
        Bottom
    }

    public enum RowSelectionAnimationMode {
        Auto,
        None,
        ColorBlend
    }

    /// <summary>
    /// None is last, with value 6, not 0. The default value of this type is Auto.
    /// </summary>
    public enum ScatterItemSearchMode {
        Auto,
        ClosestVisiblePoint,
        ClosestPoint,
        ClosestVisiblePointOnClosestLine,
        ClosestPointOnClosestLine,
        TopVisiblePoint,
        None
    }

    public enum ScrollbarStyle {
        Default,
        Fading,
        Thin,
        Hidden
    }

    public enum SelectionRangeDirection {
        None,
        Backward,
        Forward
    }

    public delegate bool SerializationFilter(string name, string property);

    public enum SeriesHighlightedValuesDisplayMode {
        Auto,
        Hidden,
        Overlay
    }

    public enum SeriesHighlightingBehavior {
        Auto,
        DirectlyOver,
        NearestItems,
        NearestItemsRetainMainShapes,
        NearestItemsAndSeries,
    }

    public enum SeriesHighlightingMode {
        Auto,
        None,
        BrightenSpecific,
        Brighten,
        FadeOthersSpecific,
        FadeOthers
    }

    public enum SeriesHitTestMode {
        Auto,
        Computational,
        ColorEncoded
    }

    public enum SeriesOutlineMode {
        Auto,
        Visible,
        Collapsed
    }

    public enum SeriesPlotAreaMarginHorizontalMode {
        Auto,
        LeftMarginRightMargin,
        LeftBufferRightBuffer,
        LeftMarginRightBuffer,
        LeftBufferRightMargin,
        None
    }

    public enum SeriesPlotAreaMarginVerticalMode {
        Auto,
        BottomMarginTopMargin,
        BottomBufferTopBuffer,
        BottomMarginTopBuffer,
        BottomBufferTopMargin,
        None
    }

    public enum SeriesSelectionBehavior {
        Auto,
        PerDataItemMultiSelect,
        PerDataItemSingleSelect,
        PerSeriesAndDataItemMultiSelect,
        PerSeriesAndDataItemSingleSelect,
        PerSeriesAndDataItemGlobalSingleSelect,
        PerSeriesMultiSelect,
        PerSeriesSingleSelect,
    }

    public enum SeriesSelectionMode {
        Auto,
        None,
        Brighten,
        FadeOthers,
        GrayscaleOthers,
        FocusColorThickOutline,
        FocusColorOutline,
        SelectionColorThickOutline,
        SelectionColorOutline,
        FocusColorFill,
        SelectionColorFill,
        ThickOutline,
    }

    public enum SeriesViewerHorizontalScrollbarPosition {
        Auto,
        InsideBottom,
        InsideTop
    }

    /// <summary>
    /// None is 0 here and is therefore the default.
    /// </summary>
    public enum SeriesViewerScrollbarMode {
        None,
        Fading,
        FadeToLine,
        Persistent
    }

    public enum SeriesViewerVerticalScrollbarPosition {
        Auto,
        InsideLeft,
        InsideRight
    }

    public enum SeriesVisibleRangeMode {
        Auto,
        ValuesOnly,
        IncludeReferenceValue,
    }

    /// <summary>
    /// None is 4 and Auto is 0, so the default is Auto.
    /// </summary>
    public enum ShapeItemSearchMode {
        Auto,
        ClosestBoundingBox,
        ClosestShape,
        ClosestPointOnClosestShape,
        None
    }

    public enum SliceSelectionMode {
        Manual,
        Single,
        Multiple
    }

    /// <summary>
    /// Identifiers can't begin with a digit or a minus sign, so the rotations are spelled as words
    /// and the numeric text lives in WCEnumName: Zero is "0" and NegativeNinety is "-90".
    /// </summary>
    public enum SliderTickLabelRotation {
        [WCEnumName("0")]
        Zero,
        [WCEnumName("90")]
        Ninety,
        [WCEnumName("-90")]
        NegativeNinety
    }

    public enum SliderTickOrientation {
        End,
        Mirror,
        Start
    }

    /// <summary>
    /// Unset is the last member (3), so default(SortIndicatorStyle) is Default, not Unset.
    /// </summary>
    public enum SortIndicatorStyle {
        Default,
        FadingUpDownArrows,
        FadingSimpleUpDownArrows,
        Unset
    }

    /// <summary>
    /// None is 4, so a zero-initialized SortMode means SortByOneColumnOnly. Test for None by name
    /// rather than for 0.
    /// </summary>
    public enum SortMode {
        SortByOneColumnOnly,
        SortByMultipleColumns,
        SortByOneColumnOnlyTriState,
        SortByMultipleColumnsTriState,
        None
    }

    /// <summary>
    /// Unlike SortMode, None is 0 here, so an unassigned direction reads as None.
    /// </summary>
    public enum SortingDirection {
        None,
        Asc,
        Desc
    }

    public enum SortingOptionsMode {
        Single,
        Multiple
    }

    public enum SparklineDisplayType {
        Line,
        Area,
        Column,
        WinLoss
    }

    public enum SplineType {
        Natural,
        Clamped
    }

    public enum SplitPaneOrientation {
        [WCEnumName("horizontal")]
        Horizontal,
        [WCEnumName("vertical")]
        Vertical
    }

    public enum StepperOrientation {
        Horizontal,
        Vertical
    }

    public enum StepperStepType {
        Full,
        Indicator,
        Title
    }

    public enum StepperTitlePosition {
        Auto,
        Bottom,
        Top,
        End,
        Start
    }

    public enum StepperVerticalAnimation {
        Grow,
        Fade,
        None
    }

    public enum StyleVariant {
        Primary,
        Info,
        Success,
        Warning,
        Danger
    }

    public enum SummaryScope {
        Both,
        Root,
        Groups,
        None
    }

    /// <summary>
    /// Every change kind comes as a void call and a Task-returning twin. The index is the item's
    /// position, and a set carries both the replaced and the replacing item.
    /// </summary>
    public interface SupportsDataChangeNotifications {
        /// <summary>
        /// This is the Task-returning form of NotifySetItem below and takes the same arguments.
        /// </summary>
        public System.Threading.Tasks.Task NotifySetItemAsync ( int index, object oldItem, object newItem ) ;

        /// <summary>
        /// Notify that the row data has changed.
        /// </summary>
        public void NotifySetItem ( int index, object oldItem, object newItem ) ;

        /// <summary>
        /// Notify that all the row data has been cleared.
        /// </summary>
        public System.Threading.Tasks.Task NotifyClearItemsAsync () ;

        /// <summary>
        /// Notify that all the row data has been cleared.
        /// </summary>
        public void NotifyClearItems () ;

        /// <summary>
        /// Notify that new row data has been inserted.
        /// </summary>
        public System.Threading.Tasks.Task NotifyInsertItemAsync ( int index, object newItem ) ;

        /// <summary>
        /// Notify that new row data has been inserted.
        /// </summary>
        public void NotifyInsertItem ( int index, object newItem ) ;

        /// <summary>
        /// Notify that existing row data has been removed.
        /// </summary>
        public System.Threading.Tasks.Task NotifyRemoveItemAsync ( int index, object oldItem ) ;

        /// <summary>
        /// Notify that existing row data has been removed.
        /// </summary>
        public void NotifyRemoveItem ( int index, object oldItem ) ;

    }

    /// <summary>
    /// Reports a change in the expanded state of the row at index, passing the state both before
    /// and after.
    /// </summary>
    public interface SupportsExpansionChangeNotifications {
        public System.Threading.Tasks.Task NotifyRowExpansionChangedAsync ( int index, bool oldState, bool newState ) ;

        /// <summary>
        /// Notify that a data object has had a change in IsExpanded state.
        /// </summary>
        public void NotifyRowExpansionChanged ( int index, bool oldState, bool newState ) ;

    }

    public enum SweepDirection {
        Counterclockwise,
        Clockwise
    }

    public enum TabsActivation {
        Auto,
        Manual
    }

    public enum TabsAlignment {
        Start,
        End,
        Center,
        Justify
    }

    public enum TextCellLineBreakMode {
        Ellipsis,
        NoWrap,
        WordWrap,
        CharacterWrap
    }

    public enum TextIconSetBuiltInTypes {
        ThreeArrows,
        CheckOrDashOrX,
        ThreeBoxes,
        ThreeFaces,
    }

    /// <summary>
    /// Vertical is 0, so the default resize mode is Vertical rather than Auto or None.
    /// </summary>
    public enum TextareaResize {
        Vertical,
        Auto,
        None
    }

    public enum TextareaWrap {
        Soft,
        Hard,
        Off
    }

    /// <summary>
    /// Only TileHeader has a WCEnumName, because "tile-header" contains a hyphen and can't be an
    /// identifier. None and Tile carry no attribute.
    /// </summary>
    public enum TileManagerDragMode {
        None,
        [WCEnumName("tile-header")]
        TileHeader,
        Tile
    }

    public enum TileManagerResizeMode {
        None,
        Hover,
        Always
    }

    public enum TimeAxisDisplayType {
        Continuous,
        Discrete
    }

    /// <summary>
    /// Units run from smallest to largest, with Ticks as 0 and Years as 8, so comparing values
    /// orders the units by size.
    /// </summary>
    public enum TimeAxisIntervalType {
        Ticks,
        Milliseconds,
        Seconds,
        Minutes,
        Hours,
        Days,
        Weeks,
        Months,
        Years
    }

    public enum TimeAxisLabellingMode {
        Auto,
        Normal,
        Compressed
    }

    public enum TitlesPosition {
        ScaleStart,
        ScaleEnd
    }

    public enum ToggleLabelPosition {
        After,
        Before
    }

    public enum ToolActionButtonDisplayType {
        Raised,
        Flat,
        Outlined
    }

    public enum ToolActionButtonGroupDisplayType {
        Flat,
        Outlined
    }

    /// <summary>
    /// This has the same members in the same order as ToolActionButtonDisplayType; Raised is 0 in
    /// both.
    /// </summary>
    public enum ToolActionButtonInfoDisplayType {
        Raised,
        Flat,
        Outlined
    }

    public enum ToolActionCheckboxListIndexType {
        Selected,
        DeSelected
    }

    public enum ToolActionFieldSelectorEventType {
        Change,
        AggregationChange
    }

    /// <summary>
    /// This has the same members and values as ToolActionFieldSelectorType: Label is 0 and Value is
    /// 1.
    /// </summary>
    public enum ToolActionFieldSelectorInfoType {
        Label,
        Value,
    }

    public enum ToolActionFieldSelectorType {
        Label,
        Value
    }

    public enum ToolActionInfoDensity {
        Auto,
        Comfortable,
        Cosy,
        Compact,
        Minimal
    }

    public enum ToolActionType {
        Unknown,
        GroupHeader,
        Checkbox,
        IconButton,
        Label,
        NumberInput,
        Radio,
        Separator,
        IconMenu,
        Button,
        SubPanel,
        CheckboxList,
        FieldSelector,
        ButtonPair,
        Combo,
        TextInput,
        ColorEditor
    }

    /// <summary>
    /// Completed is 0, so a state that was never set reads as Completed, not Pending.
    /// </summary>
    public enum ToolCommandExecutionState {
        Completed,
        Failed,
        Pending
    }

    public enum ToolCommandStateType {
        VisibilityChanged,
        IsDisabledChanged,
        ValueChanged
    }

    public enum ToolContextBindingMode {
        OneWay,
        TwoWay
    }

    public enum ToolContextValueType {
        Brush,
        BrushCollection,
        Color,
        StringValue,
        DoubleValue,
        BoolValue,
        IntValue,
        Data
    }

    public enum ToolPanelOrientation {
        Vertical,
        Horizontal,
        HorizontalWrapped
    }

    /// <summary>
    /// None is 3, not 0, so the default value is Default.
    /// </summary>
    public enum ToolTipType {
        Default,
        Item,
        Category,
        None,
        Data
    }

    /// <summary>
    /// This has the same members in the same order as ToolPanelOrientation.
    /// </summary>
    public enum ToolbarOrientation {
        Vertical,
        Horizontal,
        HorizontalWrapped
    }

    public enum TransactionEvent {
        Undo,
        Redo,
        Clear,
        Add,
        End,
        Commit,
    }

    /// <summary>
    /// Pending is 0 and therefore the default.
    /// </summary>
    public enum TransactionPendingState {
        Pending,
        Accept,
        Reject
    }

    public enum TransactionType {
        Add,
        Update,
        Delete
    }

    public enum TransitionInSpeedType {
        Auto,
        Normal,
        ValueScaled,
        IndexScaled,
        Random
    }

    /// <summary>
    /// This mirrors TransitionInSpeedType member for member, from Auto as 0 through Random as 4.
    /// </summary>
    public enum TransitionOutSpeedType {
        Auto,
        Normal,
        ValueScaled,
        IndexScaled,
        Random
    }

    public enum TreeSelection {
        None,
        Multiple,
        Cascade
    }

    public enum TreemapFillScaleMode {
        Sum,
        GlobalSum,
        Value,
        GlobalValue
    }

    public enum TreemapHeaderDisplayMode {
        Auto,
        Header,
        Overlay
    }

    public enum TreemapHighlightedValueDisplayMode {
        Auto,
        Overlay,
        Hidden
    }

    public enum TreemapHighlightingMode {
        Auto,
        None,
        Brighten,
        FadeOthers
    }

    public enum TreemapLabelHorizontalFitMode {
        Auto,
        Ellipsis,
        Hide
    }

    public enum TreemapLabelVerticalFitMode {
        Auto,
        Show,
        Hide
    }

    public enum TreemapLayoutType {
        Squarified,
        SliceAndDice,
        Stripped
    }

    public enum TreemapNodeStyleMappingTargetType {
        All,
        Parent,
        Child
    }

    public enum TreemapOrientation {
        Horizontal,
        Vertical
    }

    public enum TreemapValueMappingMode {
        Sum,
        Value,
        CustomValue
    }

    /// <summary>
    /// None is 0, so having no trend line is the default.
    /// </summary>
    public enum TrendLineType {
        None,
        LinearFit,
        QuadraticFit,
        CubicFit,
        QuarticFit,
        QuinticFit,
        LogarithmicFit,
        ExponentialFit,
        PowerLawFit,
        SimpleAverage,
        ExponentialAverage,
        ModifiedAverage,
        CumulativeAverage,
        WeightedAverage
    }

    public enum UnknownValuePlotting {
        LinearInterpolate,
        DontPlot,
    }

    /// <summary>
    /// The members and their WCEnumName strings match the first four of ResizerLocation.
    /// </summary>
    public enum UnpinnedLocation {
        [WCEnumName("top")]
        Top,
        [WCEnumName("bottom")]
        Bottom,
        [WCEnumName("left")]
        Left,
        [WCEnumName("right")]
        Right
    }

    /// <summary>
    /// VALID is 0, so an unassigned status reads as VALID.
    /// </summary>
    public enum ValidationStatus {
        VALID,
        INVALID
    }

    /// <summary>
    /// Auto is last (4), so the default is OutsideLeft and an unset location is not Auto.
    /// </summary>
    public enum ValueAxisLabelLocation {
        OutsideLeft,
        OutsideRight,
        InsideLeft,
        InsideRight,
        Auto
    }

    public enum ValueLayerValueMode {
        Auto,
        Minimum,
        Maximum,
        Average,
        GlobalMinimum,
        GlobalMaximum,
        GlobalAverage
    }

    public enum VerticalAlignment {
        Top,
        Center,
        Bottom,
        Stretch
    }

    public enum ViewerSurfaceUsage {
        Normal,
        Minimal
    }

    public enum Visibility {
        Visible,
        Collapsed
    }

    /// <summary>
    /// The values run from Sunday as 0 to Saturday as 6, the same numbering as System.DayOfWeek.
    /// </summary>
    public enum WeekDays {
        Sunday,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday
    }

    public enum WindowResponse {
        Deferred,
        Immediate
    }

    /// <summary>
    /// Auto is 4 here too, so default(XAxisLabelLocation) is OutsideTop.
    /// </summary>
    public enum XAxisLabelLocation {
        OutsideTop,
        OutsideBottom,
        InsideTop,
        InsideBottom,
        Auto
    }

    public enum YAxisLabelLocation {
        OutsideLeft,
        OutsideRight,
        InsideLeft,
        InsideRight,
        Auto
    }

    public enum ZoomCoercionMode {
        Auto,
        AxisConstrained,
        Unconstrained
    }

    public enum ZoomSliderOrientation {
        Horizontal,
        Vertical
    }
}
