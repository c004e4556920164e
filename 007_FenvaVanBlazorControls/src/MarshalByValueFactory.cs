namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Both members are static and the class keeps no fields, so creating an instance of it gains
    /// nothing. The class is public but both methods are internal, so only code in this assembly
    /// can call them. The two switches are keyed by the same exact type-name strings and list the
    /// same names, aliases included. That match is the one rule this class relies on.
    /// </summary>
    public class MarshalByValueFactory
    {
        /// <summary>
        /// Returns true only for the names listed below; null, an empty string, a name in different
        /// letter case and any unlisted name all give false. Every name that gives true here also
        /// has a case in CreateInstance, so a caller that gets true can count on a non-null object
        /// from CreateInstance for the same string. A name added here without its CreateInstance
        /// case would give true here and then null there. A name added there but not here would
        /// build an object for a type this method reports as not copied by value. Add, remove and
        /// rename names in both methods together, with the same spelling.
        /// </summary>
        internal static bool MustMarshalByValue(string typeName)
        {
            // Matching on a string uses ordinal, case-sensitive equality, so "column" or "COLUMN"
            // does not match "Column". A null typeName matches no case label and falls to default
            // without throwing.
            switch (typeName)
            {
                // Case order has no effect on the result, because each label is a distinct
                // constant. Listing the same name twice in one switch is a compile error. To give
                // a type a second spelling, add another label to its existing group.
                case "CalendarDate":
                    return true;
                case "CalendarFormatOptions":
                    return true;
                // CellInfo and CellModel share one arm. Throughout this switch each *Model name is
                // grouped with its *Info partner. CreateInstance maps both to the *Info class, so
                // keep each pair together in both methods.
                case "CellInfo":
                case "CellModel":
                    return true;
                case "CellKey":
                    return true;
                case "CellRange":
                    return true;
                case "ChartGroupDescription":
                    return true;
                case "ChartSelection":
                    return true;
                case "ChartSortDescription":
                    return true;
                case "ChartSummaryDescription":
                    return true;
                case "ColumnGroupDescription":
                    return true;
                case "ColumnSortDescription":
                    return true;
                case "ColumnSummaryDescription":
                    return true;
                case "ColumnWidth":
                    return true;
                case "ComboBoxColumn":
                    return true;
                case "DashboardTileGroupDescription":
                    return true;
                case "DashboardTileSortDescription":
                    return true;
                case "DashboardTileSummaryDescription":
                    return true;
                case "DataContext":
                    return true;
                case "DataGridColumn":
                    return true;
                // "DefaultSummaryResult" is an alias of "DataGridSummaryResult" and is not a
                // separate type. Keep the two labels together here and in CreateInstance.
                case "DataGridSummaryResult":
                case "DefaultSummaryResult":
                    return true;
                case "DataSourceAggregatedResult":
                    return true;
                case "DataSourceGroupDescription":
                    return true;
                case "DataSourceSortDescription":
                    return true;
                case "DataSourceSpecialRow":
                    return true;
                case "DataSourceSummaryDescription":
                    return true;
                case "DateTimeCellInfo":
                case "DateTimeCellModel":
                    return true;
                case "DateTimeColumn":
                    return true;
                case "DateTimeFormatSpecifier":
                    return true;
                case "EditRowDefinition":
                    return true;
                case "EditorCellInfo":
                case "EditorCellModel":
                    return true;
                case "EditorDefinition":
                    return true;
                case "EditorRowCellInfo":
                case "EditorRowCellModel":
                    return true;
                case "FilterCellInfo":
                case "FilterCellModel":
                    return true;
                case "FilterExpression":
                    return true;
                case "FilterOperand":
                    return true;
                case "FilterRowDefinition":
                    return true;
                case "FocusOptions":
                    return true;
                case "FormatSpecifier":
                    return true;
                case "FunctionFilterExpression":
                    return true;
                case "FunnelSliceDataContext":
                    return true;
                case "GridCellPosition":
                    return true;
                case "Header":
                    return true;
                case "ImageCellInfo":
                case "ImageCellModel":
                    return true;
                case "ImageColumn":
                    return true;
                // Each relative-date expression name is its own entry with no alias. Last, This
                // and Next forms of one period are three separate names, each of which must be
                // listed.
                case "LastMonthExpression":
                    return true;
                case "LastQuarterExpression":
                    return true;
                case "LastWeekExpression":
                    return true;
                case "LastYearExpression":
                    return true;
                case "LayoutPrimaryKeyValue":
                    return true;
                case "ListPanelPrimaryKeyValue":
                    return true;
                case "LiteralFilterExpression":
                    return true;
                case "NextMonthExpression":
                    return true;
                case "NextQuarterExpression":
                    return true;
                case "NextWeekExpression":
                    return true;
                case "NextYearExpression":
                    return true;
                case "NumberFormatSpecifier":
                    return true;
                case "NumericCellInfo":
                case "NumericCellModel":
                    return true;
                case "NumericColumn":
                    return true;
                case "OffsettableWeekExpression":
                    return true;
                case "OperationFilterExpression":
                    return true;
                case "OthersCategoryContext":
                    return true;
                case "PieSliceDataContext":
                    return true;
                case "PrimaryKeyValue":
                    return true;
                case "PropertyReferenceFilterExpression":
                    return true;
                // Q1 to Q4 are four separate names, and there is no single name that covers all
                // four quarters.
                case "Q1Expression":
                    return true;
                case "Q2Expression":
                    return true;
                case "Q3Expression":
                    return true;
                case "Q4Expression":
                    return true;
                case "RowSeparatorInfo":
                case "RowSeparatorModel":
                    return true;
                case "SectionHeaderCellInfo":
                case "SectionHeaderCellModel":
                    return true;
                // Placed here, out of alphabetical order, so that it shares an arm with
                // "SectionInformation", its alias.
                case "DefaultSectionInformation":
                case "SectionInformation":
                    return true;
                case "SeriesMatcher":
                    return true;
                case "SummaryCellInfo":
                case "SummaryCellModel":
                    return true;
                case "TemplateCellInfo":
                case "TemplateCellModel":
                    return true;
                case "TemplateColumn":
                    return true;
                case "TemplateHeader":
                    return true;
                case "TemplateHeaderCellInfo":
                case "TemplateHeaderCellModel":
                    return true;
                case "TemplateSectionHeaderCellInfo":
                case "TemplateSectionHeaderCellModel":
                    return true;
                case "TextCellInfo":
                case "TextCellModel":
                    return true;
                case "TextColumn":
                    return true;
                case "TextHeader":
                    return true;
                case "TextHeaderCellInfo":
                case "TextHeaderCellModel":
                    return true;
                case "ThisMonthExpression":
                    return true;
                case "ThisQuarterExpression":
                    return true;
                case "ThisWeekExpression":
                    return true;
                case "ThisYearExpression":
                    return true;
                case "TodayExpression":
                    return true;
                case "TomorrowExpression":
                    return true;
                case "ToolActionButtonInfo":
                    return true;
                case "ToolActionButtonPairInfo":
                    return true;
                case "ToolActionCheckboxInfo":
                    return true;
                case "ToolActionCheckboxListInfo":
                    return true;
                case "ToolActionColorEditorInfo":
                    return true;
                case "ToolActionComboInfo":
                    return true;
                case "ToolActionFieldSelectorAggregation":
                    return true;
                case "ToolActionFieldSelectorInfo":
                    return true;
                case "ToolActionFieldSelectorSelectedAggregation":
                    return true;
                case "ToolActionGroupHeaderInfo":
                    return true;
                case "ToolActionIconButtonInfo":
                    return true;
                case "ToolActionIconMenuInfo":
                    return true;
                case "ToolActionInfo":
                    return true;
                case "ToolActionLabelInfo":
                    return true;
                case "ToolActionNumberInputInfo":
                    return true;
                case "ToolActionRadioInfo":
                    return true;
                case "ToolActionSeparatorInfo":
                    return true;
                case "ToolActionSubPanelInfo":
                    return true;
                case "ToolActionTextInputInfo":
                    return true;
                case "ToolCommand":
                    return true;
                case "ToolCommandArgument":
                    return true;
                case "ToolContextBindingInfo":
                    return true;
                case "VerticalSeparatorCellInfo":
                case "VerticalSeparatorCellModel":
                    return true;
                // From here on almost every name also appears with a "Web" prefix, and both
                // spellings give true. Removing one label makes only that spelling give false
                // while its partner still gives true. Drop both labels, or neither, so the two
                // spellings of a type stay consistent.
                case "ActiveNodeChangeEventArgs":
                case "WebActiveNodeChangeEventArgs":
                    return true;
                // Each *Detail name is its own entry, not an alias of the matching EventArgs name.
                // Listing one of the two does not cover the other.
                case "ActiveNodeChangeEventArgsDetail":
                case "WebActiveNodeChangeEventArgsDetail":
                    return true;
                case "ActivePaneEventArgs":
                case "WebActivePaneEventArgs":
                    return true;
                case "ActivePaneEventArgsDetail":
                case "WebActivePaneEventArgsDetail":
                    return true;
                case "ActiveStepChangedEventArgs":
                case "WebActiveStepChangedEventArgs":
                    return true;
                case "ActiveStepChangedEventArgsDetail":
                case "WebActiveStepChangedEventArgsDetail":
                    return true;
                case "ActiveStepChangingEventArgs":
                case "WebActiveStepChangingEventArgs":
                    return true;
                case "ActiveStepChangingEventArgsDetail":
                case "WebActiveStepChangingEventArgsDetail":
                    return true;
                case "BaseEventArgs":
                case "WebBaseEventArgs":
                    return true;
                case "BaseEventArgsDetail":
                case "WebBaseEventArgsDetail":
                    return true;
                case "CancelableBrowserEventArgs":
                case "WebCancelableBrowserEventArgs":
                    return true;
                case "CancelableBrowserEventArgsDetail":
                case "WebCancelableBrowserEventArgsDetail":
                    return true;
                case "CancelableEventArgs":
                case "WebCancelableEventArgs":
                    return true;
                case "CancelableEventArgsDetail":
                case "WebCancelableEventArgsDetail":
                    return true;
                case "CellTemplateContext":
                case "WebCellTemplateContext":
                    return true;
                case "CellType":
                case "WebCellType":
                    return true;
                case "CheckboxChangeEventArgs":
                case "WebCheckboxChangeEventArgs":
                    return true;
                case "CheckboxChangeEventArgsDetail":
                case "WebCheckboxChangeEventArgsDetail":
                    return true;
                case "Column":
                case "WebColumn":
                    return true;
                case "ColumnComponentEventArgs":
                case "WebColumnComponentEventArgs":
                    return true;
                case "ColumnExportingEventArgs":
                case "WebColumnExportingEventArgs":
                    return true;
                case "ColumnExportingEventArgsDetail":
                case "WebColumnExportingEventArgsDetail":
                    return true;
                case "ColumnGroup":
                case "WebColumnGroup":
                    return true;
                case "ColumnLayout":
                case "WebColumnLayout":
                    return true;
                case "ColumnMovingEndEventArgs":
                case "WebColumnMovingEndEventArgs":
                    return true;
                case "ColumnMovingEndEventArgsDetail":
                case "WebColumnMovingEndEventArgsDetail":
                    return true;
                case "ColumnMovingEventArgs":
                case "WebColumnMovingEventArgs":
                    return true;
                case "ColumnMovingEventArgsDetail":
                case "WebColumnMovingEventArgsDetail":
                    return true;
                case "ColumnMovingStartEventArgs":
                case "WebColumnMovingStartEventArgs":
                    return true;
                case "ColumnMovingStartEventArgsDetail":
                case "WebColumnMovingStartEventArgsDetail":
                    return true;
                case "ColumnResizeEventArgs":
                case "WebColumnResizeEventArgs":
                    return true;
                case "ColumnResizeEventArgsDetail":
                case "WebColumnResizeEventArgsDetail":
                    return true;
                case "ColumnSelectionEventArgs":
                case "WebColumnSelectionEventArgs":
                    return true;
                case "ColumnSelectionEventArgsDetail":
                case "WebColumnSelectionEventArgsDetail":
                    return true;
                case "ColumnState":
                case "WebColumnState":
                    return true;
                case "ColumnTemplateContext":
                case "WebColumnTemplateContext":
                    return true;
                case "ColumnToggledEventArgs":
                case "WebColumnToggledEventArgs":
                    return true;
                case "ColumnToggledEventArgsDetail":
                case "WebColumnToggledEventArgsDetail":
                    return true;
                case "ColumnVisibilityChangedEventArgs":
                case "WebColumnVisibilityChangedEventArgs":
                    return true;
                case "ColumnVisibilityChangedEventArgsDetail":
                case "WebColumnVisibilityChangedEventArgsDetail":
                    return true;
                case "ColumnVisibilityChangingEventArgs":
                case "WebColumnVisibilityChangingEventArgs":
                    return true;
                case "ColumnVisibilityChangingEventArgsDetail":
                case "WebColumnVisibilityChangingEventArgsDetail":
                    return true;
                case "ColumnsAutoGeneratedEventArgs":
                case "WebColumnsAutoGeneratedEventArgs":
                    return true;
                case "ColumnsAutoGeneratedEventArgsDetail":
                case "WebColumnsAutoGeneratedEventArgsDetail":
                    return true;
                case "ComboChangeEventArgs":
                case "WebComboChangeEventArgs":
                    return true;
                case "ComboChangeEventArgsDetail":
                case "WebComboChangeEventArgsDetail":
                    return true;
                case "ComponentBoolValueChangedEventArgs":
                case "WebComponentBoolValueChangedEventArgs":
                    return true;
                case "ComponentDateValueChangedEventArgs":
                case "WebComponentDateValueChangedEventArgs":
                    return true;
                case "ComponentValueChangedEventArgs":
                case "WebComponentValueChangedEventArgs":
                    return true;
                case "ContentPane":
                case "WebContentPane":
                    return true;
                // This detail name has no "EventArgs" in it, unlike most *EventArgsDetail names.
                // "DimensionsChangeEventArgsDetail" is not listed and gives false.
                case "DimensionsChangeDetail":
                case "WebDimensionsChangeDetail":
                    return true;
                case "DimensionsChangeEventArgs":
                case "WebDimensionsChangeEventArgs":
                    return true;
                case "DockManagerLayout":
                case "WebDockManagerLayout":
                    return true;
                case "DockManagerPane":
                case "WebDockManagerPane":
                    return true;
                case "DockManagerPoint":
                case "WebDockManagerPoint":
                    return true;
                case "DockPaneAction":
                case "WebDockPaneAction":
                    return true;
                case "DocumentHost":
                case "WebDocumentHost":
                    return true;
                case "DropdownItemComponentEventArgs":
                case "WebDropdownItemComponentEventArgs":
                    return true;
                case "ExpansionPanelComponentEventArgs":
                case "WebExpansionPanelComponentEventArgs":
                    return true;
                case "ExporterEventArgs":
                case "WebExporterEventArgs":
                    return true;
                case "ExporterEventArgsDetail":
                case "WebExporterEventArgsDetail":
                    return true;
                case "ExpressionTree":
                case "WebExpressionTree":
                    return true;
                case "FilteringEventArgs":
                case "WebFilteringEventArgs":
                    return true;
                case "FilteringEventArgsDetail":
                case "WebFilteringEventArgsDetail":
                    return true;
                case "FilteringExpression":
                case "WebFilteringExpression":
                    return true;
                case "FilteringExpressionsTree":
                case "WebFilteringExpressionsTree":
                    return true;
                case "FilteringExpressionsTreeDetail":
                case "WebFilteringExpressionsTreeDetail":
                    return true;
                case "FilteringExpressionsTreeEventArgs":
                case "WebFilteringExpressionsTreeEventArgs":
                    return true;
                case "FilteringOperation":
                case "WebFilteringOperation":
                    return true;
                case "FloatPaneAction":
                case "WebFloatPaneAction":
                    return true;
                case "FloatingPaneResizeEventArgs":
                case "WebFloatingPaneResizeEventArgs":
                    return true;
                case "FloatingPaneResizeEventArgsDetail":
                case "WebFloatingPaneResizeEventArgsDetail":
                    return true;
                case "FloatingPaneResizeMoveEventArgs":
                case "WebFloatingPaneResizeMoveEventArgs":
                    return true;
                case "FloatingPaneResizeMoveEventArgsDetail":
                case "WebFloatingPaneResizeMoveEventArgsDetail":
                    return true;
                case "ForOfDataChangeEventArgs":
                case "WebForOfDataChangeEventArgs":
                    return true;
                case "ForOfDataChangeEventArgsDetail":
                case "WebForOfDataChangeEventArgsDetail":
                    return true;
                case "ForOfDataChangingEventArgs":
                case "WebForOfDataChangingEventArgs":
                    return true;
                case "ForOfDataChangingEventArgsDetail":
                case "WebForOfDataChangingEventArgsDetail":
                    return true;
                case "ForOfState":
                case "WebForOfState":
                    return true;
                case "ForOfStateDetail":
                case "WebForOfStateDetail":
                    return true;
                case "ForOfStateEventArgs":
                case "WebForOfStateEventArgs":
                    return true;
                case "GridCellEventArgs":
                case "WebGridCellEventArgs":
                    return true;
                case "GridCellEventArgsDetail":
                case "WebGridCellEventArgsDetail":
                    return true;
                case "GridCellIdentifier":
                case "WebGridCellIdentifier":
                    return true;
                case "GridClipboardEventDetail":
                case "WebGridClipboardEventDetail":
                    return true;
                // The doubled word in "GridClipboardEventEventArgs" is part of the name.
                // "GridClipboardEventArgs" is not listed and gives false.
                case "GridClipboardEventEventArgs":
                case "WebGridClipboardEventEventArgs":
                    return true;
                case "GridContextMenuEventArgs":
                case "WebGridContextMenuEventArgs":
                    return true;
                case "GridContextMenuEventArgsDetail":
                case "WebGridContextMenuEventArgsDetail":
                    return true;
                case "GridCreatedEventArgs":
                case "WebGridCreatedEventArgs":
                    return true;
                case "GridCreatedEventArgsDetail":
                case "WebGridCreatedEventArgsDetail":
                    return true;
                case "GridEditDoneEventArgs":
                case "WebGridEditDoneEventArgs":
                    return true;
                case "GridEditDoneEventArgsDetail":
                case "WebGridEditDoneEventArgsDetail":
                    return true;
                case "GridEditEventArgs":
                case "WebGridEditEventArgs":
                    return true;
                case "GridEditEventArgsDetail":
                case "WebGridEditEventArgsDetail":
                    return true;
                case "GridEmptyTemplateContext":
                case "WebGridEmptyTemplateContext":
                    return true;
                case "GridFormGroupCreatedEventArgs":
                case "WebGridFormGroupCreatedEventArgs":
                    return true;
                case "GridFormGroupCreatedEventArgsDetail":
                case "WebGridFormGroupCreatedEventArgsDetail":
                    return true;
                case "GridHeaderTemplateContext":
                case "WebGridHeaderTemplateContext":
                    return true;
                case "GridKeydownEventArgs":
                case "WebGridKeydownEventArgs":
                    return true;
                case "GridKeydownEventArgsDetail":
                case "WebGridKeydownEventArgsDetail":
                    return true;
                case "GridMasterDetailContext":
                case "WebGridMasterDetailContext":
                    return true;
                case "GridPaginatorTemplateContext":
                case "WebGridPaginatorTemplateContext":
                    return true;
                case "GridRowDragGhostContext":
                case "WebGridRowDragGhostContext":
                    return true;
                case "GridRowEditActionsTemplateContext":
                case "WebGridRowEditActionsTemplateContext":
                    return true;
                case "GridRowEditTextTemplateContext":
                case "WebGridRowEditTextTemplateContext":
                    return true;
                case "GridRowEventArgs":
                case "WebGridRowEventArgs":
                    return true;
                case "GridRowEventArgsDetail":
                case "WebGridRowEventArgsDetail":
                    return true;
                case "GridRowTemplateContext":
                case "WebGridRowTemplateContext":
                    return true;
                case "GridScrollEventArgs":
                case "WebGridScrollEventArgs":
                    return true;
                case "GridScrollEventArgsDetail":
                case "WebGridScrollEventArgsDetail":
                    return true;
                case "GridSelectionRange":
                case "WebGridSelectionRange":
                    return true;
                case "GridSelectionRangeDetail":
                case "WebGridSelectionRangeDetail":
                    return true;
                case "GridSelectionRangeEventArgs":
                case "WebGridSelectionRangeEventArgs":
                    return true;
                case "GridStateCollection":
                case "WebGridStateCollection":
                    return true;
                case "GridStateInfo":
                case "WebGridStateInfo":
                    return true;
                case "GridStateInfoDetail":
                case "WebGridStateInfoDetail":
                    return true;
                case "GridStateInfoEventArgs":
                case "WebGridStateInfoEventArgs":
                    return true;
                case "GridTemplateContext":
                case "WebGridTemplateContext":
                    return true;
                case "GridToolbarExportEventArgs":
                case "WebGridToolbarExportEventArgs":
                    return true;
                case "GridToolbarExportEventArgsDetail":
                case "WebGridToolbarExportEventArgsDetail":
                    return true;
                case "GridToolbarTemplateContext":
                case "WebGridToolbarTemplateContext":
                    return true;
                case "GridValidationStatusEventArgs":
                case "WebGridValidationStatusEventArgs":
                    return true;
                case "GridValidationStatusEventArgsDetail":
                case "WebGridValidationStatusEventArgsDetail":
                    return true;
                case "GroupByExpandStateEventArgs":
                case "WebGroupByExpandStateEventArgs":
                    return true;
                case "GroupByRowSelectorTemplateContext":
                case "WebGroupByRowSelectorTemplateContext":
                    return true;
                case "GroupByRowTemplateContext":
                case "WebGroupByRowTemplateContext":
                    return true;
                case "GroupingDoneEventArgs":
                case "WebGroupingDoneEventArgs":
                    return true;
                case "GroupingDoneEventArgsDetail":
                case "WebGroupingDoneEventArgsDetail":
                    return true;
                case "GroupingExpression":
                case "WebGroupingExpression":
                    return true;
                case "GroupingExpressionEventArgs":
                case "WebGroupingExpressionEventArgs":
                    return true;
                case "GroupingState":
                case "WebGroupingState":
                    return true;
                case "HeadSelectorTemplateContext":
                case "WebHeadSelectorTemplateContext":
                    return true;
                case "IconMeta":
                case "WebIconMeta":
                    return true;
                case "LayoutChangeEventArgs":
                case "WebLayoutChangeEventArgs":
                    return true;
                case "MoveFloatingPaneAction":
                case "WebMoveFloatingPaneAction":
                    return true;
                case "MoveTabAction":
                case "WebMoveTabAction":
                    return true;
                case "NumberEventArgs":
                case "WebNumberEventArgs":
                    return true;
                // Spelled with a double "l" ("Cancellable"), unlike CancelableEventArgs and
                // RowDataCancelableEventArgs, which use a single "l". Matching is exact, so
                // "PageCancelableEventArgs" is not listed and gives false.
                case "PageCancellableEventArgs":
                case "WebPageCancellableEventArgs":
                    return true;
                case "PageCancellableEventArgsDetail":
                case "WebPageCancellableEventArgsDetail":
                    return true;
                case "PageEventArgs":
                case "WebPageEventArgs":
                    return true;
                case "PageEventArgsDetail":
                case "WebPageEventArgsDetail":
                    return true;
                case "PagingState":
                case "WebPagingState":
                    return true;
                case "PaneCloseEventArgs":
                case "WebPaneCloseEventArgs":
                    return true;
                case "PaneCloseEventArgsDetail":
                case "WebPaneCloseEventArgsDetail":
                    return true;
                case "PaneDragAction":
                case "WebPaneDragAction":
                    return true;
                case "PaneDragEndEventArgs":
                case "WebPaneDragEndEventArgs":
                    return true;
                case "PaneDragEndEventArgsDetail":
                case "WebPaneDragEndEventArgsDetail":
                    return true;
                case "PaneDragOverEventArgs":
                case "WebPaneDragOverEventArgs":
                    return true;
                case "PaneDragOverEventArgsDetail":
                case "WebPaneDragOverEventArgsDetail":
                    return true;
                case "PaneDragStartEventArgs":
                case "WebPaneDragStartEventArgs":
                    return true;
                case "PaneDragStartEventArgsDetail":
                case "WebPaneDragStartEventArgsDetail":
                    return true;
                case "PaneHeaderConnectionEventArgs":
                case "WebPaneHeaderConnectionEventArgs":
                    return true;
                case "PaneHeaderConnectionEventArgsDetail":
                case "WebPaneHeaderConnectionEventArgsDetail":
                    return true;
                case "PaneHeaderElement":
                case "WebPaneHeaderElement":
                    return true;
                case "PanePinnedEventArgs":
                case "WebPanePinnedEventArgs":
                    return true;
                case "PanePinnedEventArgsDetail":
                case "WebPanePinnedEventArgsDetail":
                    return true;
                // Double "l" again, the same as the Page names above. A single-"l" spelling of
                // this name is not listed.
                case "PinColumnCancellableEventArgs":
                case "WebPinColumnCancellableEventArgs":
                    return true;
                case "PinColumnCancellableEventArgsDetail":
                case "WebPinColumnCancellableEventArgsDetail":
                    return true;
                case "PinColumnEventArgs":
                case "WebPinColumnEventArgs":
                    return true;
                case "PinColumnEventArgsDetail":
                case "WebPinColumnEventArgsDetail":
                    return true;
                case "PinRowEventArgs":
                case "WebPinRowEventArgs":
                    return true;
                case "PinRowEventArgsDetail":
                case "WebPinRowEventArgsDetail":
                    return true;
                case "PinningConfig":
                case "WebPinningConfig":
                    return true;
                case "PivotAggregator":
                case "WebPivotAggregator":
                    return true;
                case "PivotConfiguration":
                case "WebPivotConfiguration":
                    return true;
                case "PivotConfigurationChangedEventArgs":
                case "WebPivotConfigurationChangedEventArgs":
                    return true;
                case "PivotConfigurationChangedEventArgsDetail":
                case "WebPivotConfigurationChangedEventArgsDetail":
                    return true;
                case "PivotDateDimension":
                case "WebPivotDateDimension":
                    return true;
                case "PivotDimension":
                case "WebPivotDimension":
                    return true;
                case "PivotDimensionDetail":
                case "WebPivotDimensionDetail":
                    return true;
                case "PivotDimensionEventArgs":
                case "WebPivotDimensionEventArgs":
                    return true;
                case "PivotGridValueTemplateContext":
                case "WebPivotGridValueTemplateContext":
                    return true;
                case "PivotKeys":
                case "WebPivotKeys":
                    return true;
                case "PivotValue":
                case "WebPivotValue":
                    return true;
                case "PivotValueDetail":
                case "WebPivotValueDetail":
                    return true;
                case "PivotValueEventArgs":
                case "WebPivotValueEventArgs":
                    return true;
                case "RadioChangeEventArgs":
                case "WebRadioChangeEventArgs":
                    return true;
                case "RadioChangeEventArgsDetail":
                case "WebRadioChangeEventArgsDetail":
                    return true;
                case "RangeSliderValue":
                case "WebRangeSliderValue":
                    return true;
                // Single "l" here, unlike the Page and PinColumn names. Each name must be matched
                // exactly as written.
                case "RowDataCancelableEventArgs":
                case "WebRowDataCancelableEventArgs":
                    return true;
                case "RowDataCancelableEventArgsDetail":
                case "WebRowDataCancelableEventArgsDetail":
                    return true;
                case "RowDataEventArgs":
                case "WebRowDataEventArgs":
                    return true;
                case "RowDataEventArgsDetail":
                case "WebRowDataEventArgsDetail":
                    return true;
                case "RowDragEndEventArgs":
                case "WebRowDragEndEventArgs":
                    return true;
                case "RowDragEndEventArgsDetail":
                case "WebRowDragEndEventArgsDetail":
                    return true;
                case "RowDragStartEventArgs":
                case "WebRowDragStartEventArgs":
                    return true;
                case "RowDragStartEventArgsDetail":
                case "WebRowDragStartEventArgsDetail":
                    return true;
                case "RowExportingEventArgs":
                case "WebRowExportingEventArgs":
                    return true;
                case "RowExportingEventArgsDetail":
                case "WebRowExportingEventArgsDetail":
                    return true;
                case "RowSelectionEventArgs":
                case "WebRowSelectionEventArgs":
                    return true;
                case "RowSelectionEventArgsDetail":
                case "WebRowSelectionEventArgsDetail":
                    return true;
                case "RowSelectorTemplateContext":
                case "WebRowSelectorTemplateContext":
                    return true;
                case "RowToggleEventArgs":
                case "WebRowToggleEventArgs":
                    return true;
                case "RowToggleEventArgsDetail":
                case "WebRowToggleEventArgsDetail":
                    return true;
                case "RowType":
                case "WebRowType":
                    return true;
                case "SelectItemComponentEventArgs":
                case "WebSelectItemComponentEventArgs":
                    return true;
                case "SortingEventArgs":
                case "WebSortingEventArgs":
                    return true;
                case "SortingEventArgsDetail":
                case "WebSortingEventArgsDetail":
                    return true;
                case "SortingExpression":
                case "WebSortingExpression":
                    return true;
                case "SortingExpressionEventArgs":
                case "WebSortingExpressionEventArgs":
                    return true;
                case "SplitPane":
                case "WebSplitPane":
                    return true;
                case "SummaryExpression":
                case "WebSummaryExpression":
                    return true;
                case "SummaryResult":
                case "WebSummaryResult":
                    return true;
                case "SummaryTemplateContext":
                case "WebSummaryTemplateContext":
                    return true;
                case "TabComponentEventArgs":
                case "WebTabComponentEventArgs":
                    return true;
                case "TabGroupPane":
                case "WebTabGroupPane":
                    return true;
                case "TabHeaderConnectionEventArgs":
                case "WebTabHeaderConnectionEventArgs":
                    return true;
                case "TabHeaderConnectionEventArgsDetail":
                case "WebTabHeaderConnectionEventArgsDetail":
                    return true;
                case "TabHeaderElement":
                case "WebTabHeaderElement":
                    return true;
                case "TileChangeStateEventArgs":
                case "WebTileChangeStateEventArgs":
                    return true;
                case "TileChangeStateEventArgsDetail":
                case "WebTileChangeStateEventArgsDetail":
                    return true;
                case "TileComponentEventArgs":
                case "WebTileComponentEventArgs":
                    return true;
                case "ToggleViewCancelableEventArgs":
                case "WebToggleViewCancelableEventArgs":
                    return true;
                case "ToggleViewCancelableEventArgsDetail":
                case "WebToggleViewCancelableEventArgsDetail":
                    return true;
                case "ToggleViewEventArgs":
                case "WebToggleViewEventArgs":
                    return true;
                case "ToggleViewEventArgsDetail":
                case "WebToggleViewEventArgsDetail":
                    return true;
                case "TreeGridRecord":
                case "WebTreeGridRecord":
                    return true;
                case "TreeItemComponentEventArgs":
                case "WebTreeItemComponentEventArgs":
                    return true;
                case "TreeSelectionEventArgs":
                case "WebTreeSelectionEventArgs":
                    return true;
                case "TreeSelectionEventArgsDetail":
                case "WebTreeSelectionEventArgsDetail":
                    return true;
                case "ValuesChangeDetail":
                case "WebValuesChangeDetail":
                    return true;
                case "ValuesChangeEventArgs":
                case "WebValuesChangeEventArgs":
                    return true;
                // These last three names have no "Web" alias, even though they come after the
                // Web-prefixed block. Only the spelling shown gives true.
                case "WrapperExpression":
                    return true;
                case "YearToDateExpression":
                    return true;
                case "YesterdayExpression":
                    return true;
                // Reached for null, for the empty string and for any name not spelled exactly as a
                // case above. Such a type is not copied by value, and CreateInstance returns null
                // for that same name.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Every call returns a brand-new object from a parameterless constructor, so two calls
        /// with the same name never share an instance. The caller gets a blank object it owns and
        /// can change freely. The return type is object, so the caller has to cast to the Igb class
        /// it expects. An unknown name gives null, and so do null, an empty string and a name that
        /// differs only in letter case. A direct cast of null to a class type succeeds and yields
        /// null, so an unchecked result fails later with a NullReferenceException at first member
        /// access rather than at the cast.
        /// </summary>
        internal static object CreateInstance(string typeName)
        {
            // Same matching rules as MustMarshalByValue: exact ordinal spelling, and null or empty
            // goes to default. The case list mirrors that method label for label, including every
            // alias.
            switch (typeName)
            {
                case "CalendarDate":
                    return new IgbCalendarDate();
                case "CalendarFormatOptions":
                    return new IgbCalendarFormatOptions();
                // "CellModel" builds an IgbCellInfo, the same class as "CellInfo"; no IgbCellModel
                // is created. The returned object does not record which of the two names came in.
                case "CellInfo":
                case "CellModel":
                    return new IgbCellInfo();
                case "CellKey":
                    return new IgbCellKey();
                case "CellRange":
                    return new IgbCellRange();
                case "ChartGroupDescription":
                    return new IgbChartGroupDescription();
                case "ChartSelection":
                    return new IgbChartSelection();
                case "ChartSortDescription":
                    return new IgbChartSortDescription();
                case "ChartSummaryDescription":
                    return new IgbChartSummaryDescription();
                case "ColumnGroupDescription":
                    return new IgbColumnGroupDescription();
                case "ColumnSortDescription":
                    return new IgbColumnSortDescription();
                case "ColumnSummaryDescription":
                    return new IgbColumnSummaryDescription();
                case "ColumnWidth":
                    return new IgbColumnWidth();
                case "ComboBoxColumn":
                    return new IgbComboBoxColumn();
                case "DashboardTileGroupDescription":
                    return new IgbDashboardTileGroupDescription();
                case "DashboardTileSortDescription":
                    return new IgbDashboardTileSortDescription();
                case "DashboardTileSummaryDescription":
                    return new IgbDashboardTileSummaryDescription();
                case "DataContext":
                    return new IgbDataContext();
                case "DataGridColumn":
                    return new IgbDataGridColumn();
                // Both names build an IgbDataGridSummaryResult; no class named after
                // "DefaultSummaryResult" is created. Compare "SummaryResult" further down, which
                // builds a different class.
                case "DataGridSummaryResult":
                case "DefaultSummaryResult":
                    return new IgbDataGridSummaryResult();
                case "DataSourceAggregatedResult":
                    return new IgbDataSourceAggregatedResult();
                case "DataSourceGroupDescription":
                    return new IgbDataSourceGroupDescription();
                case "DataSourceSortDescription":
                    return new IgbDataSourceSortDescription();
                case "DataSourceSpecialRow":
                    return new IgbDataSourceSpecialRow();
                case "DataSourceSummaryDescription":
                    return new IgbDataSourceSummaryDescription();
                // "DateTimeCellModel" builds an IgbDateTimeCellInfo, the same class as
                // "DateTimeCellInfo".
                case "DateTimeCellInfo":
                case "DateTimeCellModel":
                    return new IgbDateTimeCellInfo();
                case "DateTimeColumn":
                    return new IgbDateTimeColumn();
                case "DateTimeFormatSpecifier":
                    return new IgbDateTimeFormatSpecifier();
                case "EditRowDefinition":
                    return new IgbEditRowDefinition();
                // "EditorCellModel" builds an IgbEditorCellInfo; the result does not show which
                // name was used.
                case "EditorCellInfo":
                case "EditorCellModel":
                    return new IgbEditorCellInfo();
                case "EditorDefinition":
                    return new IgbEditorDefinition();
                // "EditorRowCellModel" builds an IgbEditorRowCellInfo, the same class as its *Info
                // partner.
                case "EditorRowCellInfo":
                case "EditorRowCellModel":
                    return new IgbEditorRowCellInfo();
                // "FilterCellModel" builds an IgbFilterCellInfo.
                case "FilterCellInfo":
                case "FilterCellModel":
                    return new IgbFilterCellInfo();
                case "FilterExpression":
                    return new IgbFilterExpression();
                case "FilterOperand":
                    return new IgbFilterOperand();
                case "FilterRowDefinition":
                    return new IgbFilterRowDefinition();
                case "FocusOptions":
                    return new IgbFocusOptions();
                case "FormatSpecifier":
                    return new IgbFormatSpecifier();
                case "FunctionFilterExpression":
                    return new IgbFunctionFilterExpression();
                case "FunnelSliceDataContext":
                    return new IgbFunnelSliceDataContext();
                case "GridCellPosition":
                    return new IgbGridCellPosition();
                // "Header", "TextHeader" and "TemplateHeader" each build a separate class, and
                // none of them is an alias of another.
                case "Header":
                    return new IgbHeader();
                // "ImageCellModel" builds an IgbImageCellInfo.
                case "ImageCellInfo":
                case "ImageCellModel":
                    return new IgbImageCellInfo();
                case "ImageColumn":
                    return new IgbImageColumn();
                // Each relative-date name builds its own class, for example "LastMonthExpression"
                // builds an IgbLastMonthExpression and "NextMonthExpression" builds an
                // IgbNextMonthExpression. None of these share a class.
                case "LastMonthExpression":
                    return new IgbLastMonthExpression();
                case "LastQuarterExpression":
                    return new IgbLastQuarterExpression();
                case "LastWeekExpression":
                    return new IgbLastWeekExpression();
                case "LastYearExpression":
                    return new IgbLastYearExpression();
                case "LayoutPrimaryKeyValue":
                    return new IgbLayoutPrimaryKeyValue();
                case "ListPanelPrimaryKeyValue":
                    return new IgbListPanelPrimaryKeyValue();
                case "LiteralFilterExpression":
                    return new IgbLiteralFilterExpression();
                case "NextMonthExpression":
                    return new IgbNextMonthExpression();
                case "NextQuarterExpression":
                    return new IgbNextQuarterExpression();
                case "NextWeekExpression":
                    return new IgbNextWeekExpression();
                case "NextYearExpression":
                    return new IgbNextYearExpression();
                case "NumberFormatSpecifier":
                    return new IgbNumberFormatSpecifier();
                // "NumericCellModel" builds an IgbNumericCellInfo.
                case "NumericCellInfo":
                case "NumericCellModel":
                    return new IgbNumericCellInfo();
                case "NumericColumn":
                    return new IgbNumericColumn();
                case "OffsettableWeekExpression":
                    return new IgbOffsettableWeekExpression();
                case "OperationFilterExpression":
                    return new IgbOperationFilterExpression();
                case "OthersCategoryContext":
                    return new IgbOthersCategoryContext();
                case "PieSliceDataContext":
                    return new IgbPieSliceDataContext();
                // "PrimaryKeyValue", "LayoutPrimaryKeyValue" and "ListPanelPrimaryKeyValue" each
                // build their own class.
                case "PrimaryKeyValue":
                    return new IgbPrimaryKeyValue();
                case "PropertyReferenceFilterExpression":
                    return new IgbPropertyReferenceFilterExpression();
                // Each quarter name builds its own class, so "Q1Expression" and "Q4Expression" do
                // not return the same type.
                case "Q1Expression":
                    return new IgbQ1Expression();
                case "Q2Expression":
                    return new IgbQ2Expression();
                case "Q3Expression":
                    return new IgbQ3Expression();
                case "Q4Expression":
                    return new IgbQ4Expression();
                // "RowSeparatorModel" has no "Cell" in its name and still builds an
                // IgbRowSeparatorInfo.
                case "RowSeparatorInfo":
                case "RowSeparatorModel":
                    return new IgbRowSeparatorInfo();
                // "SectionHeaderCellModel" builds an IgbSectionHeaderCellInfo.
                case "SectionHeaderCellInfo":
                case "SectionHeaderCellModel":
                    return new IgbSectionHeaderCellInfo();
                // "DefaultSectionInformation" builds an IgbSectionInformation, the same class as
                // "SectionInformation".
                case "DefaultSectionInformation":
                case "SectionInformation":
                    return new IgbSectionInformation();
                case "SeriesMatcher":
                    return new IgbSeriesMatcher();
                // "SummaryCellModel" builds an IgbSummaryCellInfo, which is unrelated to
                // IgbSummaryResult.
                case "SummaryCellInfo":
                case "SummaryCellModel":
                    return new IgbSummaryCellInfo();
                // "TemplateCellModel" builds an IgbTemplateCellInfo.
                case "TemplateCellInfo":
                case "TemplateCellModel":
                    return new IgbTemplateCellInfo();
                case "TemplateColumn":
                    return new IgbTemplateColumn();
                case "TemplateHeader":
                    return new IgbTemplateHeader();
                // "TemplateHeaderCellModel" builds an IgbTemplateHeaderCellInfo, which is a
                // separate class from the IgbTemplateHeader built just above.
                case "TemplateHeaderCellInfo":
                case "TemplateHeaderCellModel":
                    return new IgbTemplateHeaderCellInfo();
                // "TemplateSectionHeaderCellModel" builds an IgbTemplateSectionHeaderCellInfo,
                // which is separate from IgbSectionHeaderCellInfo.
                case "TemplateSectionHeaderCellInfo":
                case "TemplateSectionHeaderCellModel":
                    return new IgbTemplateSectionHeaderCellInfo();
                // "TextCellModel" builds an IgbTextCellInfo.
                case "TextCellInfo":
                case "TextCellModel":
                    return new IgbTextCellInfo();
                case "TextColumn":
                    return new IgbTextColumn();
                case "TextHeader":
                    return new IgbTextHeader();
                // "TextHeaderCellModel" builds an IgbTextHeaderCellInfo, which is separate from
                // the IgbTextHeader built just above.
                case "TextHeaderCellInfo":
                case "TextHeaderCellModel":
                    return new IgbTextHeaderCellInfo();
                case "ThisMonthExpression":
                    return new IgbThisMonthExpression();
                case "ThisQuarterExpression":
                    return new IgbThisQuarterExpression();
                case "ThisWeekExpression":
                    return new IgbThisWeekExpression();
                case "ThisYearExpression":
                    return new IgbThisYearExpression();
                case "TodayExpression":
                    return new IgbTodayExpression();
                case "TomorrowExpression":
                    return new IgbTomorrowExpression();
                case "ToolActionButtonInfo":
                    return new IgbToolActionButtonInfo();
                case "ToolActionButtonPairInfo":
                    return new IgbToolActionButtonPairInfo();
                case "ToolActionCheckboxInfo":
                    return new IgbToolActionCheckboxInfo();
                case "ToolActionCheckboxListInfo":
                    return new IgbToolActionCheckboxListInfo();
                case "ToolActionColorEditorInfo":
                    return new IgbToolActionColorEditorInfo();
                case "ToolActionComboInfo":
                    return new IgbToolActionComboInfo();
                case "ToolActionFieldSelectorAggregation":
                    return new IgbToolActionFieldSelectorAggregation();
                case "ToolActionFieldSelectorInfo":
                    return new IgbToolActionFieldSelectorInfo();
                case "ToolActionFieldSelectorSelectedAggregation":
                    return new IgbToolActionFieldSelectorSelectedAggregation();
                case "ToolActionGroupHeaderInfo":
                    return new IgbToolActionGroupHeaderInfo();
                case "ToolActionIconButtonInfo":
                    return new IgbToolActionIconButtonInfo();
                case "ToolActionIconMenuInfo":
                    return new IgbToolActionIconMenuInfo();
                case "ToolActionInfo":
                    return new IgbToolActionInfo();
                case "ToolActionLabelInfo":
                    return new IgbToolActionLabelInfo();
                case "ToolActionNumberInputInfo":
                    return new IgbToolActionNumberInputInfo();
                case "ToolActionRadioInfo":
                    return new IgbToolActionRadioInfo();
                case "ToolActionSeparatorInfo":
                    return new IgbToolActionSeparatorInfo();
                case "ToolActionSubPanelInfo":
                    return new IgbToolActionSubPanelInfo();
                case "ToolActionTextInputInfo":
                    return new IgbToolActionTextInputInfo();
                case "ToolCommand":
                    return new IgbToolCommand();
                case "ToolCommandArgument":
                    return new IgbToolCommandArgument();
                case "ToolContextBindingInfo":
                    return new IgbToolContextBindingInfo();
                case "VerticalSeparatorCellInfo":
                case "VerticalSeparatorCellModel":
                    return new IgbVerticalSeparatorCellInfo();
                // Each "Web"-prefixed name builds the same class as its unprefixed partner, and
                // that class is named after the unprefixed spelling. For example,
                // "WebActiveNodeChangeEventArgs" and "ActiveNodeChangeEventArgs" both give an
                // IgbActiveNodeChangeEventArgs. The result does not show which spelling was passed
                // in.
                case "ActiveNodeChangeEventArgs":
                case "WebActiveNodeChangeEventArgs":
                    return new IgbActiveNodeChangeEventArgs();
                // The *Detail names build their own *Detail classes. An EventArgs name and its
                // Detail name never return the same class, so each pair needs two separate cases.
                case "ActiveNodeChangeEventArgsDetail":
                case "WebActiveNodeChangeEventArgsDetail":
                    return new IgbActiveNodeChangeEventArgsDetail();
                case "ActivePaneEventArgs":
                case "WebActivePaneEventArgs":
                    return new IgbActivePaneEventArgs();
                case "ActivePaneEventArgsDetail":
                case "WebActivePaneEventArgsDetail":
                    return new IgbActivePaneEventArgsDetail();
                case "ActiveStepChangedEventArgs":
                case "WebActiveStepChangedEventArgs":
                    return new IgbActiveStepChangedEventArgs();
                case "ActiveStepChangedEventArgsDetail":
                case "WebActiveStepChangedEventArgsDetail":
                    return new IgbActiveStepChangedEventArgsDetail();
                case "ActiveStepChangingEventArgs":
                case "WebActiveStepChangingEventArgs":
                    return new IgbActiveStepChangingEventArgs();
                case "ActiveStepChangingEventArgsDetail":
                case "WebActiveStepChangingEventArgsDetail":
                    return new IgbActiveStepChangingEventArgsDetail();
                case "BaseEventArgs":
                case "WebBaseEventArgs":
                    return new IgbBaseEventArgs();
                case "BaseEventArgsDetail":
                case "WebBaseEventArgsDetail":
                    return new IgbBaseEventArgsDetail();
                case "CancelableBrowserEventArgs":
                case "WebCancelableBrowserEventArgs":
                    return new IgbCancelableBrowserEventArgs();
                case "CancelableBrowserEventArgsDetail":
                case "WebCancelableBrowserEventArgsDetail":
                    return new IgbCancelableBrowserEventArgsDetail();
                case "CancelableEventArgs":
                case "WebCancelableEventArgs":
                    return new IgbCancelableEventArgs();
                case "CancelableEventArgsDetail":
                case "WebCancelableEventArgsDetail":
                    return new IgbCancelableEventArgsDetail();
                case "CellTemplateContext":
                case "WebCellTemplateContext":
                    return new IgbCellTemplateContext();
                case "CellType":
                case "WebCellType":
                    return new IgbCellType();
                case "CheckboxChangeEventArgs":
                case "WebCheckboxChangeEventArgs":
                    return new IgbCheckboxChangeEventArgs();
                case "CheckboxChangeEventArgsDetail":
                case "WebCheckboxChangeEventArgsDetail":
                    return new IgbCheckboxChangeEventArgsDetail();
                // "Column" and "WebColumn" build an IgbColumn. "DataGridColumn", "TextColumn",
                // "NumericColumn" and the other *Column names each build their own class, so the
                // names cannot stand in for one another.
                case "Column":
                case "WebColumn":
                    return new IgbColumn();
                case "ColumnComponentEventArgs":
                case "WebColumnComponentEventArgs":
                    return new IgbColumnComponentEventArgs();
                case "ColumnExportingEventArgs":
                case "WebColumnExportingEventArgs":
                    return new IgbColumnExportingEventArgs();
                case "ColumnExportingEventArgsDetail":
                case "WebColumnExportingEventArgsDetail":
                    return new IgbColumnExportingEventArgsDetail();
                case "ColumnGroup":
                case "WebColumnGroup":
                    return new IgbColumnGroup();
                case "ColumnLayout":
                case "WebColumnLayout":
                    return new IgbColumnLayout();
                case "ColumnMovingEndEventArgs":
                case "WebColumnMovingEndEventArgs":
                    return new IgbColumnMovingEndEventArgs();
                case "ColumnMovingEndEventArgsDetail":
                case "WebColumnMovingEndEventArgsDetail":
                    return new IgbColumnMovingEndEventArgsDetail();
                case "ColumnMovingEventArgs":
                case "WebColumnMovingEventArgs":
                    return new IgbColumnMovingEventArgs();
                case "ColumnMovingEventArgsDetail":
                case "WebColumnMovingEventArgsDetail":
                    return new IgbColumnMovingEventArgsDetail();
                case "ColumnMovingStartEventArgs":
                case "WebColumnMovingStartEventArgs":
                    return new IgbColumnMovingStartEventArgs();
                case "ColumnMovingStartEventArgsDetail":
                case "WebColumnMovingStartEventArgsDetail":
                    return new IgbColumnMovingStartEventArgsDetail();
                case "ColumnResizeEventArgs":
                case "WebColumnResizeEventArgs":
                    return new IgbColumnResizeEventArgs();
                case "ColumnResizeEventArgsDetail":
                case "WebColumnResizeEventArgsDetail":
                    return new IgbColumnResizeEventArgsDetail();
                case "ColumnSelectionEventArgs":
                case "WebColumnSelectionEventArgs":
                    return new IgbColumnSelectionEventArgs();
                case "ColumnSelectionEventArgsDetail":
                case "WebColumnSelectionEventArgsDetail":
                    return new IgbColumnSelectionEventArgsDetail();
                case "ColumnState":
                case "WebColumnState":
                    return new IgbColumnState();
                case "ColumnTemplateContext":
                case "WebColumnTemplateContext":
                    return new IgbColumnTemplateContext();
                case "ColumnToggledEventArgs":
                case "WebColumnToggledEventArgs":
                    return new IgbColumnToggledEventArgs();
                case "ColumnToggledEventArgsDetail":
                case "WebColumnToggledEventArgsDetail":
                    return new IgbColumnToggledEventArgsDetail();
                case "ColumnVisibilityChangedEventArgs":
                case "WebColumnVisibilityChangedEventArgs":
                    return new IgbColumnVisibilityChangedEventArgs();
                case "ColumnVisibilityChangedEventArgsDetail":
                case "WebColumnVisibilityChangedEventArgsDetail":
                    return new IgbColumnVisibilityChangedEventArgsDetail();
                case "ColumnVisibilityChangingEventArgs":
                case "WebColumnVisibilityChangingEventArgs":
                    return new IgbColumnVisibilityChangingEventArgs();
                case "ColumnVisibilityChangingEventArgsDetail":
                case "WebColumnVisibilityChangingEventArgsDetail":
                    return new IgbColumnVisibilityChangingEventArgsDetail();
                case "ColumnsAutoGeneratedEventArgs":
                case "WebColumnsAutoGeneratedEventArgs":
                    return new IgbColumnsAutoGeneratedEventArgs();
                case "ColumnsAutoGeneratedEventArgsDetail":
                case "WebColumnsAutoGeneratedEventArgsDetail":
                    return new IgbColumnsAutoGeneratedEventArgsDetail();
                case "ComboChangeEventArgs":
                case "WebComboChangeEventArgs":
                    return new IgbComboChangeEventArgs();
                case "ComboChangeEventArgsDetail":
                case "WebComboChangeEventArgsDetail":
                    return new IgbComboChangeEventArgsDetail();
                case "ComponentBoolValueChangedEventArgs":
                case "WebComponentBoolValueChangedEventArgs":
                    return new IgbComponentBoolValueChangedEventArgs();
                case "ComponentDateValueChangedEventArgs":
                case "WebComponentDateValueChangedEventArgs":
                    return new IgbComponentDateValueChangedEventArgs();
                case "ComponentValueChangedEventArgs":
                case "WebComponentValueChangedEventArgs":
                    return new IgbComponentValueChangedEventArgs();
                case "ContentPane":
                case "WebContentPane":
                    return new IgbContentPane();
                // "DimensionsChangeDetail" and its Web alias build IgbDimensionsChangeDetail,
                // which is a separate class from IgbDimensionsChangeEventArgs below.
                // ValuesChangeDetail and GridSelectionRangeDetail follow the same naming.
                case "DimensionsChangeDetail":
                case "WebDimensionsChangeDetail":
                    return new IgbDimensionsChangeDetail();
                case "DimensionsChangeEventArgs":
                case "WebDimensionsChangeEventArgs":
                    return new IgbDimensionsChangeEventArgs();
                case "DockManagerLayout":
                case "WebDockManagerLayout":
                    return new IgbDockManagerLayout();
                case "DockManagerPane":
                case "WebDockManagerPane":
                    return new IgbDockManagerPane();
                case "DockManagerPoint":
                case "WebDockManagerPoint":
                    return new IgbDockManagerPoint();
                case "DockPaneAction":
                case "WebDockPaneAction":
                    return new IgbDockPaneAction();
                case "DocumentHost":
                case "WebDocumentHost":
                    return new IgbDocumentHost();
                case "DropdownItemComponentEventArgs":
                case "WebDropdownItemComponentEventArgs":
                    return new IgbDropdownItemComponentEventArgs();
                case "ExpansionPanelComponentEventArgs":
                case "WebExpansionPanelComponentEventArgs":
                    return new IgbExpansionPanelComponentEventArgs();
                case "ExporterEventArgs":
                case "WebExporterEventArgs":
                    return new IgbExporterEventArgs();
                case "ExporterEventArgsDetail":
                case "WebExporterEventArgsDetail":
                    return new IgbExporterEventArgsDetail();
                case "ExpressionTree":
                case "WebExpressionTree":
                    return new IgbExpressionTree();
                case "FilteringEventArgs":
                case "WebFilteringEventArgs":
                    return new IgbFilteringEventArgs();
                case "FilteringEventArgsDetail":
                case "WebFilteringEventArgsDetail":
                    return new IgbFilteringEventArgsDetail();
                case "FilteringExpression":
                case "WebFilteringExpression":
                    return new IgbFilteringExpression();
                case "FilteringExpressionsTree":
                case "WebFilteringExpressionsTree":
                    return new IgbFilteringExpressionsTree();
                case "FilteringExpressionsTreeDetail":
                case "WebFilteringExpressionsTreeDetail":
                    return new IgbFilteringExpressionsTreeDetail();
                case "FilteringExpressionsTreeEventArgs":
                case "WebFilteringExpressionsTreeEventArgs":
                    return new IgbFilteringExpressionsTreeEventArgs();
                case "FilteringOperation":
                case "WebFilteringOperation":
                    return new IgbFilteringOperation();
                case "FloatPaneAction":
                case "WebFloatPaneAction":
                    return new IgbFloatPaneAction();
                case "FloatingPaneResizeEventArgs":
                case "WebFloatingPaneResizeEventArgs":
                    return new IgbFloatingPaneResizeEventArgs();
                case "FloatingPaneResizeEventArgsDetail":
                case "WebFloatingPaneResizeEventArgsDetail":
                    return new IgbFloatingPaneResizeEventArgsDetail();
                case "FloatingPaneResizeMoveEventArgs":
                case "WebFloatingPaneResizeMoveEventArgs":
                    return new IgbFloatingPaneResizeMoveEventArgs();
                case "FloatingPaneResizeMoveEventArgsDetail":
                case "WebFloatingPaneResizeMoveEventArgsDetail":
                    return new IgbFloatingPaneResizeMoveEventArgsDetail();
                case "ForOfDataChangeEventArgs":
                case "WebForOfDataChangeEventArgs":
                    return new IgbForOfDataChangeEventArgs();
                case "ForOfDataChangeEventArgsDetail":
                case "WebForOfDataChangeEventArgsDetail":
                    return new IgbForOfDataChangeEventArgsDetail();
                case "ForOfDataChangingEventArgs":
                case "WebForOfDataChangingEventArgs":
                    return new IgbForOfDataChangingEventArgs();
                case "ForOfDataChangingEventArgsDetail":
                case "WebForOfDataChangingEventArgsDetail":
                    return new IgbForOfDataChangingEventArgsDetail();
                // "ForOfState", "ForOfStateDetail" and "ForOfStateEventArgs" are three distinct
                // names, and each builds its own class.
                case "ForOfState":
                case "WebForOfState":
                    return new IgbForOfState();
                case "ForOfStateDetail":
                case "WebForOfStateDetail":
                    return new IgbForOfStateDetail();
                case "ForOfStateEventArgs":
                case "WebForOfStateEventArgs":
                    return new IgbForOfStateEventArgs();
                case "GridCellEventArgs":
                case "WebGridCellEventArgs":
                    return new IgbGridCellEventArgs();
                case "GridCellEventArgsDetail":
                case "WebGridCellEventArgsDetail":
                    return new IgbGridCellEventArgsDetail();
                case "GridCellIdentifier":
                case "WebGridCellIdentifier":
                    return new IgbGridCellIdentifier();
                case "GridClipboardEventDetail":
                case "WebGridClipboardEventDetail":
                    return new IgbGridClipboardEventDetail();
                // Only the doubled-word spelling builds IgbGridClipboardEventEventArgs. Its detail
                // partner just above is named "GridClipboardEventDetail", without "Args".
                case "GridClipboardEventEventArgs":
                case "WebGridClipboardEventEventArgs":
                    return new IgbGridClipboardEventEventArgs();
                case "GridContextMenuEventArgs":
                case "WebGridContextMenuEventArgs":
                    return new IgbGridContextMenuEventArgs();
                case "GridContextMenuEventArgsDetail":
                case "WebGridContextMenuEventArgsDetail":
                    return new IgbGridContextMenuEventArgsDetail();
                case "GridCreatedEventArgs":
                case "WebGridCreatedEventArgs":
                    return new IgbGridCreatedEventArgs();
                case "GridCreatedEventArgsDetail":
                case "WebGridCreatedEventArgsDetail":
                    return new IgbGridCreatedEventArgsDetail();
                case "GridEditDoneEventArgs":
                case "WebGridEditDoneEventArgs":
                    return new IgbGridEditDoneEventArgs();
                case "GridEditDoneEventArgsDetail":
                case "WebGridEditDoneEventArgsDetail":
                    return new IgbGridEditDoneEventArgsDetail();
                case "GridEditEventArgs":
                case "WebGridEditEventArgs":
                    return new IgbGridEditEventArgs();
                case "GridEditEventArgsDetail":
                case "WebGridEditEventArgsDetail":
                    return new IgbGridEditEventArgsDetail();
                case "GridEmptyTemplateContext":
                case "WebGridEmptyTemplateContext":
                    return new IgbGridEmptyTemplateContext();
                case "GridFormGroupCreatedEventArgs":
                case "WebGridFormGroupCreatedEventArgs":
                    return new IgbGridFormGroupCreatedEventArgs();
                case "GridFormGroupCreatedEventArgsDetail":
                case "WebGridFormGroupCreatedEventArgsDetail":
                    return new IgbGridFormGroupCreatedEventArgsDetail();
                case "GridHeaderTemplateContext":
                case "WebGridHeaderTemplateContext":
                    return new IgbGridHeaderTemplateContext();
                case "GridKeydownEventArgs":
                case "WebGridKeydownEventArgs":
                    return new IgbGridKeydownEventArgs();
                case "GridKeydownEventArgsDetail":
                case "WebGridKeydownEventArgsDetail":
                    return new IgbGridKeydownEventArgsDetail();
                case "GridMasterDetailContext":
                case "WebGridMasterDetailContext":
                    return new IgbGridMasterDetailContext();
                case "GridPaginatorTemplateContext":
                case "WebGridPaginatorTemplateContext":
                    return new IgbGridPaginatorTemplateContext();
                case "GridRowDragGhostContext":
                case "WebGridRowDragGhostContext":
                    return new IgbGridRowDragGhostContext();
                case "GridRowEditActionsTemplateContext":
                case "WebGridRowEditActionsTemplateContext":
                    return new IgbGridRowEditActionsTemplateContext();
                case "GridRowEditTextTemplateContext":
                case "WebGridRowEditTextTemplateContext":
                    return new IgbGridRowEditTextTemplateContext();
                case "GridRowEventArgs":
                case "WebGridRowEventArgs":
                    return new IgbGridRowEventArgs();
                case "GridRowEventArgsDetail":
                case "WebGridRowEventArgsDetail":
                    return new IgbGridRowEventArgsDetail();
                case "GridRowTemplateContext":
                case "WebGridRowTemplateContext":
                    return new IgbGridRowTemplateContext();
                case "GridScrollEventArgs":
                case "WebGridScrollEventArgs":
                    return new IgbGridScrollEventArgs();
                case "GridScrollEventArgsDetail":
                case "WebGridScrollEventArgsDetail":
                    return new IgbGridScrollEventArgsDetail();
                case "GridSelectionRange":
                case "WebGridSelectionRange":
                    return new IgbGridSelectionRange();
                case "GridSelectionRangeDetail":
                case "WebGridSelectionRangeDetail":
                    return new IgbGridSelectionRangeDetail();
                case "GridSelectionRangeEventArgs":
                case "WebGridSelectionRangeEventArgs":
                    return new IgbGridSelectionRangeEventArgs();
                // "GridStateCollection", "GridStateInfo" and the two names after it each build a
                // separate class. A name from one cannot stand in for another.
                case "GridStateCollection":
                case "WebGridStateCollection":
                    return new IgbGridStateCollection();
                case "GridStateInfo":
                case "WebGridStateInfo":
                    return new IgbGridStateInfo();
                case "GridStateInfoDetail":
                case "WebGridStateInfoDetail":
                    return new IgbGridStateInfoDetail();
                case "GridStateInfoEventArgs":
                case "WebGridStateInfoEventArgs":
                    return new IgbGridStateInfoEventArgs();
                case "GridTemplateContext":
                case "WebGridTemplateContext":
                    return new IgbGridTemplateContext();
                case "GridToolbarExportEventArgs":
                case "WebGridToolbarExportEventArgs":
                    return new IgbGridToolbarExportEventArgs();
                case "GridToolbarExportEventArgsDetail":
                case "WebGridToolbarExportEventArgsDetail":
                    return new IgbGridToolbarExportEventArgsDetail();
                case "GridToolbarTemplateContext":
                case "WebGridToolbarTemplateContext":
                    return new IgbGridToolbarTemplateContext();
                case "GridValidationStatusEventArgs":
                case "WebGridValidationStatusEventArgs":
                    return new IgbGridValidationStatusEventArgs();
                case "GridValidationStatusEventArgsDetail":
                case "WebGridValidationStatusEventArgsDetail":
                    return new IgbGridValidationStatusEventArgsDetail();
                case "GroupByExpandStateEventArgs":
                case "WebGroupByExpandStateEventArgs":
                    return new IgbGroupByExpandStateEventArgs();
                case "GroupByRowSelectorTemplateContext":
                case "WebGroupByRowSelectorTemplateContext":
                    return new IgbGroupByRowSelectorTemplateContext();
                case "GroupByRowTemplateContext":
                case "WebGroupByRowTemplateContext":
                    return new IgbGroupByRowTemplateContext();
                case "GroupingDoneEventArgs":
                case "WebGroupingDoneEventArgs":
                    return new IgbGroupingDoneEventArgs();
                case "GroupingDoneEventArgsDetail":
                case "WebGroupingDoneEventArgsDetail":
                    return new IgbGroupingDoneEventArgsDetail();
                case "GroupingExpression":
                case "WebGroupingExpression":
                    return new IgbGroupingExpression();
                case "GroupingExpressionEventArgs":
                case "WebGroupingExpressionEventArgs":
                    return new IgbGroupingExpressionEventArgs();
                case "GroupingState":
                case "WebGroupingState":
                    return new IgbGroupingState();
                case "HeadSelectorTemplateContext":
                case "WebHeadSelectorTemplateContext":
                    return new IgbHeadSelectorTemplateContext();
                case "IconMeta":
                case "WebIconMeta":
                    return new IgbIconMeta();
                case "LayoutChangeEventArgs":
                case "WebLayoutChangeEventArgs":
                    return new IgbLayoutChangeEventArgs();
                case "MoveFloatingPaneAction":
                case "WebMoveFloatingPaneAction":
                    return new IgbMoveFloatingPaneAction();
                case "MoveTabAction":
                case "WebMoveTabAction":
                    return new IgbMoveTabAction();
                case "NumberEventArgs":
                case "WebNumberEventArgs":
                    return new IgbNumberEventArgs();
                // The double-"l" spelling is required here as well. "PageCancelableEventArgs"
                // falls to default and returns null.
                case "PageCancellableEventArgs":
                case "WebPageCancellableEventArgs":
                    return new IgbPageCancellableEventArgs();
                case "PageCancellableEventArgsDetail":
                case "WebPageCancellableEventArgsDetail":
                    return new IgbPageCancellableEventArgsDetail();
                case "PageEventArgs":
                case "WebPageEventArgs":
                    return new IgbPageEventArgs();
                case "PageEventArgsDetail":
                case "WebPageEventArgsDetail":
                    return new IgbPageEventArgsDetail();
                case "PagingState":
                case "WebPagingState":
                    return new IgbPagingState();
                case "PaneCloseEventArgs":
                case "WebPaneCloseEventArgs":
                    return new IgbPaneCloseEventArgs();
                case "PaneCloseEventArgsDetail":
                case "WebPaneCloseEventArgsDetail":
                    return new IgbPaneCloseEventArgsDetail();
                case "PaneDragAction":
                case "WebPaneDragAction":
                    return new IgbPaneDragAction();
                case "PaneDragEndEventArgs":
                case "WebPaneDragEndEventArgs":
                    return new IgbPaneDragEndEventArgs();
                case "PaneDragEndEventArgsDetail":
                case "WebPaneDragEndEventArgsDetail":
                    return new IgbPaneDragEndEventArgsDetail();
                case "PaneDragOverEventArgs":
                case "WebPaneDragOverEventArgs":
                    return new IgbPaneDragOverEventArgs();
                case "PaneDragOverEventArgsDetail":
                case "WebPaneDragOverEventArgsDetail":
                    return new IgbPaneDragOverEventArgsDetail();
                case "PaneDragStartEventArgs":
                case "WebPaneDragStartEventArgs":
                    return new IgbPaneDragStartEventArgs();
                case "PaneDragStartEventArgsDetail":
                case "WebPaneDragStartEventArgsDetail":
                    return new IgbPaneDragStartEventArgsDetail();
                case "PaneHeaderConnectionEventArgs":
                case "WebPaneHeaderConnectionEventArgs":
                    return new IgbPaneHeaderConnectionEventArgs();
                case "PaneHeaderConnectionEventArgsDetail":
                case "WebPaneHeaderConnectionEventArgsDetail":
                    return new IgbPaneHeaderConnectionEventArgsDetail();
                case "PaneHeaderElement":
                case "WebPaneHeaderElement":
                    return new IgbPaneHeaderElement();
                case "PanePinnedEventArgs":
                case "WebPanePinnedEventArgs":
                    return new IgbPanePinnedEventArgs();
                case "PanePinnedEventArgsDetail":
                case "WebPanePinnedEventArgsDetail":
                    return new IgbPanePinnedEventArgsDetail();
                // Only the double-"l" spelling builds an IgbPinColumnCancellableEventArgs. The
                // single-"l" form returns null.
                case "PinColumnCancellableEventArgs":
                case "WebPinColumnCancellableEventArgs":
                    return new IgbPinColumnCancellableEventArgs();
                case "PinColumnCancellableEventArgsDetail":
                case "WebPinColumnCancellableEventArgsDetail":
                    return new IgbPinColumnCancellableEventArgsDetail();
                case "PinColumnEventArgs":
                case "WebPinColumnEventArgs":
                    return new IgbPinColumnEventArgs();
                case "PinColumnEventArgsDetail":
                case "WebPinColumnEventArgsDetail":
                    return new IgbPinColumnEventArgsDetail();
                case "PinRowEventArgs":
                case "WebPinRowEventArgs":
                    return new IgbPinRowEventArgs();
                case "PinRowEventArgsDetail":
                case "WebPinRowEventArgsDetail":
                    return new IgbPinRowEventArgsDetail();
                case "PinningConfig":
                case "WebPinningConfig":
                    return new IgbPinningConfig();
                case "PivotAggregator":
                case "WebPivotAggregator":
                    return new IgbPivotAggregator();
                case "PivotConfiguration":
                case "WebPivotConfiguration":
                    return new IgbPivotConfiguration();
                case "PivotConfigurationChangedEventArgs":
                case "WebPivotConfigurationChangedEventArgs":
                    return new IgbPivotConfigurationChangedEventArgs();
                case "PivotConfigurationChangedEventArgsDetail":
                case "WebPivotConfigurationChangedEventArgsDetail":
                    return new IgbPivotConfigurationChangedEventArgsDetail();
                case "PivotDateDimension":
                case "WebPivotDateDimension":
                    return new IgbPivotDateDimension();
                case "PivotDimension":
                case "WebPivotDimension":
                    return new IgbPivotDimension();
                case "PivotDimensionDetail":
                case "WebPivotDimensionDetail":
                    return new IgbPivotDimensionDetail();
                case "PivotDimensionEventArgs":
                case "WebPivotDimensionEventArgs":
                    return new IgbPivotDimensionEventArgs();
                case "PivotGridValueTemplateContext":
                case "WebPivotGridValueTemplateContext":
                    return new IgbPivotGridValueTemplateContext();
                case "PivotKeys":
                case "WebPivotKeys":
                    return new IgbPivotKeys();
                // "PivotValue", "PivotValueDetail" and "PivotValueEventArgs" each build a separate
                // class, and so do the matching PivotDimension names above.
                case "PivotValue":
                case "WebPivotValue":
                    return new IgbPivotValue();
                case "PivotValueDetail":
                case "WebPivotValueDetail":
                    return new IgbPivotValueDetail();
                case "PivotValueEventArgs":
                case "WebPivotValueEventArgs":
                    return new IgbPivotValueEventArgs();
                case "RadioChangeEventArgs":
                case "WebRadioChangeEventArgs":
                    return new IgbRadioChangeEventArgs();
                case "RadioChangeEventArgsDetail":
                case "WebRadioChangeEventArgsDetail":
                    return new IgbRadioChangeEventArgsDetail();
                case "RangeSliderValue":
                case "WebRangeSliderValue":
                    return new IgbRangeSliderValue();
                case "RowDataCancelableEventArgs":
                case "WebRowDataCancelableEventArgs":
                    return new IgbRowDataCancelableEventArgs();
                case "RowDataCancelableEventArgsDetail":
                case "WebRowDataCancelableEventArgsDetail":
                    return new IgbRowDataCancelableEventArgsDetail();
                case "RowDataEventArgs":
                case "WebRowDataEventArgs":
                    return new IgbRowDataEventArgs();
                case "RowDataEventArgsDetail":
                case "WebRowDataEventArgsDetail":
                    return new IgbRowDataEventArgsDetail();
                case "RowDragEndEventArgs":
                case "WebRowDragEndEventArgs":
                    return new IgbRowDragEndEventArgs();
                case "RowDragEndEventArgsDetail":
                case "WebRowDragEndEventArgsDetail":
                    return new IgbRowDragEndEventArgsDetail();
                case "RowDragStartEventArgs":
                case "WebRowDragStartEventArgs":
                    return new IgbRowDragStartEventArgs();
                case "RowDragStartEventArgsDetail":
                case "WebRowDragStartEventArgsDetail":
                    return new IgbRowDragStartEventArgsDetail();
                case "RowExportingEventArgs":
                case "WebRowExportingEventArgs":
                    return new IgbRowExportingEventArgs();
                case "RowExportingEventArgsDetail":
                case "WebRowExportingEventArgsDetail":
                    return new IgbRowExportingEventArgsDetail();
                case "RowSelectionEventArgs":
                case "WebRowSelectionEventArgs":
                    return new IgbRowSelectionEventArgs();
                case "RowSelectionEventArgsDetail":
                case "WebRowSelectionEventArgsDetail":
                    return new IgbRowSelectionEventArgsDetail();
                case "RowSelectorTemplateContext":
                case "WebRowSelectorTemplateContext":
                    return new IgbRowSelectorTemplateContext();
                case "RowToggleEventArgs":
                case "WebRowToggleEventArgs":
                    return new IgbRowToggleEventArgs();
                case "RowToggleEventArgsDetail":
                case "WebRowToggleEventArgsDetail":
                    return new IgbRowToggleEventArgsDetail();
                case "RowType":
                case "WebRowType":
                    return new IgbRowType();
                case "SelectItemComponentEventArgs":
                case "WebSelectItemComponentEventArgs":
                    return new IgbSelectItemComponentEventArgs();
                case "SortingEventArgs":
                case "WebSortingEventArgs":
                    return new IgbSortingEventArgs();
                case "SortingEventArgsDetail":
                case "WebSortingEventArgsDetail":
                    return new IgbSortingEventArgsDetail();
                case "SortingExpression":
                case "WebSortingExpression":
                    return new IgbSortingExpression();
                case "SortingExpressionEventArgs":
                case "WebSortingExpressionEventArgs":
                    return new IgbSortingExpressionEventArgs();
                case "SplitPane":
                case "WebSplitPane":
                    return new IgbSplitPane();
                case "SummaryExpression":
                case "WebSummaryExpression":
                    return new IgbSummaryExpression();
                // "SummaryResult" builds an IgbSummaryResult, which is a different class from the
                // IgbDataGridSummaryResult built for "DataGridSummaryResult" and
                // "DefaultSummaryResult". The names are not interchangeable.
                case "SummaryResult":
                case "WebSummaryResult":
                    return new IgbSummaryResult();
                case "SummaryTemplateContext":
                case "WebSummaryTemplateContext":
                    return new IgbSummaryTemplateContext();
                case "TabComponentEventArgs":
                case "WebTabComponentEventArgs":
                    return new IgbTabComponentEventArgs();
                case "TabGroupPane":
                case "WebTabGroupPane":
                    return new IgbTabGroupPane();
                case "TabHeaderConnectionEventArgs":
                case "WebTabHeaderConnectionEventArgs":
                    return new IgbTabHeaderConnectionEventArgs();
                case "TabHeaderConnectionEventArgsDetail":
                case "WebTabHeaderConnectionEventArgsDetail":
                    return new IgbTabHeaderConnectionEventArgsDetail();
                case "TabHeaderElement":
                case "WebTabHeaderElement":
                    return new IgbTabHeaderElement();
                case "TileChangeStateEventArgs":
                case "WebTileChangeStateEventArgs":
                    return new IgbTileChangeStateEventArgs();
                case "TileChangeStateEventArgsDetail":
                case "WebTileChangeStateEventArgsDetail":
                    return new IgbTileChangeStateEventArgsDetail();
                case "TileComponentEventArgs":
                case "WebTileComponentEventArgs":
                    return new IgbTileComponentEventArgs();
                case "ToggleViewCancelableEventArgs":
                case "WebToggleViewCancelableEventArgs":
                    return new IgbToggleViewCancelableEventArgs();
                case "ToggleViewCancelableEventArgsDetail":
                case "WebToggleViewCancelableEventArgsDetail":
                    return new IgbToggleViewCancelableEventArgsDetail();
                case "ToggleViewEventArgs":
                case "WebToggleViewEventArgs":
                    return new IgbToggleViewEventArgs();
                case "ToggleViewEventArgsDetail":
                case "WebToggleViewEventArgsDetail":
                    return new IgbToggleViewEventArgsDetail();
                case "TreeGridRecord":
                case "WebTreeGridRecord":
                    return new IgbTreeGridRecord();
                case "TreeItemComponentEventArgs":
                case "WebTreeItemComponentEventArgs":
                    return new IgbTreeItemComponentEventArgs();
                case "TreeSelectionEventArgs":
                case "WebTreeSelectionEventArgs":
                    return new IgbTreeSelectionEventArgs();
                case "TreeSelectionEventArgsDetail":
                case "WebTreeSelectionEventArgsDetail":
                    return new IgbTreeSelectionEventArgsDetail();
                case "ValuesChangeDetail":
                case "WebValuesChangeDetail":
                    return new IgbValuesChangeDetail();
                case "ValuesChangeEventArgs":
                case "WebValuesChangeEventArgs":
                    return new IgbValuesChangeEventArgs();
                // No "Web"-prefixed spelling exists for these three. "WebWrapperExpression"
                // returns null.
                case "WrapperExpression":
                    return new IgbWrapperExpression();
                case "YearToDateExpression":
                    return new IgbYearToDateExpression();
                case "YesterdayExpression":
                    return new IgbYesterdayExpression();
                // Null is the only "not found" signal. No exception is thrown for an unknown, null
                // or empty name, so a misspelled name shows up only as a null result.
                default:
                    return null;
            }
        }
    }
}
