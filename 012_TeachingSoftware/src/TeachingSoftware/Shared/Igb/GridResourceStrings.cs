using FenvaVan.Blazor.Controls;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Shared.Igb;

/// <summary>
/// Holds the Japanese text for the FenvaVan grid's built-in labels, filter menus, toolbar, pivot
/// panels and validation errors; every value comes from the resource classes, so wording changes
/// belong there rather than here.
/// </summary>
public static class GridResourceStrings
{
	/// <summary>
	/// Created once as a shared static instance, so every grid that takes JA reads the same object;
	/// changing a property on it at runtime changes the labels for all of those grids.
	/// </summary>
	public static readonly IgbGridResourceStrings JA = new IgbGridResourceStrings
	{
		Igx_grid_groupByArea_message = ResourceJapanese.MessageDragColumnHeaderHereToGroup, // 列ヘッダーをここにドラッグしてグループ化
		Igx_grid_emptyFilteredGrid_message = ResourceJapanese.MessageNotFindRecord,
		Igx_grid_emptyGrid_message = ResourceJapanese.MessageGridNoData,
		Igx_grid_filter = ResourceJapanese.RibbonFilter, // フィルター
		Igx_grid_filter_row_close = ResourceJapanese.Close,
		Igx_grid_filter_row_reset = ResourceJapanese.Reset,
		Igx_grid_filter_row_placeholder = ResourceJapanese.AddFilterValue,
		Igx_grid_filter_row_boolean_placeholder = ResourceJapanese.All,
		Igx_grid_filter_row_date_placeholder = ResourceJapanese.SelectDate,
		Igx_grid_filter_row_time_placeholder = ResourceJapanese.PickupTime,
		Igx_grid_filter_operator_and = ResourceNotLanguage.And,
		Igx_grid_filter_operator_or = ResourceNotLanguage.Or,
		Igx_grid_complex_filter = ResourceJapanese.AdvancedFilter, // 指定条件で抽出
		Igx_grid_filter_contains = ResourceJapanese.Contains,
		Igx_grid_filter_doesNotContain = ResourceJapanese.NotContain,
		Igx_grid_filter_startsWith = ResourceJapanese.StartsWith,
		Igx_grid_filter_endsWith = ResourceJapanese.EndsWith,
		Igx_grid_filter_equals = ResourceJapanese.Equals,
		Igx_grid_filter_doesNotEqual = ResourceJapanese.NotEqual,
		Igx_grid_filter_empty = ResourceJapanese.Empty,
		Igx_grid_filter_notEmpty = ResourceJapanese.NotEmpty,
		Igx_grid_filter_null = ResourceNotLanguage.IconKeyPressProgramNull,
		Igx_grid_filter_notNull = ResourceJapanese.NotNull,
		Igx_grid_filter_before = ResourceJapanese.Before,
		Igx_grid_filter_after = ResourceJapanese.After,
		Igx_grid_filter_at = ResourceJapanese.AtSpecificTime,
		Igx_grid_filter_not_at = ResourceJapanese.NotAtSpecificTime,
		Igx_grid_filter_at_before = ResourceJapanese.AtBefore,
		Igx_grid_filter_at_after = ResourceJapanese.AtAfter,
		Igx_grid_filter_today = ResourceJapanese.Today,
		Igx_grid_filter_yesterday = ResourceJapanese.Yesterday,
		Igx_grid_filter_thisMonth = ResourceJapanese.ThisMonth,
		Igx_grid_filter_lastMonth = ResourceJapanese.LastMonth,
		Igx_grid_filter_nextMonth = ResourceJapanese.NextMonth,
		Igx_grid_filter_thisYear = ResourceJapanese.ThisYear,
		Igx_grid_filter_lastYear = ResourceJapanese.LastYear,
		Igx_grid_filter_nextYear = ResourceJapanese.NextYear,
		Igx_grid_filter_greaterThan = ResourceJapanese.GreaterThan,
		Igx_grid_filter_lessThan = ResourceJapanese.LessThan,
		Igx_grid_filter_greaterThanOrEqualTo = ResourceJapanese.GreaterThanOrEqualTo,
		Igx_grid_filter_lessThanOrEqualTo = ResourceJapanese.LessThanOrEqualTo,
		Igx_grid_filter_true = ResourceNotLanguage.True,
		Igx_grid_filter_false = ResourceNotLanguage.False,
		Igx_grid_filter_all = ResourceJapanese.All,
		Igx_grid_filter_condition_placeholder = ResourceJapanese.SelectFilter, // 抽出条件を選んで下さい
		Igx_grid_summary_count = ResourceJapanese.Count,
		Igx_grid_summary_min = ResourceJapanese.Minimum,
		Igx_grid_summary_max = ResourceJapanese.Maximum,
		Igx_grid_summary_sum = ResourceJapanese.Total,
		Igx_grid_summary_average = ResourceJapanese.Average,
		Igx_grid_summary_earliest = ResourceJapanese.EarliestDate, // 最も古い日付
		Igx_grid_summary_latest = ResourceJapanese.LatestDate, // 最も新しい日付
		Igx_grid_excel_filter_moving_left = ResourceJapanese.MovingLeft,
		Igx_grid_excel_filter_moving_left_short = ResourceJapanese.Left,
		Igx_grid_excel_filter_moving_right = ResourceJapanese.MovingRight,
		Igx_grid_excel_filter_moving_right_short = ResourceJapanese.Right,
		Igx_grid_excel_filter_moving_header = ResourceJapanese.Move,
		Igx_grid_excel_filter_sorting_asc = ResourceJapanese.AscendingSort,
		Igx_grid_excel_filter_sorting_asc_short = ResourceJapanese.Ascend,
		Igx_grid_excel_filter_sorting_desc = ResourceJapanese.DescendingSort,
		Igx_grid_excel_filter_sorting_desc_short = ResourceJapanese.Descend,
		Igx_grid_excel_filter_sorting_header = ResourceJapanese.Sort,
		Igx_grid_excel_filter_clear = ResourceJapanese.ClearColumnFilter, // 列のフィルターを解除
		Igx_grid_excel_custom_dialog_add = ResourceJapanese.AddFilter, // フィルターを追加
		Igx_grid_excel_custom_dialog_clear = ResourceJapanese.ClearFilter,
		Igx_grid_excel_custom_dialog_header = ResourceJapanese.CustomAutomaticColumnFilterColon, // カスタム フィルター ({fieldName}):
		Igx_grid_excel_cancel = ResourceJapanese.Cancel,
		Igx_grid_excel_apply = ResourceJapanese.Apply,
		Igx_grid_excel_search_placeholder = ResourceJapanese.Search,
		Igx_grid_excel_select_all = ResourceJapanese.AllSelect,
		Igx_grid_excel_select_all_search_results = ResourceJapanese.SelectAllSearchResults, // すべての検索結果を選択
		Igx_grid_excel_add_to_filter = ResourceJapanese.AddCurrentSelectionToFilter, // 現在の選択をフィルターに追加する
		Igx_grid_excel_blanks = ResourceJapanese.EmptyParentheses,
		Igx_grid_excel_hide = ResourceJapanese.HideColumn,
		Igx_grid_excel_show = ResourceJapanese.ShowColumn,
		Igx_grid_excel_pin = ResourceJapanese.PinLockForColumn, // 左に固定
		Igx_grid_excel_unpin = ResourceJapanese.UnPinLockForColumn, // 固定解除
		Igx_grid_excel_select = ResourceJapanese.SelectColumn,
		Igx_grid_excel_deselect = ResourceJapanese.DeselectColumn,
		Igx_grid_excel_text_filter = ResourceJapanese.TextFilter, // テキスト フィルター
		Igx_grid_excel_number_filter = ResourceJapanese.NumberFilter, // 数値フィルター
		Igx_grid_excel_date_filter = ResourceJapanese.DateFilter, // 日付フィルター
		Igx_grid_excel_boolean_filter = ResourceJapanese.BooleanFilter, // ブール フィルター
		Igx_grid_excel_currency_filter = ResourceJapanese.CurrencyFilter, // 通貨フィルター
		Igx_grid_excel_custom_filter = ResourceJapanese.Custom_Filter,
		Igx_grid_excel_matches_count = ResourceJapanese.MatchesCount,
		Igx_grid_excel_no_matches = ResourceJapanese.NoMatches,
		Igx_grid_advanced_filter_title = ResourceJapanese.AdvancedFilter, // 指定条件で抽出
		Igx_grid_advanced_filter_and_group = ResourceJapanese.RibbonAndGroup, // AND のグループ
		Igx_grid_advanced_filter_or_group = ResourceJapanese.RibbonOrGroup, // OR のグループ
		Igx_grid_advanced_filter_end_group = ResourceJapanese.RibbonEndGroup, // グループの終了
		Igx_grid_advanced_filter_create_and_group = ResourceJapanese.RibbonCreateAndGroup, // AND のグループを作成
		Igx_grid_advanced_filter_create_or_group = ResourceJapanese.RibbonCreateOrGroup, // OR のグループを作成
		Igx_grid_advanced_filter_and_label = ResourceNotLanguage.AndLowercase,
		Igx_grid_advanced_filter_or_label = ResourceNotLanguage.OrLowercase,
		Igx_grid_advanced_filter_add_condition = ResourceJapanese.Conditions,
		Igx_grid_advanced_filter_ungroup = ResourceJapanese.Ungroup,
		Igx_grid_advanced_filter_delete = ResourceJapanese.Delete,
		Igx_grid_advanced_filter_delete_filters = ResourceJapanese.DeleteFilters,
		Igx_grid_advanced_filter_initial_text = ResourceJapanese.MessageStartCreateGroupSpecifiedConditions, // 指定条件でのグループの作成を開始するには、左の差別化リストから選択を解除してください。
		Igx_grid_advanced_filter_column_placeholder = ResourceJapanese.SelectColumn,
		Igx_grid_advanced_filter_value_placeholder = ResourceJapanese.Value,
		Igx_grid_pinned_row_indicator = ResourceJapanese.Pinned,
		Igx_grid_hiding_check_all_label = ResourceJapanese.ShowAll,
		Igx_grid_hiding_uncheck_all_label = ResourceJapanese.HideAll,
		Igx_grid_pinning_check_all_label = ResourceJapanese.PinAll,
		Igx_grid_pinning_uncheck_all_label = ResourceJapanese.UnpinAll,
		Igx_grid_row_edit_btn_done = ResourceJapanese.Complete,
		Igx_grid_row_edit_btn_cancel = ResourceJapanese.Cancel,
		Igx_grid_toolbar_actions_filter_prompt = ResourceJapanese.FilterRowsList,
		Igx_grid_toolbar_pinning_button_tooltip = ResourceJapanese.MessageOpenDropdownForColumnPinning,
		Igx_grid_toolbar_hiding_button_tooltip = ResourceJapanese.MessageOpenDropdownForColumnHiding,
		Igx_grid_toolbar_pinning_title = ResourceJapanese.PinnedColumns,
		Igx_grid_toolbar_hiding_title = ResourceJapanese.DisplayColumns,
		Igx_grid_toolbar_advanced_filtering_button_tooltip = ResourceJapanese.OpenDialogAdvancedFiltering,
		Igx_grid_toolbar_advanced_filtering_button_label = ResourceJapanese.AdvancedFiltering,
		Igx_grid_toolbar_exporter_button_tooltip = ResourceJapanese.OpenExporterDropdown,
		Igx_grid_toolbar_exporter_button_label = ResourceJapanese.Export,
		Igx_grid_toolbar_exporter_excel_entry_text = ResourceJapanese.ExportToExcel,
		Igx_grid_toolbar_exporter_csv_entry_text = ResourceJapanese.ExportToCsv,
		Igx_grid_groupByArea_select_message = ResourceJapanese.MessageGroupByAreaSelect,
		Igx_grid_groupByArea_deselect_message = ResourceJapanese.MessageGroupByAreaDeselect,
		Igx_grid_snackbar_addrow_label = ResourceJapanese.MessageAddRows,
		Igx_grid_snackbar_addrow_actiontext = ResourceJapanese.DisplayGraph,
		Igx_grid_actions_edit_label = ResourceJapanese.Edit,
		Igx_grid_actions_add_label = ResourceJapanese.Add,
		Igx_grid_add_row_label = ResourceJapanese.AddNewRow,
		Igx_grid_actions_add_child_label = ResourceJapanese.AddChild,
		Igx_grid_actions_delete_label = ResourceJapanese.Delete,
		Igx_grid_actions_pin_label = ResourceJapanese.Pin,
		Igx_grid_actions_unpin_label = ResourceJapanese.Unpin,
		Igx_grid_actions_jumpUp_label = ResourceJapanese.GoUp,
		Igx_grid_actions_jumpDown_label = ResourceJapanese.GoDown,
		Igx_grid_pivot_date_dimension_total = ResourceJapanese.AllDates,
		Igx_grid_pivot_aggregate_count = ResourceJapanese.Count,
		Igx_grid_pivot_aggregate_min = ResourceJapanese.ValueMinimum,
		Igx_grid_pivot_aggregate_max = ResourceJapanese.ValueMaximum,
		Igx_grid_pivot_aggregate_sum = ResourceJapanese.Total,
		Igx_grid_pivot_aggregate_avg = ResourceJapanese.Average,
		Igx_grid_pivot_aggregate_date_latest = ResourceJapanese.CurrentDate,
		Igx_grid_pivot_aggregate_date_earliest = ResourceJapanese.EarliestDate,
		Igx_grid_pivot_aggregate_time_latest = ResourceJapanese.CurrentTime,
		Igx_grid_pivot_aggregate_time_earliest = ResourceJapanese.EarliestTime,
		Igx_grid_pivot_empty_row_drop_area = ResourceJapanese.MessageDropHereRowField, // 行フィールドをここにドロップ
		Igx_grid_pivot_empty_column_drop_area = ResourceJapanese.MessageDropHereColumnField,
		Igx_grid_pivot_empty_filter_drop_area = ResourceJapanese.MessageDropHereFilterField,
		Igx_grid_pivot_empty_value_drop_area = ResourceJapanese.MessageDropHereValueField,
		Igx_grid_pivot_row_drop_chip = ResourceJapanese.MessageDropHereToUseAsRow,
		Igx_grid_pivot_column_drop_chip = ResourceJapanese.MessageDropHereToUseAsColumn,
		Igx_grid_pivot_filter_drop_chip = ResourceJapanese.MessageDropHereToUseAsFilter,
		Igx_grid_pivot_value_drop_chip = ResourceJapanese.MessageDropHereToUseAsValue,
		Igx_grid_pivot_selector_filters = ResourceJapanese.RibbonFilter, // フィルター
		Igx_grid_pivot_selector_rows = ResourceJapanese.Row,
		Igx_grid_pivot_selector_columns = ResourceJapanese.Column,
		Igx_grid_pivot_selector_values = ResourceJapanese.Value,
		Igx_grid_pivot_selector_panel_empty = ResourceJapanese.MessageDropHereItems, // ここに項目の下部をドロップ
		Igx_grid_pivot_empty_message = ResourceJapanese.MessagePivotEmpty,
		Igx_grid_required_validation_error = ResourceJapanese.MessageRequiredField,
		Igx_grid_min_validation_error = ResourceJapanese.MessageMinValidationError,
		Igx_grid_max_validation_error = ResourceJapanese.MessageMaxValidationError,
		Igx_grid_min_length_validation_error = ResourceJapanese.MessageMinLengthValidationError,
		Igx_grid_max_length_validation_error = ResourceJapanese.MessageMaxLengthValidationError,
		Igx_grid_email_validation_error = ResourceJapanese.MessageEmailAddressValidationEror,
		Igx_grid_pattern_validation_error = ResourceJapanese.MessagePatternValidationError
	};
}
