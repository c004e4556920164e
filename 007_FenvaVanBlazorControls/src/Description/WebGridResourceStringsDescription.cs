using Microsoft.AspNetCore.Components;
using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridResourceStringsDescription : Description
    {
        /// <summary>
        /// This always returns the same fixed literal for every instance. It is not derived from
        /// the class name and leaves off the "Description" suffix, so renaming the class does not
        /// change it. It is virtual, so a subclass can return a different name.
        /// </summary>
        public virtual string Type
        {
            get { return "WebGridResourceStrings"; }
        }

        /// <summary>
        /// The constructor does no work, so every backing field starts as null and nothing is
        /// marked dirty. A text that was never assigned reads back as null until its setter runs.
        /// </summary>
        public WebGridResourceStringsDescription()
        {
        }

        /// <summary>
        /// The ClientName string is the key the browser-side grid knows this text by. Renaming the
        /// C# property leaves that key unchanged. The literal passed to MarkDirty is a plain string
        /// that the compiler never compares with the property name, so it has to be renamed by hand
        /// together with the property.
        /// </summary>
        [ClientName("igx_grid_groupByArea_message")]
        public string Igx_grid_groupByArea_message { get { return _igx_grid_groupByArea_message; } set { _igx_grid_groupByArea_message = value; MarkDirty("Igx_grid_groupByArea_message"); } }
        /// <summary>
        /// Only this property's getter and setter touch the backing field. Writing the field
        /// directly from elsewhere in the class would skip MarkDirty, and the change would never be
        /// recorded.
        /// </summary>
        private string _igx_grid_groupByArea_message;

        [ClientName("igx_grid_groupByArea_select_message")]
        public string Igx_grid_groupByArea_select_message { get { return _igx_grid_groupByArea_select_message; } set { _igx_grid_groupByArea_select_message = value; MarkDirty("Igx_grid_groupByArea_select_message"); } }
        private string _igx_grid_groupByArea_select_message;

        [ClientName("igx_grid_groupByArea_deselect_message")]
        public string Igx_grid_groupByArea_deselect_message { get { return _igx_grid_groupByArea_deselect_message; } set { _igx_grid_groupByArea_deselect_message = value; MarkDirty("Igx_grid_groupByArea_deselect_message"); } }
        private string _igx_grid_groupByArea_deselect_message;

        /// <summary>
        /// The empty-after-filtering message and the empty-grid message are separate keys. Each
        /// stays null until it is assigned.
        /// </summary>
        [ClientName("igx_grid_emptyFilteredGrid_message")]
        public string Igx_grid_emptyFilteredGrid_message { get { return _igx_grid_emptyFilteredGrid_message; } set { _igx_grid_emptyFilteredGrid_message = value; MarkDirty("Igx_grid_emptyFilteredGrid_message"); } }
        private string _igx_grid_emptyFilteredGrid_message;

        [ClientName("igx_grid_emptyGrid_message")]
        public string Igx_grid_emptyGrid_message { get { return _igx_grid_emptyGrid_message; } set { _igx_grid_emptyGrid_message = value; MarkDirty("Igx_grid_emptyGrid_message"); } }
        private string _igx_grid_emptyGrid_message;

        [ClientName("igx_grid_filter")]
        public string Igx_grid_filter { get { return _igx_grid_filter; } set { _igx_grid_filter = value; MarkDirty("Igx_grid_filter"); } }
        private string _igx_grid_filter;

        [ClientName("igx_grid_filter_row_close")]
        public string Igx_grid_filter_row_close { get { return _igx_grid_filter_row_close; } set { _igx_grid_filter_row_close = value; MarkDirty("Igx_grid_filter_row_close"); } }
        private string _igx_grid_filter_row_close;

        [ClientName("igx_grid_filter_row_reset")]
        public string Igx_grid_filter_row_reset { get { return _igx_grid_filter_row_reset; } set { _igx_grid_filter_row_reset = value; MarkDirty("Igx_grid_filter_row_reset"); } }
        private string _igx_grid_filter_row_reset;

        /// <summary>
        /// The general filter row placeholder is a separate key from the boolean, date and time
        /// placeholders that follow. Assigning it does not fill in those three.
        /// </summary>
        [ClientName("igx_grid_filter_row_placeholder")]
        public string Igx_grid_filter_row_placeholder { get { return _igx_grid_filter_row_placeholder; } set { _igx_grid_filter_row_placeholder = value; MarkDirty("Igx_grid_filter_row_placeholder"); } }
        private string _igx_grid_filter_row_placeholder;

        [ClientName("igx_grid_filter_row_boolean_placeholder")]
        public string Igx_grid_filter_row_boolean_placeholder { get { return _igx_grid_filter_row_boolean_placeholder; } set { _igx_grid_filter_row_boolean_placeholder = value; MarkDirty("Igx_grid_filter_row_boolean_placeholder"); } }
        private string _igx_grid_filter_row_boolean_placeholder;

        [ClientName("igx_grid_filter_row_date_placeholder")]
        public string Igx_grid_filter_row_date_placeholder { get { return _igx_grid_filter_row_date_placeholder; } set { _igx_grid_filter_row_date_placeholder = value; MarkDirty("Igx_grid_filter_row_date_placeholder"); } }
        private string _igx_grid_filter_row_date_placeholder;

        [ClientName("igx_grid_filter_row_time_placeholder")]
        public string Igx_grid_filter_row_time_placeholder { get { return _igx_grid_filter_row_time_placeholder; } set { _igx_grid_filter_row_time_placeholder = value; MarkDirty("Igx_grid_filter_row_time_placeholder"); } }
        private string _igx_grid_filter_row_time_placeholder;

        /// <summary>
        /// The "and" operator text and the "or" operator text are separate properties.
        /// Igx_grid_complex_filter between them is an unrelated key, so its position here does not
        /// tie it to either one.
        /// </summary>
        [ClientName("igx_grid_filter_operator_and")]
        public string Igx_grid_filter_operator_and { get { return _igx_grid_filter_operator_and; } set { _igx_grid_filter_operator_and = value; MarkDirty("Igx_grid_filter_operator_and"); } }
        private string _igx_grid_filter_operator_and;

        [ClientName("igx_grid_complex_filter")]
        public string Igx_grid_complex_filter { get { return _igx_grid_complex_filter; } set { _igx_grid_complex_filter = value; MarkDirty("Igx_grid_complex_filter"); } }
        private string _igx_grid_complex_filter;

        [ClientName("igx_grid_filter_operator_or")]
        public string Igx_grid_filter_operator_or { get { return _igx_grid_filter_operator_or; } set { _igx_grid_filter_operator_or = value; MarkDirty("Igx_grid_filter_operator_or"); } }
        private string _igx_grid_filter_operator_or;

        [ClientName("igx_grid_filter_contains")]
        public string Igx_grid_filter_contains { get { return _igx_grid_filter_contains; } set { _igx_grid_filter_contains = value; MarkDirty("Igx_grid_filter_contains"); } }
        private string _igx_grid_filter_contains;

        [ClientName("igx_grid_filter_doesNotContain")]
        public string Igx_grid_filter_doesNotContain { get { return _igx_grid_filter_doesNotContain; } set { _igx_grid_filter_doesNotContain = value; MarkDirty("Igx_grid_filter_doesNotContain"); } }
        private string _igx_grid_filter_doesNotContain;

        [ClientName("igx_grid_filter_startsWith")]
        public string Igx_grid_filter_startsWith { get { return _igx_grid_filter_startsWith; } set { _igx_grid_filter_startsWith = value; MarkDirty("Igx_grid_filter_startsWith"); } }
        private string _igx_grid_filter_startsWith;

        [ClientName("igx_grid_filter_endsWith")]
        public string Igx_grid_filter_endsWith { get { return _igx_grid_filter_endsWith; } set { _igx_grid_filter_endsWith = value; MarkDirty("Igx_grid_filter_endsWith"); } }
        private string _igx_grid_filter_endsWith;

        [ClientName("igx_grid_filter_equals")]
        public string Igx_grid_filter_equals { get { return _igx_grid_filter_equals; } set { _igx_grid_filter_equals = value; MarkDirty("Igx_grid_filter_equals"); } }
        private string _igx_grid_filter_equals;

        [ClientName("igx_grid_filter_doesNotEqual")]
        public string Igx_grid_filter_doesNotEqual { get { return _igx_grid_filter_doesNotEqual; } set { _igx_grid_filter_doesNotEqual = value; MarkDirty("Igx_grid_filter_doesNotEqual"); } }
        private string _igx_grid_filter_doesNotEqual;

        [ClientName("igx_grid_filter_empty")]
        public string Igx_grid_filter_empty { get { return _igx_grid_filter_empty; } set { _igx_grid_filter_empty = value; MarkDirty("Igx_grid_filter_empty"); } }
        private string _igx_grid_filter_empty;

        [ClientName("igx_grid_filter_notEmpty")]
        public string Igx_grid_filter_notEmpty { get { return _igx_grid_filter_notEmpty; } set { _igx_grid_filter_notEmpty = value; MarkDirty("Igx_grid_filter_notEmpty"); } }
        private string _igx_grid_filter_notEmpty;

        [ClientName("igx_grid_filter_null")]
        public string Igx_grid_filter_null { get { return _igx_grid_filter_null; } set { _igx_grid_filter_null = value; MarkDirty("Igx_grid_filter_null"); } }
        private string _igx_grid_filter_null;

        [ClientName("igx_grid_filter_notNull")]
        public string Igx_grid_filter_notNull { get { return _igx_grid_filter_notNull; } set { _igx_grid_filter_notNull = value; MarkDirty("Igx_grid_filter_notNull"); } }
        private string _igx_grid_filter_notNull;

        [ClientName("igx_grid_filter_before")]
        public string Igx_grid_filter_before { get { return _igx_grid_filter_before; } set { _igx_grid_filter_before = value; MarkDirty("Igx_grid_filter_before"); } }
        private string _igx_grid_filter_before;

        [ClientName("igx_grid_filter_after")]
        public string Igx_grid_filter_after { get { return _igx_grid_filter_after; } set { _igx_grid_filter_after = value; MarkDirty("Igx_grid_filter_after"); } }
        private string _igx_grid_filter_after;

        /// <summary>
        /// The four "at" conditions are independent properties, each with its own field. Setting
        /// Igx_grid_filter_at does not set the not, before or after variants.
        /// </summary>
        [ClientName("igx_grid_filter_at")]
        public string Igx_grid_filter_at { get { return _igx_grid_filter_at; } set { _igx_grid_filter_at = value; MarkDirty("Igx_grid_filter_at"); } }
        private string _igx_grid_filter_at;

        [ClientName("igx_grid_filter_not_at")]
        public string Igx_grid_filter_not_at { get { return _igx_grid_filter_not_at; } set { _igx_grid_filter_not_at = value; MarkDirty("Igx_grid_filter_not_at"); } }
        private string _igx_grid_filter_not_at;

        [ClientName("igx_grid_filter_at_before")]
        public string Igx_grid_filter_at_before { get { return _igx_grid_filter_at_before; } set { _igx_grid_filter_at_before = value; MarkDirty("Igx_grid_filter_at_before"); } }
        private string _igx_grid_filter_at_before;

        [ClientName("igx_grid_filter_at_after")]
        public string Igx_grid_filter_at_after { get { return _igx_grid_filter_at_after; } set { _igx_grid_filter_at_after = value; MarkDirty("Igx_grid_filter_at_after"); } }
        private string _igx_grid_filter_at_after;

        [ClientName("igx_grid_filter_today")]
        public string Igx_grid_filter_today { get { return _igx_grid_filter_today; } set { _igx_grid_filter_today = value; MarkDirty("Igx_grid_filter_today"); } }
        private string _igx_grid_filter_today;

        [ClientName("igx_grid_filter_yesterday")]
        public string Igx_grid_filter_yesterday { get { return _igx_grid_filter_yesterday; } set { _igx_grid_filter_yesterday = value; MarkDirty("Igx_grid_filter_yesterday"); } }
        private string _igx_grid_filter_yesterday;

        [ClientName("igx_grid_filter_thisMonth")]
        public string Igx_grid_filter_thisMonth { get { return _igx_grid_filter_thisMonth; } set { _igx_grid_filter_thisMonth = value; MarkDirty("Igx_grid_filter_thisMonth"); } }
        private string _igx_grid_filter_thisMonth;

        [ClientName("igx_grid_filter_lastMonth")]
        public string Igx_grid_filter_lastMonth { get { return _igx_grid_filter_lastMonth; } set { _igx_grid_filter_lastMonth = value; MarkDirty("Igx_grid_filter_lastMonth"); } }
        private string _igx_grid_filter_lastMonth;

        [ClientName("igx_grid_filter_nextMonth")]
        public string Igx_grid_filter_nextMonth { get { return _igx_grid_filter_nextMonth; } set { _igx_grid_filter_nextMonth = value; MarkDirty("Igx_grid_filter_nextMonth"); } }
        private string _igx_grid_filter_nextMonth;

        [ClientName("igx_grid_filter_thisYear")]
        public string Igx_grid_filter_thisYear { get { return _igx_grid_filter_thisYear; } set { _igx_grid_filter_thisYear = value; MarkDirty("Igx_grid_filter_thisYear"); } }
        private string _igx_grid_filter_thisYear;

        [ClientName("igx_grid_filter_lastYear")]
        public string Igx_grid_filter_lastYear { get { return _igx_grid_filter_lastYear; } set { _igx_grid_filter_lastYear = value; MarkDirty("Igx_grid_filter_lastYear"); } }
        private string _igx_grid_filter_lastYear;

        [ClientName("igx_grid_filter_nextYear")]
        public string Igx_grid_filter_nextYear { get { return _igx_grid_filter_nextYear; } set { _igx_grid_filter_nextYear = value; MarkDirty("Igx_grid_filter_nextYear"); } }
        private string _igx_grid_filter_nextYear;

        [ClientName("igx_grid_filter_greaterThan")]
        public string Igx_grid_filter_greaterThan { get { return _igx_grid_filter_greaterThan; } set { _igx_grid_filter_greaterThan = value; MarkDirty("Igx_grid_filter_greaterThan"); } }
        private string _igx_grid_filter_greaterThan;

        [ClientName("igx_grid_filter_lessThan")]
        public string Igx_grid_filter_lessThan { get { return _igx_grid_filter_lessThan; } set { _igx_grid_filter_lessThan = value; MarkDirty("Igx_grid_filter_lessThan"); } }
        private string _igx_grid_filter_lessThan;

        [ClientName("igx_grid_filter_greaterThanOrEqualTo")]
        public string Igx_grid_filter_greaterThanOrEqualTo { get { return _igx_grid_filter_greaterThanOrEqualTo; } set { _igx_grid_filter_greaterThanOrEqualTo = value; MarkDirty("Igx_grid_filter_greaterThanOrEqualTo"); } }
        private string _igx_grid_filter_greaterThanOrEqualTo;

        [ClientName("igx_grid_filter_lessThanOrEqualTo")]
        public string Igx_grid_filter_lessThanOrEqualTo { get { return _igx_grid_filter_lessThanOrEqualTo; } set { _igx_grid_filter_lessThanOrEqualTo = value; MarkDirty("Igx_grid_filter_lessThanOrEqualTo"); } }
        private string _igx_grid_filter_lessThanOrEqualTo;

        /// <summary>
        /// The true and false texts are two properties. Assigning one leaves the other at its
        /// previous value.
        /// </summary>
        [ClientName("igx_grid_filter_true")]
        public string Igx_grid_filter_true { get { return _igx_grid_filter_true; } set { _igx_grid_filter_true = value; MarkDirty("Igx_grid_filter_true"); } }
        private string _igx_grid_filter_true;

        [ClientName("igx_grid_filter_false")]
        public string Igx_grid_filter_false { get { return _igx_grid_filter_false; } set { _igx_grid_filter_false = value; MarkDirty("Igx_grid_filter_false"); } }
        private string _igx_grid_filter_false;

        [ClientName("igx_grid_filter_all")]
        public string Igx_grid_filter_all { get { return _igx_grid_filter_all; } set { _igx_grid_filter_all = value; MarkDirty("Igx_grid_filter_all"); } }
        private string _igx_grid_filter_all;

        [ClientName("igx_grid_filter_condition_placeholder")]
        public string Igx_grid_filter_condition_placeholder { get { return _igx_grid_filter_condition_placeholder; } set { _igx_grid_filter_condition_placeholder = value; MarkDirty("Igx_grid_filter_condition_placeholder"); } }
        private string _igx_grid_filter_condition_placeholder;

        /// <summary>
        /// The summary texts are stored verbatim. This class does not insert any computed value
        /// into them.
        /// </summary>
        [ClientName("igx_grid_summary_count")]
        public string Igx_grid_summary_count { get { return _igx_grid_summary_count; } set { _igx_grid_summary_count = value; MarkDirty("Igx_grid_summary_count"); } }
        private string _igx_grid_summary_count;

        [ClientName("igx_grid_summary_min")]
        public string Igx_grid_summary_min { get { return _igx_grid_summary_min; } set { _igx_grid_summary_min = value; MarkDirty("Igx_grid_summary_min"); } }
        private string _igx_grid_summary_min;

        [ClientName("igx_grid_summary_max")]
        public string Igx_grid_summary_max { get { return _igx_grid_summary_max; } set { _igx_grid_summary_max = value; MarkDirty("Igx_grid_summary_max"); } }
        private string _igx_grid_summary_max;

        [ClientName("igx_grid_summary_sum")]
        public string Igx_grid_summary_sum { get { return _igx_grid_summary_sum; } set { _igx_grid_summary_sum = value; MarkDirty("Igx_grid_summary_sum"); } }
        private string _igx_grid_summary_sum;

        [ClientName("igx_grid_summary_average")]
        public string Igx_grid_summary_average { get { return _igx_grid_summary_average; } set { _igx_grid_summary_average = value; MarkDirty("Igx_grid_summary_average"); } }
        private string _igx_grid_summary_average;

        [ClientName("igx_grid_summary_earliest")]
        public string Igx_grid_summary_earliest { get { return _igx_grid_summary_earliest; } set { _igx_grid_summary_earliest = value; MarkDirty("Igx_grid_summary_earliest"); } }
        private string _igx_grid_summary_earliest;

        [ClientName("igx_grid_summary_latest")]
        public string Igx_grid_summary_latest { get { return _igx_grid_summary_latest; } set { _igx_grid_summary_latest = value; MarkDirty("Igx_grid_summary_latest"); } }
        private string _igx_grid_summary_latest;

        [ClientName("igx_grid_excel_filter_moving_left")]
        public string Igx_grid_excel_filter_moving_left { get { return _igx_grid_excel_filter_moving_left; } set { _igx_grid_excel_filter_moving_left = value; MarkDirty("Igx_grid_excel_filter_moving_left"); } }
        private string _igx_grid_excel_filter_moving_left;

        /// <summary>
        /// Each short form has its own property and field. Setting a long form such as
        /// Igx_grid_excel_filter_moving_left leaves the matching short form unchanged and unmarked,
        /// so both have to be assigned to change both.
        /// </summary>
        [ClientName("igx_grid_excel_filter_moving_left_short")]
        public string Igx_grid_excel_filter_moving_left_short { get { return _igx_grid_excel_filter_moving_left_short; } set { _igx_grid_excel_filter_moving_left_short = value; MarkDirty("Igx_grid_excel_filter_moving_left_short"); } }
        private string _igx_grid_excel_filter_moving_left_short;

        [ClientName("igx_grid_excel_filter_moving_right")]
        public string Igx_grid_excel_filter_moving_right { get { return _igx_grid_excel_filter_moving_right; } set { _igx_grid_excel_filter_moving_right = value; MarkDirty("Igx_grid_excel_filter_moving_right"); } }
        private string _igx_grid_excel_filter_moving_right;

        [ClientName("igx_grid_excel_filter_moving_right_short")]
        public string Igx_grid_excel_filter_moving_right_short { get { return _igx_grid_excel_filter_moving_right_short; } set { _igx_grid_excel_filter_moving_right_short = value; MarkDirty("Igx_grid_excel_filter_moving_right_short"); } }
        private string _igx_grid_excel_filter_moving_right_short;

        [ClientName("igx_grid_excel_filter_moving_header")]
        public string Igx_grid_excel_filter_moving_header { get { return _igx_grid_excel_filter_moving_header; } set { _igx_grid_excel_filter_moving_header = value; MarkDirty("Igx_grid_excel_filter_moving_header"); } }
        private string _igx_grid_excel_filter_moving_header;

        [ClientName("igx_grid_excel_filter_sorting_asc")]
        public string Igx_grid_excel_filter_sorting_asc { get { return _igx_grid_excel_filter_sorting_asc; } set { _igx_grid_excel_filter_sorting_asc = value; MarkDirty("Igx_grid_excel_filter_sorting_asc"); } }
        private string _igx_grid_excel_filter_sorting_asc;

        [ClientName("igx_grid_excel_filter_sorting_asc_short")]
        public string Igx_grid_excel_filter_sorting_asc_short { get { return _igx_grid_excel_filter_sorting_asc_short; } set { _igx_grid_excel_filter_sorting_asc_short = value; MarkDirty("Igx_grid_excel_filter_sorting_asc_short"); } }
        private string _igx_grid_excel_filter_sorting_asc_short;

        [ClientName("igx_grid_excel_filter_sorting_desc")]
        public string Igx_grid_excel_filter_sorting_desc { get { return _igx_grid_excel_filter_sorting_desc; } set { _igx_grid_excel_filter_sorting_desc = value; MarkDirty("Igx_grid_excel_filter_sorting_desc"); } }
        private string _igx_grid_excel_filter_sorting_desc;

        [ClientName("igx_grid_excel_filter_sorting_desc_short")]
        public string Igx_grid_excel_filter_sorting_desc_short { get { return _igx_grid_excel_filter_sorting_desc_short; } set { _igx_grid_excel_filter_sorting_desc_short = value; MarkDirty("Igx_grid_excel_filter_sorting_desc_short"); } }
        private string _igx_grid_excel_filter_sorting_desc_short;

        [ClientName("igx_grid_excel_filter_sorting_header")]
        public string Igx_grid_excel_filter_sorting_header { get { return _igx_grid_excel_filter_sorting_header; } set { _igx_grid_excel_filter_sorting_header = value; MarkDirty("Igx_grid_excel_filter_sorting_header"); } }
        private string _igx_grid_excel_filter_sorting_header;

        /// <summary>
        /// Igx_grid_excel_filter_clear and Igx_grid_excel_custom_dialog_clear are two independent
        /// keys. Assigning one leaves the other untouched.
        /// </summary>
        [ClientName("igx_grid_excel_filter_clear")]
        public string Igx_grid_excel_filter_clear { get { return _igx_grid_excel_filter_clear; } set { _igx_grid_excel_filter_clear = value; MarkDirty("Igx_grid_excel_filter_clear"); } }
        private string _igx_grid_excel_filter_clear;

        [ClientName("igx_grid_excel_custom_dialog_add")]
        public string Igx_grid_excel_custom_dialog_add { get { return _igx_grid_excel_custom_dialog_add; } set { _igx_grid_excel_custom_dialog_add = value; MarkDirty("Igx_grid_excel_custom_dialog_add"); } }
        private string _igx_grid_excel_custom_dialog_add;

        [ClientName("igx_grid_excel_custom_dialog_clear")]
        public string Igx_grid_excel_custom_dialog_clear { get { return _igx_grid_excel_custom_dialog_clear; } set { _igx_grid_excel_custom_dialog_clear = value; MarkDirty("Igx_grid_excel_custom_dialog_clear"); } }
        private string _igx_grid_excel_custom_dialog_clear;

        [ClientName("igx_grid_excel_custom_dialog_header")]
        public string Igx_grid_excel_custom_dialog_header { get { return _igx_grid_excel_custom_dialog_header; } set { _igx_grid_excel_custom_dialog_header = value; MarkDirty("Igx_grid_excel_custom_dialog_header"); } }
        private string _igx_grid_excel_custom_dialog_header;

        /// <summary>
        /// Igx_grid_excel_cancel is unrelated to Igx_grid_row_edit_btn_cancel further down. Both
        /// have to be set to change every cancel text.
        /// </summary>
        [ClientName("igx_grid_excel_cancel")]
        public string Igx_grid_excel_cancel { get { return _igx_grid_excel_cancel; } set { _igx_grid_excel_cancel = value; MarkDirty("Igx_grid_excel_cancel"); } }
        private string _igx_grid_excel_cancel;

        [ClientName("igx_grid_excel_apply")]
        public string Igx_grid_excel_apply { get { return _igx_grid_excel_apply; } set { _igx_grid_excel_apply = value; MarkDirty("Igx_grid_excel_apply"); } }
        private string _igx_grid_excel_apply;

        [ClientName("igx_grid_excel_search_placeholder")]
        public string Igx_grid_excel_search_placeholder { get { return _igx_grid_excel_search_placeholder; } set { _igx_grid_excel_search_placeholder = value; MarkDirty("Igx_grid_excel_search_placeholder"); } }
        private string _igx_grid_excel_search_placeholder;

        [ClientName("igx_grid_excel_select_all")]
        public string Igx_grid_excel_select_all { get { return _igx_grid_excel_select_all; } set { _igx_grid_excel_select_all = value; MarkDirty("Igx_grid_excel_select_all"); } }
        private string _igx_grid_excel_select_all;

        [ClientName("igx_grid_excel_select_all_search_results")]
        public string Igx_grid_excel_select_all_search_results { get { return _igx_grid_excel_select_all_search_results; } set { _igx_grid_excel_select_all_search_results = value; MarkDirty("Igx_grid_excel_select_all_search_results"); } }
        private string _igx_grid_excel_select_all_search_results;

        [ClientName("igx_grid_excel_add_to_filter")]
        public string Igx_grid_excel_add_to_filter { get { return _igx_grid_excel_add_to_filter; } set { _igx_grid_excel_add_to_filter = value; MarkDirty("Igx_grid_excel_add_to_filter"); } }
        private string _igx_grid_excel_add_to_filter;

        [ClientName("igx_grid_excel_blanks")]
        public string Igx_grid_excel_blanks { get { return _igx_grid_excel_blanks; } set { _igx_grid_excel_blanks = value; MarkDirty("Igx_grid_excel_blanks"); } }
        private string _igx_grid_excel_blanks;

        [ClientName("igx_grid_excel_hide")]
        public string Igx_grid_excel_hide { get { return _igx_grid_excel_hide; } set { _igx_grid_excel_hide = value; MarkDirty("Igx_grid_excel_hide"); } }
        private string _igx_grid_excel_hide;

        [ClientName("igx_grid_excel_show")]
        public string Igx_grid_excel_show { get { return _igx_grid_excel_show; } set { _igx_grid_excel_show = value; MarkDirty("Igx_grid_excel_show"); } }
        private string _igx_grid_excel_show;

        /// <summary>
        /// The pin and unpin texts here are separate from Igx_grid_actions_pin_label and
        /// Igx_grid_actions_unpin_label. Nothing in this class copies a value from one to the
        /// other.
        /// </summary>
        [ClientName("igx_grid_excel_pin")]
        public string Igx_grid_excel_pin { get { return _igx_grid_excel_pin; } set { _igx_grid_excel_pin = value; MarkDirty("Igx_grid_excel_pin"); } }
        private string _igx_grid_excel_pin;

        [ClientName("igx_grid_excel_unpin")]
        public string Igx_grid_excel_unpin { get { return _igx_grid_excel_unpin; } set { _igx_grid_excel_unpin = value; MarkDirty("Igx_grid_excel_unpin"); } }
        private string _igx_grid_excel_unpin;

        [ClientName("igx_grid_excel_select")]
        public string Igx_grid_excel_select { get { return _igx_grid_excel_select; } set { _igx_grid_excel_select = value; MarkDirty("Igx_grid_excel_select"); } }
        private string _igx_grid_excel_select;

        [ClientName("igx_grid_excel_deselect")]
        public string Igx_grid_excel_deselect { get { return _igx_grid_excel_deselect; } set { _igx_grid_excel_deselect = value; MarkDirty("Igx_grid_excel_deselect"); } }
        private string _igx_grid_excel_deselect;

        [ClientName("igx_grid_excel_text_filter")]
        public string Igx_grid_excel_text_filter { get { return _igx_grid_excel_text_filter; } set { _igx_grid_excel_text_filter = value; MarkDirty("Igx_grid_excel_text_filter"); } }
        private string _igx_grid_excel_text_filter;

        [ClientName("igx_grid_excel_number_filter")]
        public string Igx_grid_excel_number_filter { get { return _igx_grid_excel_number_filter; } set { _igx_grid_excel_number_filter = value; MarkDirty("Igx_grid_excel_number_filter"); } }
        private string _igx_grid_excel_number_filter;

        [ClientName("igx_grid_excel_date_filter")]
        public string Igx_grid_excel_date_filter { get { return _igx_grid_excel_date_filter; } set { _igx_grid_excel_date_filter = value; MarkDirty("Igx_grid_excel_date_filter"); } }
        private string _igx_grid_excel_date_filter;

        [ClientName("igx_grid_excel_boolean_filter")]
        public string Igx_grid_excel_boolean_filter { get { return _igx_grid_excel_boolean_filter; } set { _igx_grid_excel_boolean_filter = value; MarkDirty("Igx_grid_excel_boolean_filter"); } }
        private string _igx_grid_excel_boolean_filter;

        [ClientName("igx_grid_excel_currency_filter")]
        public string Igx_grid_excel_currency_filter { get { return _igx_grid_excel_currency_filter; } set { _igx_grid_excel_currency_filter = value; MarkDirty("Igx_grid_excel_currency_filter"); } }
        private string _igx_grid_excel_currency_filter;

        [ClientName("igx_grid_excel_custom_filter")]
        public string Igx_grid_excel_custom_filter { get { return _igx_grid_excel_custom_filter; } set { _igx_grid_excel_custom_filter = value; MarkDirty("Igx_grid_excel_custom_filter"); } }
        private string _igx_grid_excel_custom_filter;

        [ClientName("igx_grid_excel_no_matches")]
        public string Igx_grid_excel_no_matches { get { return _igx_grid_excel_no_matches; } set { _igx_grid_excel_no_matches = value; MarkDirty("Igx_grid_excel_no_matches"); } }
        private string _igx_grid_excel_no_matches;

        /// <summary>
        /// As with every property here, the text is stored as given and nothing is substituted into
        /// it on this side.
        /// </summary>
        [ClientName("igx_grid_excel_matches_count")]
        public string Igx_grid_excel_matches_count { get { return _igx_grid_excel_matches_count; } set { _igx_grid_excel_matches_count = value; MarkDirty("Igx_grid_excel_matches_count"); } }
        private string _igx_grid_excel_matches_count;

        [ClientName("igx_grid_advanced_filter_title")]
        public string Igx_grid_advanced_filter_title { get { return _igx_grid_advanced_filter_title; } set { _igx_grid_advanced_filter_title = value; MarkDirty("Igx_grid_advanced_filter_title"); } }
        private string _igx_grid_advanced_filter_title;

        /// <summary>
        /// The group texts and the create-group texts are distinct keys. Each of the four has to be
        /// assigned on its own.
        /// </summary>
        [ClientName("igx_grid_advanced_filter_and_group")]
        public string Igx_grid_advanced_filter_and_group { get { return _igx_grid_advanced_filter_and_group; } set { _igx_grid_advanced_filter_and_group = value; MarkDirty("Igx_grid_advanced_filter_and_group"); } }
        private string _igx_grid_advanced_filter_and_group;

        [ClientName("igx_grid_advanced_filter_or_group")]
        public string Igx_grid_advanced_filter_or_group { get { return _igx_grid_advanced_filter_or_group; } set { _igx_grid_advanced_filter_or_group = value; MarkDirty("Igx_grid_advanced_filter_or_group"); } }
        private string _igx_grid_advanced_filter_or_group;

        [ClientName("igx_grid_advanced_filter_end_group")]
        public string Igx_grid_advanced_filter_end_group { get { return _igx_grid_advanced_filter_end_group; } set { _igx_grid_advanced_filter_end_group = value; MarkDirty("Igx_grid_advanced_filter_end_group"); } }
        private string _igx_grid_advanced_filter_end_group;

        [ClientName("igx_grid_advanced_filter_create_and_group")]
        public string Igx_grid_advanced_filter_create_and_group { get { return _igx_grid_advanced_filter_create_and_group; } set { _igx_grid_advanced_filter_create_and_group = value; MarkDirty("Igx_grid_advanced_filter_create_and_group"); } }
        private string _igx_grid_advanced_filter_create_and_group;

        [ClientName("igx_grid_advanced_filter_create_or_group")]
        public string Igx_grid_advanced_filter_create_or_group { get { return _igx_grid_advanced_filter_create_or_group; } set { _igx_grid_advanced_filter_create_or_group = value; MarkDirty("Igx_grid_advanced_filter_create_or_group"); } }
        private string _igx_grid_advanced_filter_create_or_group;

        /// <summary>
        /// The advanced filter labels are separate from Igx_grid_filter_operator_and and
        /// Igx_grid_filter_operator_or. Changing the operator texts does not change these labels.
        /// </summary>
        [ClientName("igx_grid_advanced_filter_and_label")]
        public string Igx_grid_advanced_filter_and_label { get { return _igx_grid_advanced_filter_and_label; } set { _igx_grid_advanced_filter_and_label = value; MarkDirty("Igx_grid_advanced_filter_and_label"); } }
        private string _igx_grid_advanced_filter_and_label;

        [ClientName("igx_grid_advanced_filter_or_label")]
        public string Igx_grid_advanced_filter_or_label { get { return _igx_grid_advanced_filter_or_label; } set { _igx_grid_advanced_filter_or_label = value; MarkDirty("Igx_grid_advanced_filter_or_label"); } }
        private string _igx_grid_advanced_filter_or_label;

        [ClientName("igx_grid_advanced_filter_add_condition")]
        public string Igx_grid_advanced_filter_add_condition { get { return _igx_grid_advanced_filter_add_condition; } set { _igx_grid_advanced_filter_add_condition = value; MarkDirty("Igx_grid_advanced_filter_add_condition"); } }
        private string _igx_grid_advanced_filter_add_condition;

        [ClientName("igx_grid_advanced_filter_ungroup")]
        public string Igx_grid_advanced_filter_ungroup { get { return _igx_grid_advanced_filter_ungroup; } set { _igx_grid_advanced_filter_ungroup = value; MarkDirty("Igx_grid_advanced_filter_ungroup"); } }
        private string _igx_grid_advanced_filter_ungroup;

        [ClientName("igx_grid_advanced_filter_delete")]
        public string Igx_grid_advanced_filter_delete { get { return _igx_grid_advanced_filter_delete; } set { _igx_grid_advanced_filter_delete = value; MarkDirty("Igx_grid_advanced_filter_delete"); } }
        private string _igx_grid_advanced_filter_delete;

        [ClientName("igx_grid_advanced_filter_delete_filters")]
        public string Igx_grid_advanced_filter_delete_filters { get { return _igx_grid_advanced_filter_delete_filters; } set { _igx_grid_advanced_filter_delete_filters = value; MarkDirty("Igx_grid_advanced_filter_delete_filters"); } }
        private string _igx_grid_advanced_filter_delete_filters;

        [ClientName("igx_grid_advanced_filter_initial_text")]
        public string Igx_grid_advanced_filter_initial_text { get { return _igx_grid_advanced_filter_initial_text; } set { _igx_grid_advanced_filter_initial_text = value; MarkDirty("Igx_grid_advanced_filter_initial_text"); } }
        private string _igx_grid_advanced_filter_initial_text;

        [ClientName("igx_grid_advanced_filter_column_placeholder")]
        public string Igx_grid_advanced_filter_column_placeholder { get { return _igx_grid_advanced_filter_column_placeholder; } set { _igx_grid_advanced_filter_column_placeholder = value; MarkDirty("Igx_grid_advanced_filter_column_placeholder"); } }
        private string _igx_grid_advanced_filter_column_placeholder;

        [ClientName("igx_grid_advanced_filter_value_placeholder")]
        public string Igx_grid_advanced_filter_value_placeholder { get { return _igx_grid_advanced_filter_value_placeholder; } set { _igx_grid_advanced_filter_value_placeholder = value; MarkDirty("Igx_grid_advanced_filter_value_placeholder"); } }
        private string _igx_grid_advanced_filter_value_placeholder;

        [ClientName("igx_grid_pinned_row_indicator")]
        public string Igx_grid_pinned_row_indicator { get { return _igx_grid_pinned_row_indicator; } set { _igx_grid_pinned_row_indicator = value; MarkDirty("Igx_grid_pinned_row_indicator"); } }
        private string _igx_grid_pinned_row_indicator;

        /// <summary>
        /// The hiding and pinning check-all labels are four separate keys. Setting the hiding pair
        /// does not affect the pinning pair.
        /// </summary>
        [ClientName("igx_grid_hiding_check_all_label")]
        public string Igx_grid_hiding_check_all_label { get { return _igx_grid_hiding_check_all_label; } set { _igx_grid_hiding_check_all_label = value; MarkDirty("Igx_grid_hiding_check_all_label"); } }
        private string _igx_grid_hiding_check_all_label;

        [ClientName("igx_grid_hiding_uncheck_all_label")]
        public string Igx_grid_hiding_uncheck_all_label { get { return _igx_grid_hiding_uncheck_all_label; } set { _igx_grid_hiding_uncheck_all_label = value; MarkDirty("Igx_grid_hiding_uncheck_all_label"); } }
        private string _igx_grid_hiding_uncheck_all_label;

        [ClientName("igx_grid_pinning_check_all_label")]
        public string Igx_grid_pinning_check_all_label { get { return _igx_grid_pinning_check_all_label; } set { _igx_grid_pinning_check_all_label = value; MarkDirty("Igx_grid_pinning_check_all_label"); } }
        private string _igx_grid_pinning_check_all_label;

        [ClientName("igx_grid_pinning_uncheck_all_label")]
        public string Igx_grid_pinning_uncheck_all_label { get { return _igx_grid_pinning_uncheck_all_label; } set { _igx_grid_pinning_uncheck_all_label = value; MarkDirty("Igx_grid_pinning_uncheck_all_label"); } }
        private string _igx_grid_pinning_uncheck_all_label;

        [ClientName("igx_grid_row_edit_btn_done")]
        public string Igx_grid_row_edit_btn_done { get { return _igx_grid_row_edit_btn_done; } set { _igx_grid_row_edit_btn_done = value; MarkDirty("Igx_grid_row_edit_btn_done"); } }
        private string _igx_grid_row_edit_btn_done;

        [ClientName("igx_grid_row_edit_btn_cancel")]
        public string Igx_grid_row_edit_btn_cancel { get { return _igx_grid_row_edit_btn_cancel; } set { _igx_grid_row_edit_btn_cancel = value; MarkDirty("Igx_grid_row_edit_btn_cancel"); } }
        private string _igx_grid_row_edit_btn_cancel;

        [ClientName("igx_grid_row_edit_text")]
        public string Igx_grid_row_edit_text { get { return _igx_grid_row_edit_text; } set { _igx_grid_row_edit_text = value; MarkDirty("Igx_grid_row_edit_text"); } }
        private string _igx_grid_row_edit_text;

        [ClientName("igx_grid_toolbar_actions_filter_prompt")]
        public string Igx_grid_toolbar_actions_filter_prompt { get { return _igx_grid_toolbar_actions_filter_prompt; } set { _igx_grid_toolbar_actions_filter_prompt = value; MarkDirty("Igx_grid_toolbar_actions_filter_prompt"); } }
        private string _igx_grid_toolbar_actions_filter_prompt;

        /// <summary>
        /// A toolbar tooltip and the matching toolbar title are stored apart. Assigning a tooltip
        /// leaves the title as it was.
        /// </summary>
        [ClientName("igx_grid_toolbar_pinning_button_tooltip")]
        public string Igx_grid_toolbar_pinning_button_tooltip { get { return _igx_grid_toolbar_pinning_button_tooltip; } set { _igx_grid_toolbar_pinning_button_tooltip = value; MarkDirty("Igx_grid_toolbar_pinning_button_tooltip"); } }
        private string _igx_grid_toolbar_pinning_button_tooltip;

        [ClientName("igx_grid_toolbar_hiding_button_tooltip")]
        public string Igx_grid_toolbar_hiding_button_tooltip { get { return _igx_grid_toolbar_hiding_button_tooltip; } set { _igx_grid_toolbar_hiding_button_tooltip = value; MarkDirty("Igx_grid_toolbar_hiding_button_tooltip"); } }
        private string _igx_grid_toolbar_hiding_button_tooltip;

        [ClientName("igx_grid_toolbar_pinning_title")]
        public string Igx_grid_toolbar_pinning_title { get { return _igx_grid_toolbar_pinning_title; } set { _igx_grid_toolbar_pinning_title = value; MarkDirty("Igx_grid_toolbar_pinning_title"); } }
        private string _igx_grid_toolbar_pinning_title;

        [ClientName("igx_grid_toolbar_hiding_title")]
        public string Igx_grid_toolbar_hiding_title { get { return _igx_grid_toolbar_hiding_title; } set { _igx_grid_toolbar_hiding_title = value; MarkDirty("Igx_grid_toolbar_hiding_title"); } }
        private string _igx_grid_toolbar_hiding_title;

        [ClientName("igx_grid_toolbar_advanced_filtering_button_tooltip")]
        public string Igx_grid_toolbar_advanced_filtering_button_tooltip { get { return _igx_grid_toolbar_advanced_filtering_button_tooltip; } set { _igx_grid_toolbar_advanced_filtering_button_tooltip = value; MarkDirty("Igx_grid_toolbar_advanced_filtering_button_tooltip"); } }
        private string _igx_grid_toolbar_advanced_filtering_button_tooltip;

        [ClientName("igx_grid_toolbar_advanced_filtering_button_label")]
        public string Igx_grid_toolbar_advanced_filtering_button_label { get { return _igx_grid_toolbar_advanced_filtering_button_label; } set { _igx_grid_toolbar_advanced_filtering_button_label = value; MarkDirty("Igx_grid_toolbar_advanced_filtering_button_label"); } }
        private string _igx_grid_toolbar_advanced_filtering_button_label;

        [ClientName("igx_grid_toolbar_exporter_button_tooltip")]
        public string Igx_grid_toolbar_exporter_button_tooltip { get { return _igx_grid_toolbar_exporter_button_tooltip; } set { _igx_grid_toolbar_exporter_button_tooltip = value; MarkDirty("Igx_grid_toolbar_exporter_button_tooltip"); } }
        private string _igx_grid_toolbar_exporter_button_tooltip;

        [ClientName("igx_grid_toolbar_exporter_button_label")]
        public string Igx_grid_toolbar_exporter_button_label { get { return _igx_grid_toolbar_exporter_button_label; } set { _igx_grid_toolbar_exporter_button_label = value; MarkDirty("Igx_grid_toolbar_exporter_button_label"); } }
        private string _igx_grid_toolbar_exporter_button_label;

        /// <summary>
        /// The Excel and CSV entry texts are independent of the exporter button label and tooltip
        /// above. Each is marked only when it is assigned itself.
        /// </summary>
        [ClientName("igx_grid_toolbar_exporter_excel_entry_text")]
        public string Igx_grid_toolbar_exporter_excel_entry_text { get { return _igx_grid_toolbar_exporter_excel_entry_text; } set { _igx_grid_toolbar_exporter_excel_entry_text = value; MarkDirty("Igx_grid_toolbar_exporter_excel_entry_text"); } }
        private string _igx_grid_toolbar_exporter_excel_entry_text;

        [ClientName("igx_grid_toolbar_exporter_csv_entry_text")]
        public string Igx_grid_toolbar_exporter_csv_entry_text { get { return _igx_grid_toolbar_exporter_csv_entry_text; } set { _igx_grid_toolbar_exporter_csv_entry_text = value; MarkDirty("Igx_grid_toolbar_exporter_csv_entry_text"); } }
        private string _igx_grid_toolbar_exporter_csv_entry_text;

        [ClientName("igx_grid_snackbar_addrow_label")]
        public string Igx_grid_snackbar_addrow_label { get { return _igx_grid_snackbar_addrow_label; } set { _igx_grid_snackbar_addrow_label = value; MarkDirty("Igx_grid_snackbar_addrow_label"); } }
        private string _igx_grid_snackbar_addrow_label;

        [ClientName("igx_grid_snackbar_addrow_actiontext")]
        public string Igx_grid_snackbar_addrow_actiontext { get { return _igx_grid_snackbar_addrow_actiontext; } set { _igx_grid_snackbar_addrow_actiontext = value; MarkDirty("Igx_grid_snackbar_addrow_actiontext"); } }
        private string _igx_grid_snackbar_addrow_actiontext;

        [ClientName("igx_grid_actions_edit_label")]
        public string Igx_grid_actions_edit_label { get { return _igx_grid_actions_edit_label; } set { _igx_grid_actions_edit_label = value; MarkDirty("Igx_grid_actions_edit_label"); } }
        private string _igx_grid_actions_edit_label;

        [ClientName("igx_grid_actions_add_label")]
        public string Igx_grid_actions_add_label { get { return _igx_grid_actions_add_label; } set { _igx_grid_actions_add_label = value; MarkDirty("Igx_grid_actions_add_label"); } }
        private string _igx_grid_actions_add_label;

        /// <summary>
        /// The key below has no "actions" segment, unlike its neighbours. The C# name mirrors the
        /// ClientName, so renaming it to match the group would change the browser-side key as well.
        /// </summary>
        [ClientName("igx_grid_add_row_label")]
        public string Igx_grid_add_row_label { get { return _igx_grid_add_row_label; } set { _igx_grid_add_row_label = value; MarkDirty("Igx_grid_add_row_label"); } }
        private string _igx_grid_add_row_label;

        [ClientName("igx_grid_actions_add_child_label")]
        public string Igx_grid_actions_add_child_label { get { return _igx_grid_actions_add_child_label; } set { _igx_grid_actions_add_child_label = value; MarkDirty("Igx_grid_actions_add_child_label"); } }
        private string _igx_grid_actions_add_child_label;

        [ClientName("igx_grid_actions_delete_label")]
        public string Igx_grid_actions_delete_label { get { return _igx_grid_actions_delete_label; } set { _igx_grid_actions_delete_label = value; MarkDirty("Igx_grid_actions_delete_label"); } }
        private string _igx_grid_actions_delete_label;

        [ClientName("igx_grid_actions_pin_label")]
        public string Igx_grid_actions_pin_label { get { return _igx_grid_actions_pin_label; } set { _igx_grid_actions_pin_label = value; MarkDirty("Igx_grid_actions_pin_label"); } }
        private string _igx_grid_actions_pin_label;

        [ClientName("igx_grid_actions_unpin_label")]
        public string Igx_grid_actions_unpin_label { get { return _igx_grid_actions_unpin_label; } set { _igx_grid_actions_unpin_label = value; MarkDirty("Igx_grid_actions_unpin_label"); } }
        private string _igx_grid_actions_unpin_label;

        [ClientName("igx_grid_actions_jumpUp_label")]
        public string Igx_grid_actions_jumpUp_label { get { return _igx_grid_actions_jumpUp_label; } set { _igx_grid_actions_jumpUp_label = value; MarkDirty("Igx_grid_actions_jumpUp_label"); } }
        private string _igx_grid_actions_jumpUp_label;

        [ClientName("igx_grid_actions_jumpDown_label")]
        public string Igx_grid_actions_jumpDown_label { get { return _igx_grid_actions_jumpDown_label; } set { _igx_grid_actions_jumpDown_label = value; MarkDirty("Igx_grid_actions_jumpDown_label"); } }
        private string _igx_grid_actions_jumpDown_label;

        [ClientName("igx_grid_pivot_date_dimension_total")]
        public string Igx_grid_pivot_date_dimension_total { get { return _igx_grid_pivot_date_dimension_total; } set { _igx_grid_pivot_date_dimension_total = value; MarkDirty("Igx_grid_pivot_date_dimension_total"); } }
        private string _igx_grid_pivot_date_dimension_total;

        /// <summary>
        /// The pivot aggregate texts are keyed apart from the summary texts near the top of the
        /// class. Setting Igx_grid_summary_min does not set or mark Igx_grid_pivot_aggregate_min,
        /// and the reverse holds too.
        /// </summary>
        [ClientName("igx_grid_pivot_aggregate_count")]
        public string Igx_grid_pivot_aggregate_count { get { return _igx_grid_pivot_aggregate_count; } set { _igx_grid_pivot_aggregate_count = value; MarkDirty("Igx_grid_pivot_aggregate_count"); } }
        private string _igx_grid_pivot_aggregate_count;

        [ClientName("igx_grid_pivot_aggregate_min")]
        public string Igx_grid_pivot_aggregate_min { get { return _igx_grid_pivot_aggregate_min; } set { _igx_grid_pivot_aggregate_min = value; MarkDirty("Igx_grid_pivot_aggregate_min"); } }
        private string _igx_grid_pivot_aggregate_min;

        [ClientName("igx_grid_pivot_aggregate_max")]
        public string Igx_grid_pivot_aggregate_max { get { return _igx_grid_pivot_aggregate_max; } set { _igx_grid_pivot_aggregate_max = value; MarkDirty("Igx_grid_pivot_aggregate_max"); } }
        private string _igx_grid_pivot_aggregate_max;

        [ClientName("igx_grid_pivot_aggregate_sum")]
        public string Igx_grid_pivot_aggregate_sum { get { return _igx_grid_pivot_aggregate_sum; } set { _igx_grid_pivot_aggregate_sum = value; MarkDirty("Igx_grid_pivot_aggregate_sum"); } }
        private string _igx_grid_pivot_aggregate_sum;

        [ClientName("igx_grid_pivot_aggregate_avg")]
        public string Igx_grid_pivot_aggregate_avg { get { return _igx_grid_pivot_aggregate_avg; } set { _igx_grid_pivot_aggregate_avg = value; MarkDirty("Igx_grid_pivot_aggregate_avg"); } }
        private string _igx_grid_pivot_aggregate_avg;

        /// <summary>
        /// The date and time variants of latest and earliest are four independent keys. Assigning
        /// the date pair leaves the time pair as it was, which is null if it was never set.
        /// </summary>
        [ClientName("igx_grid_pivot_aggregate_date_latest")]
        public string Igx_grid_pivot_aggregate_date_latest { get { return _igx_grid_pivot_aggregate_date_latest; } set { _igx_grid_pivot_aggregate_date_latest = value; MarkDirty("Igx_grid_pivot_aggregate_date_latest"); } }
        private string _igx_grid_pivot_aggregate_date_latest;

        [ClientName("igx_grid_pivot_aggregate_date_earliest")]
        public string Igx_grid_pivot_aggregate_date_earliest { get { return _igx_grid_pivot_aggregate_date_earliest; } set { _igx_grid_pivot_aggregate_date_earliest = value; MarkDirty("Igx_grid_pivot_aggregate_date_earliest"); } }
        private string _igx_grid_pivot_aggregate_date_earliest;

        [ClientName("igx_grid_pivot_aggregate_time_latest")]
        public string Igx_grid_pivot_aggregate_time_latest { get { return _igx_grid_pivot_aggregate_time_latest; } set { _igx_grid_pivot_aggregate_time_latest = value; MarkDirty("Igx_grid_pivot_aggregate_time_latest"); } }
        private string _igx_grid_pivot_aggregate_time_latest;

        [ClientName("igx_grid_pivot_aggregate_time_earliest")]
        public string Igx_grid_pivot_aggregate_time_earliest { get { return _igx_grid_pivot_aggregate_time_earliest; } set { _igx_grid_pivot_aggregate_time_earliest = value; MarkDirty("Igx_grid_pivot_aggregate_time_earliest"); } }
        private string _igx_grid_pivot_aggregate_time_earliest;

        /// <summary>
        /// The empty drop area texts and the drop chip texts are independent keys for each of rows,
        /// columns, filters and values.
        /// </summary>
        [ClientName("igx_grid_pivot_empty_row_drop_area")]
        public string Igx_grid_pivot_empty_row_drop_area { get { return _igx_grid_pivot_empty_row_drop_area; } set { _igx_grid_pivot_empty_row_drop_area = value; MarkDirty("Igx_grid_pivot_empty_row_drop_area"); } }
        private string _igx_grid_pivot_empty_row_drop_area;

        [ClientName("igx_grid_pivot_empty_column_drop_area")]
        public string Igx_grid_pivot_empty_column_drop_area { get { return _igx_grid_pivot_empty_column_drop_area; } set { _igx_grid_pivot_empty_column_drop_area = value; MarkDirty("Igx_grid_pivot_empty_column_drop_area"); } }
        private string _igx_grid_pivot_empty_column_drop_area;

        [ClientName("igx_grid_pivot_empty_filter_drop_area")]
        public string Igx_grid_pivot_empty_filter_drop_area { get { return _igx_grid_pivot_empty_filter_drop_area; } set { _igx_grid_pivot_empty_filter_drop_area = value; MarkDirty("Igx_grid_pivot_empty_filter_drop_area"); } }
        private string _igx_grid_pivot_empty_filter_drop_area;

        [ClientName("igx_grid_pivot_empty_value_drop_area")]
        public string Igx_grid_pivot_empty_value_drop_area { get { return _igx_grid_pivot_empty_value_drop_area; } set { _igx_grid_pivot_empty_value_drop_area = value; MarkDirty("Igx_grid_pivot_empty_value_drop_area"); } }
        private string _igx_grid_pivot_empty_value_drop_area;

        [ClientName("igx_grid_pivot_row_drop_chip")]
        public string Igx_grid_pivot_row_drop_chip { get { return _igx_grid_pivot_row_drop_chip; } set { _igx_grid_pivot_row_drop_chip = value; MarkDirty("Igx_grid_pivot_row_drop_chip"); } }
        private string _igx_grid_pivot_row_drop_chip;

        [ClientName("igx_grid_pivot_column_drop_chip")]
        public string Igx_grid_pivot_column_drop_chip { get { return _igx_grid_pivot_column_drop_chip; } set { _igx_grid_pivot_column_drop_chip = value; MarkDirty("Igx_grid_pivot_column_drop_chip"); } }
        private string _igx_grid_pivot_column_drop_chip;

        [ClientName("igx_grid_pivot_filter_drop_chip")]
        public string Igx_grid_pivot_filter_drop_chip { get { return _igx_grid_pivot_filter_drop_chip; } set { _igx_grid_pivot_filter_drop_chip = value; MarkDirty("Igx_grid_pivot_filter_drop_chip"); } }
        private string _igx_grid_pivot_filter_drop_chip;

        [ClientName("igx_grid_pivot_value_drop_chip")]
        public string Igx_grid_pivot_value_drop_chip { get { return _igx_grid_pivot_value_drop_chip; } set { _igx_grid_pivot_value_drop_chip = value; MarkDirty("Igx_grid_pivot_value_drop_chip"); } }
        private string _igx_grid_pivot_value_drop_chip;

        [ClientName("igx_grid_pivot_empty_message")]
        public string Igx_grid_pivot_empty_message { get { return _igx_grid_pivot_empty_message; } set { _igx_grid_pivot_empty_message = value; MarkDirty("Igx_grid_pivot_empty_message"); } }
        private string _igx_grid_pivot_empty_message;

        /// <summary>
        /// The pivot selector section titles are separate from the drop area texts above, even
        /// where the names share a word.
        /// </summary>
        [ClientName("igx_grid_pivot_selector_filters")]
        public string Igx_grid_pivot_selector_filters { get { return _igx_grid_pivot_selector_filters; } set { _igx_grid_pivot_selector_filters = value; MarkDirty("Igx_grid_pivot_selector_filters"); } }
        private string _igx_grid_pivot_selector_filters;

        [ClientName("igx_grid_pivot_selector_rows")]
        public string Igx_grid_pivot_selector_rows { get { return _igx_grid_pivot_selector_rows; } set { _igx_grid_pivot_selector_rows = value; MarkDirty("Igx_grid_pivot_selector_rows"); } }
        private string _igx_grid_pivot_selector_rows;

        [ClientName("igx_grid_pivot_selector_columns")]
        public string Igx_grid_pivot_selector_columns { get { return _igx_grid_pivot_selector_columns; } set { _igx_grid_pivot_selector_columns = value; MarkDirty("Igx_grid_pivot_selector_columns"); } }
        private string _igx_grid_pivot_selector_columns;

        [ClientName("igx_grid_pivot_selector_values")]
        public string Igx_grid_pivot_selector_values { get { return _igx_grid_pivot_selector_values; } set { _igx_grid_pivot_selector_values = value; MarkDirty("Igx_grid_pivot_selector_values"); } }
        private string _igx_grid_pivot_selector_values;

        [ClientName("igx_grid_pivot_selector_panel_empty")]
        public string Igx_grid_pivot_selector_panel_empty { get { return _igx_grid_pivot_selector_panel_empty; } set { _igx_grid_pivot_selector_panel_empty = value; MarkDirty("Igx_grid_pivot_selector_panel_empty"); } }
        private string _igx_grid_pivot_selector_panel_empty;

        /// <summary>
        /// The validation messages are stored exactly as assigned. No substitution or formatting
        /// happens in this class, and an empty string is kept as given.
        /// </summary>
        [ClientName("igx_grid_required_validation_error")]
        public string Igx_grid_required_validation_error { get { return _igx_grid_required_validation_error; } set { _igx_grid_required_validation_error = value; MarkDirty("Igx_grid_required_validation_error"); } }
        private string _igx_grid_required_validation_error;

        [ClientName("igx_grid_min_validation_error")]
        public string Igx_grid_min_validation_error { get { return _igx_grid_min_validation_error; } set { _igx_grid_min_validation_error = value; MarkDirty("Igx_grid_min_validation_error"); } }
        private string _igx_grid_min_validation_error;

        [ClientName("igx_grid_max_validation_error")]
        public string Igx_grid_max_validation_error { get { return _igx_grid_max_validation_error; } set { _igx_grid_max_validation_error = value; MarkDirty("Igx_grid_max_validation_error"); } }
        private string _igx_grid_max_validation_error;

        [ClientName("igx_grid_min_length_validation_error")]
        public string Igx_grid_min_length_validation_error { get { return _igx_grid_min_length_validation_error; } set { _igx_grid_min_length_validation_error = value; MarkDirty("Igx_grid_min_length_validation_error"); } }
        private string _igx_grid_min_length_validation_error;

        [ClientName("igx_grid_max_length_validation_error")]
        public string Igx_grid_max_length_validation_error { get { return _igx_grid_max_length_validation_error; } set { _igx_grid_max_length_validation_error = value; MarkDirty("Igx_grid_max_length_validation_error"); } }
        private string _igx_grid_max_length_validation_error;

        [ClientName("igx_grid_email_validation_error")]
        public string Igx_grid_email_validation_error { get { return _igx_grid_email_validation_error; } set { _igx_grid_email_validation_error = value; MarkDirty("Igx_grid_email_validation_error"); } }
        private string _igx_grid_email_validation_error;

        /// <summary>
        /// A new text added after this one needs all three parts. It needs a ClientName with the
        /// browser-side key, a property whose MarkDirty literal equals the property name, and its
        /// own private field. If two properties shared a field, setting one would silently change
        /// the other while marking only one of them dirty.
        /// </summary>
        [ClientName("igx_grid_pattern_validation_error")]
        public string Igx_grid_pattern_validation_error { get { return _igx_grid_pattern_validation_error; } set { _igx_grid_pattern_validation_error = value; MarkDirty("Igx_grid_pattern_validation_error"); } }
        private string _igx_grid_pattern_validation_error;
    }
}
