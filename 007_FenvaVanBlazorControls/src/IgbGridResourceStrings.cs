using Microsoft.AspNetCore.Components;
using System;
using System.Dynamic;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Holds the grid's interface texts as Blazor parameters. Each setter records its property as
    /// dirty, and SerializeCore writes out only the dirty ones. Adding a text needs four pieces
    /// that agree: a field, a property whose setter marks its own PascalCase name, a matching
    /// IsPropDirty check in SerializeCore, and the lowercase key passed to AddStringProp.
    /// </summary>
    public class IgbGridResourceStrings: BaseRendererElement
    {
		/// <summary>
		/// Fixed type name this element reports through the base class. It is not derived from the
		/// class name, so renaming the class leaves it unchanged.
		/// </summary>
		public override string Type => "WebGridResourceStrings";
        
        /// <summary>
        /// Stays null until a value is assigned. While the property is unmarked, SerializeCore
        /// omits this entry entirely, which is not the same as sending null.
        /// </summary>
        private string _igx_grid_groupByArea_message;
		/// <inheritdoc cref="igx_grid_groupByArea_message" />
		[Parameter]
		public string Igx_grid_groupByArea_message
		{
			get { return _igx_grid_groupByArea_message; }
			// Blazor assigns [Parameter] properties through this setter each time the parent
			// supplies the attribute. Repeated renders with the same text therefore reach the
			// check below.
			set
			{
				// The mark is set when the text changes, or when this property has never been
				// marked. So the first assignment always counts, even if it equals the current
				// field. Example: the field starts as null. Setting null still marks it, so an
				// explicit null is later written out. Setting "Totals" marks it. Setting "Totals"
				// a second time finds it equal and already dirty, so the call is skipped. If the
				// mark is ever cleared, assigning the identical text marks it again. The
				// comparison is by string content, not by reference.
				if (_igx_grid_groupByArea_message != value || !IsPropDirty("Igx_grid_groupByArea_message"))
				{
					// This key must be spelled exactly like the property name and like the
					// IsPropDirty check in SerializeCore. If they drift apart, the setter still
					// runs but the text is never written out.
					MarkPropDirty("Igx_grid_groupByArea_message");
				}
				// The field is stored whether or not the mark changed. The getter therefore always
				// returns the latest assignment, even when nothing new will be sent.
				_igx_grid_groupByArea_message = value;
			}
		}
		private string _igx_grid_groupByArea_select_message;
		/// <inheritdoc cref="igx_grid_groupByArea_select_message" />
		[Parameter]
		public string Igx_grid_groupByArea_select_message
		{
			get { return _igx_grid_groupByArea_select_message; }
			set
			{
				if (_igx_grid_groupByArea_select_message != value || !IsPropDirty("Igx_grid_groupByArea_select_message"))
				{
					MarkPropDirty("Igx_grid_groupByArea_select_message");
				}
				_igx_grid_groupByArea_select_message = value;
			}
		}
		private string _igx_grid_groupByArea_deselect_message;
		/// <inheritdoc cref="igx_grid_groupByArea_deselect_message" />
		[Parameter]
		public string Igx_grid_groupByArea_deselect_message
		{
			get { return _igx_grid_groupByArea_deselect_message; }
			set
			{
				if (_igx_grid_groupByArea_deselect_message != value || !IsPropDirty("Igx_grid_groupByArea_deselect_message"))
				{
					MarkPropDirty("Igx_grid_groupByArea_deselect_message");
				}
				_igx_grid_groupByArea_deselect_message = value;
			}
		}
		private string _igx_grid_emptyFilteredGrid_message;
		/// <inheritdoc cref="igx_grid_emptyFilteredGrid_message" />
		[Parameter]
		public string Igx_grid_emptyFilteredGrid_message
		{
			get { return _igx_grid_emptyFilteredGrid_message; }
			set
			{
				if (_igx_grid_emptyFilteredGrid_message != value || !IsPropDirty("Igx_grid_emptyFilteredGrid_message"))
				{
					MarkPropDirty("Igx_grid_emptyFilteredGrid_message");
				}
				_igx_grid_emptyFilteredGrid_message = value;
			}
		}
		private string _igx_grid_emptyGrid_message;
		/// <inheritdoc cref="igx_grid_emptyGrid_message" />
		[Parameter]
		public string Igx_grid_emptyGrid_message
		{
			get { return _igx_grid_emptyGrid_message; }
			set
			{
				if (_igx_grid_emptyGrid_message != value || !IsPropDirty("Igx_grid_emptyGrid_message"))
				{
					MarkPropDirty("Igx_grid_emptyGrid_message");
				}
				_igx_grid_emptyGrid_message = value;
			}
		}
		private string _igx_grid_filter;
		/// <inheritdoc cref="igx_grid_filter" />
		[Parameter]
		public string Igx_grid_filter
		{
			get { return _igx_grid_filter; }
			set
			{
				if (_igx_grid_filter != value || !IsPropDirty("Igx_grid_filter"))
				{
					MarkPropDirty("Igx_grid_filter");
				}
				_igx_grid_filter = value;
			}
		}
		private string _igx_grid_filter_row_close;
		/// <inheritdoc cref="igx_grid_filter_row_close" />
		[Parameter]
		public string Igx_grid_filter_row_close
		{
			get { return _igx_grid_filter_row_close; }
			set
			{
				if (_igx_grid_filter_row_close != value || !IsPropDirty("Igx_grid_filter_row_close"))
				{
					MarkPropDirty("Igx_grid_filter_row_close");
				}
				_igx_grid_filter_row_close = value;
			}
		}
		private string _igx_grid_filter_row_reset;
		/// <inheritdoc cref="igx_grid_filter_row_reset" />
		[Parameter]
		public string Igx_grid_filter_row_reset
		{
			get { return _igx_grid_filter_row_reset; }
			set
			{
				if (_igx_grid_filter_row_reset != value || !IsPropDirty("Igx_grid_filter_row_reset"))
				{
					MarkPropDirty("Igx_grid_filter_row_reset");
				}
				_igx_grid_filter_row_reset = value;
			}
		}
		private string _igx_grid_filter_row_placeholder;
		/// <inheritdoc cref="igx_grid_filter_row_placeholder" />
		[Parameter]
		public string Igx_grid_filter_row_placeholder
		{
			get { return _igx_grid_filter_row_placeholder; }
			set
			{
				if (_igx_grid_filter_row_placeholder != value || !IsPropDirty("Igx_grid_filter_row_placeholder"))
				{
					MarkPropDirty("Igx_grid_filter_row_placeholder");
				}
				_igx_grid_filter_row_placeholder = value;
			}
		}
		private string _igx_grid_filter_row_boolean_placeholder;
		/// <inheritdoc cref="igx_grid_filter_row_boolean_placeholder" />
		[Parameter]
		public string Igx_grid_filter_row_boolean_placeholder
		{
			get { return _igx_grid_filter_row_boolean_placeholder; }
			set
			{
				if (_igx_grid_filter_row_boolean_placeholder != value || !IsPropDirty("Igx_grid_filter_row_boolean_placeholder"))
				{
					MarkPropDirty("Igx_grid_filter_row_boolean_placeholder");
				}
				_igx_grid_filter_row_boolean_placeholder = value;
			}
		}
		private string _igx_grid_filter_row_date_placeholder;
		/// <inheritdoc cref="igx_grid_filter_row_date_placeholder" />
		[Parameter]
		public string Igx_grid_filter_row_date_placeholder
		{
			get { return _igx_grid_filter_row_date_placeholder; }
			set
			{
				if (_igx_grid_filter_row_date_placeholder != value || !IsPropDirty("Igx_grid_filter_row_date_placeholder"))
				{
					MarkPropDirty("Igx_grid_filter_row_date_placeholder");
				}
				_igx_grid_filter_row_date_placeholder = value;
			}
		}
		private string _igx_grid_filter_row_time_placeholder;
		/// <inheritdoc cref="igx_grid_filter_row_time_placeholder" />
		[Parameter]
		public string Igx_grid_filter_row_time_placeholder
		{
			get { return _igx_grid_filter_row_time_placeholder; }
			set
			{
				if (_igx_grid_filter_row_time_placeholder != value || !IsPropDirty("Igx_grid_filter_row_time_placeholder"))
				{
					MarkPropDirty("Igx_grid_filter_row_time_placeholder");
				}
				_igx_grid_filter_row_time_placeholder = value;
			}
		}

		private string _igx_grid_filter_operator_and;
		/// <inheritdoc cref="igx_grid_filter_operator_and" />
		[Parameter]
		public string Igx_grid_filter_operator_and
		{
			get { return _igx_grid_filter_operator_and; }
			set
			{
				if (_igx_grid_filter_operator_and != value || !IsPropDirty("Igx_grid_filter_operator_and"))
				{
					MarkPropDirty("Igx_grid_filter_operator_and");
				}
				_igx_grid_filter_operator_and = value;
			}
		}
		private string _igx_grid_complex_filter;
		/// <inheritdoc cref="igx_grid_complex_filter" />
		[Parameter]
		public string Igx_grid_complex_filter
		{
			get { return _igx_grid_complex_filter; }
			set
			{
				if (_igx_grid_complex_filter != value || !IsPropDirty("Igx_grid_complex_filter"))
				{
					MarkPropDirty("Igx_grid_complex_filter");
				}
				_igx_grid_complex_filter = value;
			}
		}
		private string _igx_grid_filter_operator_or;
		/// <inheritdoc cref="igx_grid_filter_operator_or" />
		[Parameter]
		public string Igx_grid_filter_operator_or
		{
			get { return _igx_grid_filter_operator_or; }
			set
			{
				if (_igx_grid_filter_operator_or != value || !IsPropDirty("Igx_grid_filter_operator_or"))
				{
					MarkPropDirty("Igx_grid_filter_operator_or");
				}
				_igx_grid_filter_operator_or = value;
			}
		}
		private string _igx_grid_filter_contains;
		/// <inheritdoc cref="igx_grid_filter_contains" />
		[Parameter]
		public string Igx_grid_filter_contains
		{
			get { return _igx_grid_filter_contains; }
			set
			{
				if (_igx_grid_filter_contains != value || !IsPropDirty("Igx_grid_filter_contains"))
				{
					MarkPropDirty("Igx_grid_filter_contains");
				}
				_igx_grid_filter_contains = value;
			}
		}
		private string _igx_grid_filter_doesNotContain;
		/// <inheritdoc cref="igx_grid_filter_doesNotContain" />
		[Parameter]
		public string Igx_grid_filter_doesNotContain
		{
			get { return _igx_grid_filter_doesNotContain; }
			set
			{
				if (_igx_grid_filter_doesNotContain != value || !IsPropDirty("Igx_grid_filter_doesNotContain"))
				{
					MarkPropDirty("Igx_grid_filter_doesNotContain");
				}
				_igx_grid_filter_doesNotContain = value;
			}
		}
		private string _igx_grid_filter_startsWith;
		/// <inheritdoc cref="igx_grid_filter_startsWith" />
		[Parameter]
		public string Igx_grid_filter_startsWith
		{
			get { return _igx_grid_filter_startsWith; }
			set
			{
				if (_igx_grid_filter_startsWith != value || !IsPropDirty("Igx_grid_filter_startsWith"))
				{
					MarkPropDirty("Igx_grid_filter_startsWith");
				}
				_igx_grid_filter_startsWith = value;
			}
		}
		private string _igx_grid_filter_endsWith;
		/// <inheritdoc cref="igx_grid_filter_endsWith" />
		[Parameter]
		public string Igx_grid_filter_endsWith
		{
			get { return _igx_grid_filter_endsWith; }
			set
			{
				if (_igx_grid_filter_endsWith != value || !IsPropDirty("Igx_grid_filter_endsWith"))
				{
					MarkPropDirty("Igx_grid_filter_endsWith");
				}
				_igx_grid_filter_endsWith = value;
			}
		}
		private string _igx_grid_filter_equals;
		/// <inheritdoc cref="igx_grid_filter_equals" />
		[Parameter]
		public string Igx_grid_filter_equals
		{
			get { return _igx_grid_filter_equals; }
			set
			{
				if (_igx_grid_filter_equals != value || !IsPropDirty("Igx_grid_filter_equals"))
				{
					MarkPropDirty("Igx_grid_filter_equals");
				}
				_igx_grid_filter_equals = value;
			}
		}
		private string _igx_grid_filter_doesNotEqual;
		/// <inheritdoc cref="igx_grid_filter_doesNotEqual" />
		[Parameter]
		public string Igx_grid_filter_doesNotEqual
		{
			get { return _igx_grid_filter_doesNotEqual; }
			set
			{
				if (_igx_grid_filter_doesNotEqual != value || !IsPropDirty("Igx_grid_filter_doesNotEqual"))
				{
					MarkPropDirty("Igx_grid_filter_doesNotEqual");
				}
				_igx_grid_filter_doesNotEqual = value;
			}
		}
		private string _igx_grid_filter_empty;
		/// <inheritdoc cref="igx_grid_filter_empty" />
		[Parameter]
		public string Igx_grid_filter_empty
		{
			get { return _igx_grid_filter_empty; }
			set
			{
				if (_igx_grid_filter_empty != value || !IsPropDirty("Igx_grid_filter_empty"))
				{
					MarkPropDirty("Igx_grid_filter_empty");
				}
				_igx_grid_filter_empty = value;
			}
		}
		private string _igx_grid_filter_notEmpty;
		/// <inheritdoc cref="igx_grid_filter_notEmpty" />
		[Parameter]
		public string Igx_grid_filter_notEmpty
		{
			get { return _igx_grid_filter_notEmpty; }
			set
			{
				if (_igx_grid_filter_notEmpty != value || !IsPropDirty("Igx_grid_filter_notEmpty"))
				{
					MarkPropDirty("Igx_grid_filter_notEmpty");
				}
				_igx_grid_filter_notEmpty = value;
			}
		}
		private string _igx_grid_filter_null;
		/// <inheritdoc cref="igx_grid_filter_null" />
		[Parameter]
		public string Igx_grid_filter_null
		{
			get { return _igx_grid_filter_null; }
			set
			{
				if (_igx_grid_filter_null != value || !IsPropDirty("Igx_grid_filter_null"))
				{
					MarkPropDirty("Igx_grid_filter_null");
				}
				_igx_grid_filter_null = value;
			}
		}
		private string _igx_grid_filter_notNull;
		/// <inheritdoc cref="igx_grid_filter_notNull" />
		[Parameter]
		public string Igx_grid_filter_notNull
		{
			get { return _igx_grid_filter_notNull; }
			set
			{
				if (_igx_grid_filter_notNull != value || !IsPropDirty("Igx_grid_filter_notNull"))
				{
					MarkPropDirty("Igx_grid_filter_notNull");
				}
				_igx_grid_filter_notNull = value;
			}
		}
		private string _igx_grid_filter_before;
		/// <inheritdoc cref="igx_grid_filter_before" />
		[Parameter]
		public string Igx_grid_filter_before
		{
			get { return _igx_grid_filter_before; }
			set
			{
				if (_igx_grid_filter_before != value || !IsPropDirty("Igx_grid_filter_before"))
				{
					MarkPropDirty("Igx_grid_filter_before");
				}
				_igx_grid_filter_before = value;
			}
		}
		private string _igx_grid_filter_after;
		/// <inheritdoc cref="igx_grid_filter_after" />
		[Parameter]
		public string Igx_grid_filter_after
		{
			get { return _igx_grid_filter_after; }
			set
			{
				if (_igx_grid_filter_after != value || !IsPropDirty("Igx_grid_filter_after"))
				{
					MarkPropDirty("Igx_grid_filter_after");
				}
				_igx_grid_filter_after = value;
			}
		}
		private string _igx_grid_filter_at;
		/// <inheritdoc cref="igx_grid_filter_at" />
		[Parameter]
		public string Igx_grid_filter_at
		{
			get { return _igx_grid_filter_at; }
			set
			{
				if (_igx_grid_filter_at != value || !IsPropDirty("Igx_grid_filter_at"))
				{
					MarkPropDirty("Igx_grid_filter_at");
				}
				_igx_grid_filter_at = value;
			}
		}
		private string _igx_grid_filter_not_at;
		/// <inheritdoc cref="igx_grid_filter_not_at" />
		[Parameter]
		public string Igx_grid_filter_not_at
		{
			get { return _igx_grid_filter_not_at; }
			set
			{
				if (_igx_grid_filter_not_at != value || !IsPropDirty("Igx_grid_filter_not_at"))
				{
					MarkPropDirty("Igx_grid_filter_not_at");
				}
				_igx_grid_filter_not_at = value;
			}
		}
		private string _igx_grid_filter_at_before;
		/// <inheritdoc cref="igx_grid_filter_at_before" />
		[Parameter]
		public string Igx_grid_filter_at_before
		{
			get { return _igx_grid_filter_at_before; }
			set
			{
				if (_igx_grid_filter_at_before != value || !IsPropDirty("Igx_grid_filter_at_before"))
				{
					MarkPropDirty("Igx_grid_filter_at_before");
				}
				_igx_grid_filter_at_before = value;
			}
		}
		private string _igx_grid_filter_at_after;
		/// <inheritdoc cref="igx_grid_filter_at_after" />
		[Parameter]
		public string Igx_grid_filter_at_after
		{
			get { return _igx_grid_filter_at_after; }
			set
			{
				if (_igx_grid_filter_at_after != value || !IsPropDirty("Igx_grid_filter_at_after"))
				{
					MarkPropDirty("Igx_grid_filter_at_after");
				}
				_igx_grid_filter_at_after = value;
			}
		}
		private string _igx_grid_filter_today;
		/// <inheritdoc cref="igx_grid_filter_today" />
		[Parameter]
		public string Igx_grid_filter_today
		{
			get { return _igx_grid_filter_today; }
			set
			{
				if (_igx_grid_filter_today != value || !IsPropDirty("Igx_grid_filter_today"))
				{
					MarkPropDirty("Igx_grid_filter_today");
				}
				_igx_grid_filter_today = value;
			}
		}
		private string _igx_grid_filter_yesterday;
		/// <inheritdoc cref="igx_grid_filter_yesterday" />
		[Parameter]
		public string Igx_grid_filter_yesterday
		{
			get { return _igx_grid_filter_yesterday; }
			set
			{
				if (_igx_grid_filter_yesterday != value || !IsPropDirty("Igx_grid_filter_yesterday"))
				{
					MarkPropDirty("Igx_grid_filter_yesterday");
				}
				_igx_grid_filter_yesterday = value;
			}
		}
		private string _igx_grid_filter_thisMonth;
		/// <inheritdoc cref="igx_grid_filter_thisMonth" />
		[Parameter]
		public string Igx_grid_filter_thisMonth
		{
			get { return _igx_grid_filter_thisMonth; }
			set
			{
				if (_igx_grid_filter_thisMonth != value || !IsPropDirty("Igx_grid_filter_thisMonth"))
				{
					MarkPropDirty("Igx_grid_filter_thisMonth");
				}
				_igx_grid_filter_thisMonth = value;
			}
		}
		private string _igx_grid_filter_lastMonth;
		/// <inheritdoc cref="igx_grid_filter_lastMonth" />
		[Parameter]
		public string Igx_grid_filter_lastMonth
		{
			get { return _igx_grid_filter_lastMonth; }
			set
			{
				if (_igx_grid_filter_lastMonth != value || !IsPropDirty("Igx_grid_filter_lastMonth"))
				{
					MarkPropDirty("Igx_grid_filter_lastMonth");
				}
				_igx_grid_filter_lastMonth = value;
			}
		}
		private string _igx_grid_filter_nextMonth;
		/// <inheritdoc cref="igx_grid_filter_nextMonth" />
		[Parameter]
		public string Igx_grid_filter_nextMonth
		{
			get { return _igx_grid_filter_nextMonth; }
			set
			{
				if (_igx_grid_filter_nextMonth != value || !IsPropDirty("Igx_grid_filter_nextMonth"))
				{
					MarkPropDirty("Igx_grid_filter_nextMonth");
				}
				_igx_grid_filter_nextMonth = value;
			}
		}
		private string _igx_grid_filter_thisYear;
		/// <inheritdoc cref="igx_grid_filter_thisYear" />
		[Parameter]
		public string Igx_grid_filter_thisYear
		{
			get { return _igx_grid_filter_thisYear; }
			set
			{
				if (_igx_grid_filter_thisYear != value || !IsPropDirty("Igx_grid_filter_thisYear"))
				{
					MarkPropDirty("Igx_grid_filter_thisYear");
				}
				_igx_grid_filter_thisYear = value;
			}
		}
		private string _igx_grid_filter_lastYear;
		/// <inheritdoc cref="igx_grid_filter_lastYear" />
		[Parameter]
		public string Igx_grid_filter_lastYear
		{
			get { return _igx_grid_filter_lastYear; }
			set
			{
				if (_igx_grid_filter_lastYear != value || !IsPropDirty("Igx_grid_filter_lastYear"))
				{
					MarkPropDirty("Igx_grid_filter_lastYear");
				}
				_igx_grid_filter_lastYear = value;
			}
		}
		private string _igx_grid_filter_nextYear;
		/// <inheritdoc cref="igx_grid_filter_nextYear" />
		[Parameter]
		public string Igx_grid_filter_nextYear
		{
			get { return _igx_grid_filter_nextYear; }
			set
			{
				if (_igx_grid_filter_nextYear != value || !IsPropDirty("Igx_grid_filter_nextYear"))
				{
					MarkPropDirty("Igx_grid_filter_nextYear");
				}
				_igx_grid_filter_nextYear = value;
			}
		}
		private string _igx_grid_filter_greaterThan;
		/// <inheritdoc cref="igx_grid_filter_greaterThan" />
		[Parameter]
		public string Igx_grid_filter_greaterThan
		{
			get { return _igx_grid_filter_greaterThan; }
			set
			{
				if (_igx_grid_filter_greaterThan != value || !IsPropDirty("Igx_grid_filter_greaterThan"))
				{
					MarkPropDirty("Igx_grid_filter_greaterThan");
				}
				_igx_grid_filter_greaterThan = value;
			}
		}
		private string _igx_grid_filter_lessThan;
		/// <inheritdoc cref="igx_grid_filter_lessThan" />
		[Parameter]
		public string Igx_grid_filter_lessThan
		{
			get { return _igx_grid_filter_lessThan; }
			set
			{
				if (_igx_grid_filter_lessThan != value || !IsPropDirty("Igx_grid_filter_lessThan"))
				{
					MarkPropDirty("Igx_grid_filter_lessThan");
				}
				_igx_grid_filter_lessThan = value;
			}
		}
		private string _igx_grid_filter_greaterThanOrEqualTo;
		/// <inheritdoc cref="igx_grid_filter_greaterThanOrEqualTo" />
		[Parameter]
		public string Igx_grid_filter_greaterThanOrEqualTo
		{
			get { return _igx_grid_filter_greaterThanOrEqualTo; }
			set
			{
				if (_igx_grid_filter_greaterThanOrEqualTo != value || !IsPropDirty("Igx_grid_filter_greaterThanOrEqualTo"))
				{
					MarkPropDirty("Igx_grid_filter_greaterThanOrEqualTo");
				}
				_igx_grid_filter_greaterThanOrEqualTo = value;
			}
		}
		private string _igx_grid_filter_lessThanOrEqualTo;
		/// <inheritdoc cref="igx_grid_filter_lessThanOrEqualTo" />
		[Parameter]
		public string Igx_grid_filter_lessThanOrEqualTo
		{
			get { return _igx_grid_filter_lessThanOrEqualTo; }
			set
			{
				if (_igx_grid_filter_lessThanOrEqualTo != value || !IsPropDirty("Igx_grid_filter_lessThanOrEqualTo"))
				{
					MarkPropDirty("Igx_grid_filter_lessThanOrEqualTo");
				}
				_igx_grid_filter_lessThanOrEqualTo = value;
			}
		}
		private string _igx_grid_filter_true;
		/// <inheritdoc cref="igx_grid_filter_true" />
		[Parameter]
		public string Igx_grid_filter_true
		{
			get { return _igx_grid_filter_true; }
			set
			{
				if (_igx_grid_filter_true != value || !IsPropDirty("Igx_grid_filter_true"))
				{
					MarkPropDirty("Igx_grid_filter_true");
				}
				_igx_grid_filter_true = value;
			}
		}
		private string _igx_grid_filter_false;
		/// <inheritdoc cref="igx_grid_filter_false" />
		[Parameter]
		public string Igx_grid_filter_false
		{
			get { return _igx_grid_filter_false; }
			set
			{
				if (_igx_grid_filter_false != value || !IsPropDirty("Igx_grid_filter_false"))
				{
					MarkPropDirty("Igx_grid_filter_false");
				}
				_igx_grid_filter_false = value;
			}
		}
		private string _igx_grid_filter_all;
		/// <inheritdoc cref="igx_grid_filter_all" />
		[Parameter]
		public string Igx_grid_filter_all
		{
			get { return _igx_grid_filter_all; }
			set
			{
				if (_igx_grid_filter_all != value || !IsPropDirty("Igx_grid_filter_all"))
				{
					MarkPropDirty("Igx_grid_filter_all");
				}
				_igx_grid_filter_all = value;
			}
		}
		private string _igx_grid_filter_condition_placeholder;
		/// <inheritdoc cref="igx_grid_filter_condition_placeholder" />
		[Parameter]
		public string Igx_grid_filter_condition_placeholder
		{
			get { return _igx_grid_filter_condition_placeholder; }
			set
			{
				if (_igx_grid_filter_condition_placeholder != value || !IsPropDirty("Igx_grid_filter_condition_placeholder"))
				{
					MarkPropDirty("Igx_grid_filter_condition_placeholder");
				}
				_igx_grid_filter_condition_placeholder = value;
			}
		}

		private string _igx_grid_summary_count;
		/// <inheritdoc cref="igx_grid_summary_count" />
		[Parameter]
		public string Igx_grid_summary_count
		{
			get { return _igx_grid_summary_count; }
			set
			{
				if (_igx_grid_summary_count != value || !IsPropDirty("Igx_grid_summary_count"))
				{
					MarkPropDirty("Igx_grid_summary_count");
				}
				_igx_grid_summary_count = value;
			}
		}
		private string _igx_grid_summary_min;
		/// <inheritdoc cref="igx_grid_summary_min" />
		[Parameter]
		public string Igx_grid_summary_min
		{
			get { return _igx_grid_summary_min; }
			set
			{
				if (_igx_grid_summary_min != value || !IsPropDirty("Igx_grid_summary_min"))
				{
					MarkPropDirty("Igx_grid_summary_min");
				}
				_igx_grid_summary_min = value;
			}
		}
		private string _igx_grid_summary_max;
		/// <inheritdoc cref="igx_grid_summary_max" />
		[Parameter]
		public string Igx_grid_summary_max
		{
			get { return _igx_grid_summary_max; }
			set
			{
				if (_igx_grid_summary_max != value || !IsPropDirty("Igx_grid_summary_max"))
				{
					MarkPropDirty("Igx_grid_summary_max");
				}
				_igx_grid_summary_max = value;
			}
		}
		private string _igx_grid_summary_sum;
		/// <inheritdoc cref="igx_grid_summary_sum" />
		[Parameter]
		public string Igx_grid_summary_sum
		{
			get { return _igx_grid_summary_sum; }
			set
			{
				if (_igx_grid_summary_sum != value || !IsPropDirty("Igx_grid_summary_sum"))
				{
					MarkPropDirty("Igx_grid_summary_sum");
				}
				_igx_grid_summary_sum = value;
			}
		}
		private string _igx_grid_summary_average;
		/// <inheritdoc cref="igx_grid_summary_average" />
		[Parameter]
		public string Igx_grid_summary_average
		{
			get { return _igx_grid_summary_average; }
			set
			{
				if (_igx_grid_summary_average != value || !IsPropDirty("Igx_grid_summary_average"))
				{
					MarkPropDirty("Igx_grid_summary_average");
				}
				_igx_grid_summary_average = value;
			}
		}
		private string _igx_grid_summary_earliest;
		/// <inheritdoc cref="igx_grid_summary_earliest" />
		[Parameter]
		public string Igx_grid_summary_earliest
		{
			get { return _igx_grid_summary_earliest; }
			set
			{
				if (_igx_grid_summary_earliest != value || !IsPropDirty("Igx_grid_summary_earliest"))
				{
					MarkPropDirty("Igx_grid_summary_earliest");
				}
				_igx_grid_summary_earliest = value;
			}
		}
		private string _igx_grid_summary_latest;
		/// <inheritdoc cref="igx_grid_summary_latest" />
		[Parameter]
		public string Igx_grid_summary_latest
		{
			get { return _igx_grid_summary_latest; }
			set
			{
				if (_igx_grid_summary_latest != value || !IsPropDirty("Igx_grid_summary_latest"))
				{
					MarkPropDirty("Igx_grid_summary_latest");
				}
				_igx_grid_summary_latest = value;
			}
		}

		private string _igx_grid_excel_filter_moving_left;
		/// <inheritdoc cref="igx_grid_excel_filter_moving_left" />
		[Parameter]
		public string Igx_grid_excel_filter_moving_left
		{
			get { return _igx_grid_excel_filter_moving_left; }
			set
			{
				if (_igx_grid_excel_filter_moving_left != value || !IsPropDirty("Igx_grid_excel_filter_moving_left"))
				{
					MarkPropDirty("Igx_grid_excel_filter_moving_left");
				}
				_igx_grid_excel_filter_moving_left = value;
			}
		}
		private string _igx_grid_excel_filter_moving_left_short;
		/// <inheritdoc cref="igx_grid_excel_filter_moving_left_short" />
		[Parameter]
		public string Igx_grid_excel_filter_moving_left_short
		{
			get { return _igx_grid_excel_filter_moving_left_short; }
			set
			{
				if (_igx_grid_excel_filter_moving_left_short != value || !IsPropDirty("Igx_grid_excel_filter_moving_left_short"))
				{
					MarkPropDirty("Igx_grid_excel_filter_moving_left_short");
				}
				_igx_grid_excel_filter_moving_left_short = value;
			}
		}
		private string _igx_grid_excel_filter_moving_right;
		/// <inheritdoc cref="igx_grid_excel_filter_moving_right" />
		[Parameter]
		public string Igx_grid_excel_filter_moving_right
		{
			get { return _igx_grid_excel_filter_moving_right; }
			set
			{
				if (_igx_grid_excel_filter_moving_right != value || !IsPropDirty("Igx_grid_excel_filter_moving_right"))
				{
					MarkPropDirty("Igx_grid_excel_filter_moving_right");
				}
				_igx_grid_excel_filter_moving_right = value;
			}
		}
		private string _igx_grid_excel_filter_moving_right_short;
		/// <inheritdoc cref="igx_grid_excel_filter_moving_right_short" />
		[Parameter]
		public string Igx_grid_excel_filter_moving_right_short
		{
			get { return _igx_grid_excel_filter_moving_right_short; }
			set
			{
				if (_igx_grid_excel_filter_moving_right_short != value || !IsPropDirty("Igx_grid_excel_filter_moving_right_short"))
				{
					MarkPropDirty("Igx_grid_excel_filter_moving_right_short");
				}
				_igx_grid_excel_filter_moving_right_short = value;
			}
		}
		private string _igx_grid_excel_filter_moving_header;
		/// <inheritdoc cref="igx_grid_excel_filter_moving_header" />
		[Parameter]
		public string Igx_grid_excel_filter_moving_header
		{
			get { return _igx_grid_excel_filter_moving_header; }
			set
			{
				if (_igx_grid_excel_filter_moving_header != value || !IsPropDirty("Igx_grid_excel_filter_moving_header"))
				{
					MarkPropDirty("Igx_grid_excel_filter_moving_header");
				}
				_igx_grid_excel_filter_moving_header = value;
			}
		}
		private string _igx_grid_excel_filter_sorting_asc;
		/// <inheritdoc cref="igx_grid_excel_filter_sorting_asc" />
		[Parameter]
		public string Igx_grid_excel_filter_sorting_asc
		{
			get { return _igx_grid_excel_filter_sorting_asc; }
			set
			{
				if (_igx_grid_excel_filter_sorting_asc != value || !IsPropDirty("Igx_grid_excel_filter_sorting_asc"))
				{
					MarkPropDirty("Igx_grid_excel_filter_sorting_asc");
				}
				_igx_grid_excel_filter_sorting_asc = value;
			}
		}
		private string _igx_grid_excel_filter_sorting_asc_short;
		/// <inheritdoc cref="igx_grid_excel_filter_sorting_asc_short" />
		[Parameter]
		public string Igx_grid_excel_filter_sorting_asc_short
		{
			get { return _igx_grid_excel_filter_sorting_asc_short; }
			set
			{
				if (_igx_grid_excel_filter_sorting_asc_short != value || !IsPropDirty("Igx_grid_excel_filter_sorting_asc_short"))
				{
					MarkPropDirty("Igx_grid_excel_filter_sorting_asc_short");
				}
				_igx_grid_excel_filter_sorting_asc_short = value;
			}
		}
		private string _igx_grid_excel_filter_sorting_desc;
		/// <inheritdoc cref="igx_grid_excel_filter_sorting_desc" />
		[Parameter]
		public string Igx_grid_excel_filter_sorting_desc
		{
			get { return _igx_grid_excel_filter_sorting_desc; }
			set
			{
				if (_igx_grid_excel_filter_sorting_desc != value || !IsPropDirty("Igx_grid_excel_filter_sorting_desc"))
				{
					MarkPropDirty("Igx_grid_excel_filter_sorting_desc");
				}
				_igx_grid_excel_filter_sorting_desc = value;
			}
		}
		private string _igx_grid_excel_filter_sorting_desc_short;
		/// <inheritdoc cref="igx_grid_excel_filter_sorting_desc_short" />
		[Parameter]
		public string Igx_grid_excel_filter_sorting_desc_short
		{
			get { return _igx_grid_excel_filter_sorting_desc_short; }
			set
			{
				if (_igx_grid_excel_filter_sorting_desc_short != value || !IsPropDirty("Igx_grid_excel_filter_sorting_desc_short"))
				{
					MarkPropDirty("Igx_grid_excel_filter_sorting_desc_short");
				}
				_igx_grid_excel_filter_sorting_desc_short = value;
			}
		}
		private string _igx_grid_excel_filter_sorting_header;
		/// <inheritdoc cref="igx_grid_excel_filter_sorting_header" />
		[Parameter]
		public string Igx_grid_excel_filter_sorting_header
		{
			get { return _igx_grid_excel_filter_sorting_header; }
			set
			{
				if (_igx_grid_excel_filter_sorting_header != value || !IsPropDirty("Igx_grid_excel_filter_sorting_header"))
				{
					MarkPropDirty("Igx_grid_excel_filter_sorting_header");
				}
				_igx_grid_excel_filter_sorting_header = value;
			}
		}
		private string _igx_grid_excel_filter_clear;
		/// <inheritdoc cref="igx_grid_excel_filter_clear" />
		[Parameter]
		public string Igx_grid_excel_filter_clear
		{
			get { return _igx_grid_excel_filter_clear; }
			set
			{
				if (_igx_grid_excel_filter_clear != value || !IsPropDirty("Igx_grid_excel_filter_clear"))
				{
					MarkPropDirty("Igx_grid_excel_filter_clear");
				}
				_igx_grid_excel_filter_clear = value;
			}
		}
		private string _igx_grid_excel_custom_dialog_add;
		/// <inheritdoc cref="igx_grid_excel_custom_dialog_add" />
		[Parameter]
		public string Igx_grid_excel_custom_dialog_add
		{
			get { return _igx_grid_excel_custom_dialog_add; }
			set
			{
				if (_igx_grid_excel_custom_dialog_add != value || !IsPropDirty("Igx_grid_excel_custom_dialog_add"))
				{
					MarkPropDirty("Igx_grid_excel_custom_dialog_add");
				}
				_igx_grid_excel_custom_dialog_add = value;
			}
		}
		private string _igx_grid_excel_custom_dialog_clear;
		/// <inheritdoc cref="igx_grid_excel_custom_dialog_clear" />
		[Parameter]
		public string Igx_grid_excel_custom_dialog_clear
		{
			get { return _igx_grid_excel_custom_dialog_clear; }
			set
			{
				if (_igx_grid_excel_custom_dialog_clear != value || !IsPropDirty("Igx_grid_excel_custom_dialog_clear"))
				{
					MarkPropDirty("Igx_grid_excel_custom_dialog_clear");
				}
				_igx_grid_excel_custom_dialog_clear = value;
			}
		}
		private string _igx_grid_excel_custom_dialog_header;
		/// <inheritdoc cref="igx_grid_excel_custom_dialog_header" />
		[Parameter]
		public string Igx_grid_excel_custom_dialog_header
		{
			get { return _igx_grid_excel_custom_dialog_header; }
			set
			{
				if (_igx_grid_excel_custom_dialog_header != value || !IsPropDirty("Igx_grid_excel_custom_dialog_header"))
				{
					MarkPropDirty("Igx_grid_excel_custom_dialog_header");
				}
				_igx_grid_excel_custom_dialog_header = value;
			}
		}
		private string _igx_grid_excel_cancel;
		/// <inheritdoc cref="igx_grid_excel_cancel" />
		[Parameter]
		public string Igx_grid_excel_cancel
		{
			get { return _igx_grid_excel_cancel; }
			set
			{
				if (_igx_grid_excel_cancel != value || !IsPropDirty("Igx_grid_excel_cancel"))
				{
					MarkPropDirty("Igx_grid_excel_cancel");
				}
				_igx_grid_excel_cancel = value;
			}
		}
		private string _igx_grid_excel_apply;
		/// <inheritdoc cref="igx_grid_excel_apply" />
		[Parameter]
		public string Igx_grid_excel_apply
		{
			get { return _igx_grid_excel_apply; }
			set
			{
				if (_igx_grid_excel_apply != value || !IsPropDirty("Igx_grid_excel_apply"))
				{
					MarkPropDirty("Igx_grid_excel_apply");
				}
				_igx_grid_excel_apply = value;
			}
		}
		private string _igx_grid_excel_search_placeholder;
		/// <inheritdoc cref="igx_grid_excel_search_placeholder" />
		[Parameter]
		public string Igx_grid_excel_search_placeholder
		{
			get { return _igx_grid_excel_search_placeholder; }
			set
			{
				if (_igx_grid_excel_search_placeholder != value || !IsPropDirty("Igx_grid_excel_search_placeholder"))
				{
					MarkPropDirty("Igx_grid_excel_search_placeholder");
				}
				_igx_grid_excel_search_placeholder = value;
			}
		}
		private string _igx_grid_excel_select_all;
		/// <inheritdoc cref="igx_grid_excel_select_all" />
		[Parameter]
		public string Igx_grid_excel_select_all
		{
			get { return _igx_grid_excel_select_all; }
			set
			{
				if (_igx_grid_excel_select_all != value || !IsPropDirty("Igx_grid_excel_select_all"))
				{
					MarkPropDirty("Igx_grid_excel_select_all");
				}
				_igx_grid_excel_select_all = value;
			}
		}
		private string _igx_grid_excel_select_all_search_results;
		/// <inheritdoc cref="igx_grid_excel_select_all_search_results" />
		[Parameter]
		public string Igx_grid_excel_select_all_search_results
		{
			get { return _igx_grid_excel_select_all_search_results; }
			set
			{
				if (_igx_grid_excel_select_all_search_results != value || !IsPropDirty("Igx_grid_excel_select_all_search_results"))
				{
					MarkPropDirty("Igx_grid_excel_select_all_search_results");
				}
				_igx_grid_excel_select_all_search_results = value;
			}
		}
		private string _igx_grid_excel_add_to_filter;
		/// <inheritdoc cref="igx_grid_excel_add_to_filter" />
		[Parameter]
		public string Igx_grid_excel_add_to_filter
		{
			get { return _igx_grid_excel_add_to_filter; }
			set
			{
				if (_igx_grid_excel_add_to_filter != value || !IsPropDirty("Igx_grid_excel_add_to_filter"))
				{
					MarkPropDirty("Igx_grid_excel_add_to_filter");
				}
				_igx_grid_excel_add_to_filter = value;
			}
		}
		private string _igx_grid_excel_blanks;
		/// <inheritdoc cref="igx_grid_excel_blanks" />
		[Parameter]
		public string Igx_grid_excel_blanks
		{
			get { return _igx_grid_excel_blanks; }
			set
			{
				if (_igx_grid_excel_blanks != value || !IsPropDirty("Igx_grid_excel_blanks"))
				{
					MarkPropDirty("Igx_grid_excel_blanks");
				}
				_igx_grid_excel_blanks = value;
			}
		}
		private string _igx_grid_excel_hide;
		/// <inheritdoc cref="igx_grid_excel_hide" />
		[Parameter]
		public string Igx_grid_excel_hide
		{
			get { return _igx_grid_excel_hide; }
			set
			{
				if (_igx_grid_excel_hide != value || !IsPropDirty("Igx_grid_excel_hide"))
				{
					MarkPropDirty("Igx_grid_excel_hide");
				}
				_igx_grid_excel_hide = value;
			}
		}
		private string _igx_grid_excel_show;
		/// <inheritdoc cref="igx_grid_excel_show" />
		[Parameter]
		public string Igx_grid_excel_show
		{
			get { return _igx_grid_excel_show; }
			set
			{
				if (_igx_grid_excel_show != value || !IsPropDirty("Igx_grid_excel_show"))
				{
					MarkPropDirty("Igx_grid_excel_show");
				}
				_igx_grid_excel_show = value;
			}
		}
		private string _igx_grid_excel_pin;
		/// <inheritdoc cref="igx_grid_excel_pin" />
		[Parameter]
		public string Igx_grid_excel_pin
		{
			get { return _igx_grid_excel_pin; }
			set
			{
				if (_igx_grid_excel_pin != value || !IsPropDirty("Igx_grid_excel_pin"))
				{
					MarkPropDirty("Igx_grid_excel_pin");
				}
				_igx_grid_excel_pin = value;
			}
		}
		private string _igx_grid_excel_unpin;
		/// <inheritdoc cref="igx_grid_excel_unpin" />
		[Parameter]
		public string Igx_grid_excel_unpin
		{
			get { return _igx_grid_excel_unpin; }
			set
			{
				if (_igx_grid_excel_unpin != value || !IsPropDirty("Igx_grid_excel_unpin"))
				{
					MarkPropDirty("Igx_grid_excel_unpin");
				}
				_igx_grid_excel_unpin = value;
			}
		}
		private string _igx_grid_excel_select;
		/// <inheritdoc cref="igx_grid_excel_select" />
		[Parameter]
		public string Igx_grid_excel_select
		{
			get { return _igx_grid_excel_select; }
			set
			{
				if (_igx_grid_excel_select != value || !IsPropDirty("Igx_grid_excel_select"))
				{
					MarkPropDirty("Igx_grid_excel_select");
				}
				_igx_grid_excel_select = value;
			}
		}
		private string _igx_grid_excel_deselect;
		/// <inheritdoc cref="igx_grid_excel_deselect" />
		[Parameter]
		public string Igx_grid_excel_deselect
		{
			get { return _igx_grid_excel_deselect; }
			set
			{
				if (_igx_grid_excel_deselect != value || !IsPropDirty("Igx_grid_excel_deselect"))
				{
					MarkPropDirty("Igx_grid_excel_deselect");
				}
				_igx_grid_excel_deselect = value;
			}
		}
		private string _igx_grid_excel_text_filter;
		/// <inheritdoc cref="igx_grid_excel_text_filter" />
		[Parameter]
		public string Igx_grid_excel_text_filter
		{
			get { return _igx_grid_excel_text_filter; }
			set
			{
				if (_igx_grid_excel_text_filter != value || !IsPropDirty("Igx_grid_excel_text_filter"))
				{
					MarkPropDirty("Igx_grid_excel_text_filter");
				}
				_igx_grid_excel_text_filter = value;
			}
		}
		private string _igx_grid_excel_number_filter;
		/// <inheritdoc cref="igx_grid_excel_number_filter" />
		[Parameter]
		public string Igx_grid_excel_number_filter
		{
			get { return _igx_grid_excel_number_filter; }
			set
			{
				if (_igx_grid_excel_number_filter != value || !IsPropDirty("Igx_grid_excel_number_filter"))
				{
					MarkPropDirty("Igx_grid_excel_number_filter");
				}
				_igx_grid_excel_number_filter = value;
			}
		}
		private string _igx_grid_excel_date_filter;
		/// <inheritdoc cref="igx_grid_excel_date_filter" />
		[Parameter]
		public string Igx_grid_excel_date_filter
		{
			get { return _igx_grid_excel_date_filter; }
			set
			{
				if (_igx_grid_excel_date_filter != value || !IsPropDirty("Igx_grid_excel_date_filter"))
				{
					MarkPropDirty("Igx_grid_excel_date_filter");
				}
				_igx_grid_excel_date_filter = value;
			}
		}
		private string _igx_grid_excel_boolean_filter;
		/// <inheritdoc cref="igx_grid_excel_boolean_filter" />
		[Parameter]
		public string Igx_grid_excel_boolean_filter
		{
			get { return _igx_grid_excel_boolean_filter; }
			set
			{
				if (_igx_grid_excel_boolean_filter != value || !IsPropDirty("Igx_grid_excel_boolean_filter"))
				{
					MarkPropDirty("Igx_grid_excel_boolean_filter");
				}
				_igx_grid_excel_boolean_filter = value;
			}
		}
		private string _igx_grid_excel_currency_filter;
		/// <inheritdoc cref="igx_grid_excel_currency_filter" />
		[Parameter]
		public string Igx_grid_excel_currency_filter
		{
			get { return _igx_grid_excel_currency_filter; }
			set
			{
				if (_igx_grid_excel_currency_filter != value || !IsPropDirty("Igx_grid_excel_currency_filter"))
				{
					MarkPropDirty("Igx_grid_excel_currency_filter");
				}
				_igx_grid_excel_currency_filter = value;
			}
		}
		private string _igx_grid_excel_custom_filter;
		/// <inheritdoc cref="igx_grid_excel_custom_filter" />
		[Parameter]
		public string Igx_grid_excel_custom_filter
		{
			get { return _igx_grid_excel_custom_filter; }
			set
			{
				if (_igx_grid_excel_custom_filter != value || !IsPropDirty("Igx_grid_excel_custom_filter"))
				{
					MarkPropDirty("Igx_grid_excel_custom_filter");
				}
				_igx_grid_excel_custom_filter = value;
			}
		}
		private string _igx_grid_excel_no_matches;
		/// <inheritdoc cref="igx_grid_excel_no_matches" />
		[Parameter]
		public string Igx_grid_excel_no_matches
		{
			get { return _igx_grid_excel_no_matches; }
			set
			{
				if (_igx_grid_excel_no_matches != value || !IsPropDirty("Igx_grid_excel_no_matches"))
				{
					MarkPropDirty("Igx_grid_excel_no_matches");
				}
				_igx_grid_excel_no_matches = value;
			}
		}
		private string _igx_grid_excel_matches_count;
		/// <inheritdoc cref="igx_grid_excel_matches_count" />
		[Parameter]
		public string Igx_grid_excel_matches_count
		{
			get { return _igx_grid_excel_matches_count; }
			set
			{
				if (_igx_grid_excel_matches_count != value || !IsPropDirty("Igx_grid_excel_matches_count"))
				{
					MarkPropDirty("Igx_grid_excel_matches_count");
				}
				_igx_grid_excel_matches_count = value;
			}
		}

		private string _igx_grid_advanced_filter_title;
		/// <inheritdoc cref="igx_grid_advanced_filter_title" />
		[Parameter]
		public string Igx_grid_advanced_filter_title
		{
			get { return _igx_grid_advanced_filter_title; }
			set
			{
				if (_igx_grid_advanced_filter_title != value || !IsPropDirty("Igx_grid_advanced_filter_title"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_title");
				}
				_igx_grid_advanced_filter_title = value;
			}
		}
		private string _igx_grid_advanced_filter_and_group;
		/// <inheritdoc cref="igx_grid_advanced_filter_and_group" />
		[Parameter]
		public string Igx_grid_advanced_filter_and_group
		{
			get { return _igx_grid_advanced_filter_and_group; }
			set
			{
				if (_igx_grid_advanced_filter_and_group != value || !IsPropDirty("Igx_grid_advanced_filter_and_group"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_and_group");
				}
				_igx_grid_advanced_filter_and_group = value;
			}
		}
		private string _igx_grid_advanced_filter_or_group;
		/// <inheritdoc cref="igx_grid_advanced_filter_or_group" />
		[Parameter]
		public string Igx_grid_advanced_filter_or_group
		{
			get { return _igx_grid_advanced_filter_or_group; }
			set
			{
				if (_igx_grid_advanced_filter_or_group != value || !IsPropDirty("Igx_grid_advanced_filter_or_group"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_or_group");
				}
				_igx_grid_advanced_filter_or_group = value;
			}
		}
		private string _igx_grid_advanced_filter_end_group;
		/// <inheritdoc cref="igx_grid_advanced_filter_end_group" />
		[Parameter]
		public string Igx_grid_advanced_filter_end_group
		{
			get { return _igx_grid_advanced_filter_end_group; }
			set
			{
				if (_igx_grid_advanced_filter_end_group != value || !IsPropDirty("Igx_grid_advanced_filter_end_group"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_end_group");
				}
				_igx_grid_advanced_filter_end_group = value;
			}
		}
		private string _igx_grid_advanced_filter_create_and_group;
		/// <inheritdoc cref="igx_grid_advanced_filter_create_and_group" />
		[Parameter]
		public string Igx_grid_advanced_filter_create_and_group
		{
			get { return _igx_grid_advanced_filter_create_and_group; }
			set
			{
				if (_igx_grid_advanced_filter_create_and_group != value || !IsPropDirty("Igx_grid_advanced_filter_create_and_group"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_create_and_group");
				}
				_igx_grid_advanced_filter_create_and_group = value;
			}
		}
		private string _igx_grid_advanced_filter_create_or_group;
		/// <inheritdoc cref="igx_grid_advanced_filter_create_or_group" />
		[Parameter]
		public string Igx_grid_advanced_filter_create_or_group
		{
			get { return _igx_grid_advanced_filter_create_or_group; }
			set
			{
				if (_igx_grid_advanced_filter_create_or_group != value || !IsPropDirty("Igx_grid_advanced_filter_create_or_group"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_create_or_group");
				}
				_igx_grid_advanced_filter_create_or_group = value;
			}
		}
		private string _igx_grid_advanced_filter_and_label;
		/// <inheritdoc cref="igx_grid_advanced_filter_and_label" />
		[Parameter]
		public string Igx_grid_advanced_filter_and_label
		{
			get { return _igx_grid_advanced_filter_and_label; }
			set
			{
				if (_igx_grid_advanced_filter_and_label != value || !IsPropDirty("Igx_grid_advanced_filter_and_label"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_and_label");
				}
				_igx_grid_advanced_filter_and_label = value;
			}
		}
		private string _igx_grid_advanced_filter_or_label;
		/// <inheritdoc cref="igx_grid_advanced_filter_or_label" />
		[Parameter]
		public string Igx_grid_advanced_filter_or_label
		{
			get { return _igx_grid_advanced_filter_or_label; }
			set
			{
				if (_igx_grid_advanced_filter_or_label != value || !IsPropDirty("Igx_grid_advanced_filter_or_label"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_or_label");
				}
				_igx_grid_advanced_filter_or_label = value;
			}
		}
		private string _igx_grid_advanced_filter_add_condition;
		/// <inheritdoc cref="igx_grid_advanced_filter_add_condition" />
		[Parameter]
		public string Igx_grid_advanced_filter_add_condition
		{
			get { return _igx_grid_advanced_filter_add_condition; }
			set
			{
				if (_igx_grid_advanced_filter_add_condition != value || !IsPropDirty("Igx_grid_advanced_filter_add_condition"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_add_condition");
				}
				_igx_grid_advanced_filter_add_condition = value;
			}
		}
		private string _igx_grid_advanced_filter_ungroup;
		/// <inheritdoc cref="igx_grid_advanced_filter_ungroup" />
		[Parameter]
		public string Igx_grid_advanced_filter_ungroup
		{
			get { return _igx_grid_advanced_filter_ungroup; }
			set
			{
				if (_igx_grid_advanced_filter_ungroup != value || !IsPropDirty("Igx_grid_advanced_filter_ungroup"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_ungroup");
				}
				_igx_grid_advanced_filter_ungroup = value;
			}
		}
		private string _igx_grid_advanced_filter_delete;
		/// <inheritdoc cref="igx_grid_advanced_filter_delete" />
		[Parameter]
		public string Igx_grid_advanced_filter_delete
		{
			get { return _igx_grid_advanced_filter_delete; }
			set
			{
				if (_igx_grid_advanced_filter_delete != value || !IsPropDirty("Igx_grid_advanced_filter_delete"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_delete");
				}
				_igx_grid_advanced_filter_delete = value;
			}
		}
		private string _igx_grid_advanced_filter_delete_filters;
		/// <inheritdoc cref="igx_grid_advanced_filter_delete_filters" />
		[Parameter]
		public string Igx_grid_advanced_filter_delete_filters
		{
			get { return _igx_grid_advanced_filter_delete_filters; }
			set
			{
				if (_igx_grid_advanced_filter_delete_filters != value || !IsPropDirty("Igx_grid_advanced_filter_delete_filters"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_delete_filters");
				}
				_igx_grid_advanced_filter_delete_filters = value;
			}
		}
		private string _igx_grid_advanced_filter_initial_text;
		/// <inheritdoc cref="igx_grid_advanced_filter_initial_text" />
		[Parameter]
		public string Igx_grid_advanced_filter_initial_text
		{
			get { return _igx_grid_advanced_filter_initial_text; }
			set
			{
				if (_igx_grid_advanced_filter_initial_text != value || !IsPropDirty("Igx_grid_advanced_filter_initial_text"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_initial_text");
				}
				_igx_grid_advanced_filter_initial_text = value;
			}
		}
		private string _igx_grid_advanced_filter_column_placeholder;
		/// <inheritdoc cref="igx_grid_advanced_filter_column_placeholder" />
		[Parameter]
		public string Igx_grid_advanced_filter_column_placeholder
		{
			get { return _igx_grid_advanced_filter_column_placeholder; }
			set
			{
				if (_igx_grid_advanced_filter_column_placeholder != value || !IsPropDirty("Igx_grid_advanced_filter_column_placeholder"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_column_placeholder");
				}
				_igx_grid_advanced_filter_column_placeholder = value;
			}
		}
		private string _igx_grid_advanced_filter_value_placeholder;
		/// <inheritdoc cref="igx_grid_advanced_filter_value_placeholder" />
		[Parameter]
		public string Igx_grid_advanced_filter_value_placeholder
		{
			get { return _igx_grid_advanced_filter_value_placeholder; }
			set
			{
				if (_igx_grid_advanced_filter_value_placeholder != value || !IsPropDirty("Igx_grid_advanced_filter_value_placeholder"))
				{
					MarkPropDirty("Igx_grid_advanced_filter_value_placeholder");
				}
				_igx_grid_advanced_filter_value_placeholder = value;
			}
		}

		private string _igx_grid_pinned_row_indicator;
		/// <inheritdoc cref="igx_grid_pinned_row_indicator" />
		[Parameter]
		public string Igx_grid_pinned_row_indicator
		{
			get { return _igx_grid_pinned_row_indicator; }
			set
			{
				if (_igx_grid_pinned_row_indicator != value || !IsPropDirty("Igx_grid_pinned_row_indicator"))
				{
					MarkPropDirty("Igx_grid_pinned_row_indicator");
				}
				_igx_grid_pinned_row_indicator = value;
			}
		}
		private string _igx_grid_hiding_check_all_label;
		/// <inheritdoc cref="igx_grid_hiding_check_all_label" />
		[Parameter]
		public string Igx_grid_hiding_check_all_label
		{
			get { return _igx_grid_hiding_check_all_label; }
			set
			{
				if (_igx_grid_hiding_check_all_label != value || !IsPropDirty("Igx_grid_hiding_check_all_label"))
				{
					MarkPropDirty("Igx_grid_hiding_check_all_label");
				}
				_igx_grid_hiding_check_all_label = value;
			}
		}
		private string _igx_grid_hiding_uncheck_all_label;
		/// <inheritdoc cref="igx_grid_hiding_uncheck_all_label" />
		[Parameter]
		public string Igx_grid_hiding_uncheck_all_label
		{
			get { return _igx_grid_hiding_uncheck_all_label; }
			set
			{
				if (_igx_grid_hiding_uncheck_all_label != value || !IsPropDirty("Igx_grid_hiding_uncheck_all_label"))
				{
					MarkPropDirty("Igx_grid_hiding_uncheck_all_label");
				}
				_igx_grid_hiding_uncheck_all_label = value;
			}
		}
		private string _igx_grid_pinning_check_all_label;
		/// <inheritdoc cref="igx_grid_pinning_check_all_label" />
		[Parameter]
		public string Igx_grid_pinning_check_all_label
		{
			get { return _igx_grid_pinning_check_all_label; }
			set
			{
				if (_igx_grid_pinning_check_all_label != value || !IsPropDirty("Igx_grid_pinning_check_all_label"))
				{
					MarkPropDirty("Igx_grid_pinning_check_all_label");
				}
				_igx_grid_pinning_check_all_label = value;
			}
		}
		private string _igx_grid_pinning_uncheck_all_label;
		/// <inheritdoc cref="igx_grid_pinning_uncheck_all_label" />
		[Parameter]
		public string Igx_grid_pinning_uncheck_all_label
		{
			get { return _igx_grid_pinning_uncheck_all_label; }
			set
			{
				if (_igx_grid_pinning_uncheck_all_label != value || !IsPropDirty("Igx_grid_pinning_uncheck_all_label"))
				{
					MarkPropDirty("Igx_grid_pinning_uncheck_all_label");
				}
				_igx_grid_pinning_uncheck_all_label = value;
			}
		}

		private string _igx_grid_row_edit_btn_done;
		/// <inheritdoc cref="igx_grid_row_edit_btn_done" />
		[Parameter]
		public string Igx_grid_row_edit_btn_done
		{
			get { return _igx_grid_row_edit_btn_done; }
			set
			{
				if (_igx_grid_row_edit_btn_done != value || !IsPropDirty("Igx_grid_row_edit_btn_done"))
				{
					MarkPropDirty("Igx_grid_row_edit_btn_done");
				}
				_igx_grid_row_edit_btn_done = value;
			}
		}
		private string _igx_grid_row_edit_btn_cancel;
		/// <inheritdoc cref="igx_grid_row_edit_btn_cancel" />
		[Parameter]
		public string Igx_grid_row_edit_btn_cancel
		{
			get { return _igx_grid_row_edit_btn_cancel; }
			set
			{
				if (_igx_grid_row_edit_btn_cancel != value || !IsPropDirty("Igx_grid_row_edit_btn_cancel"))
				{
					MarkPropDirty("Igx_grid_row_edit_btn_cancel");
				}
				_igx_grid_row_edit_btn_cancel = value;
			}
		}
		private string _igx_grid_row_edit_text;
		/// <inheritdoc cref="igx_grid_row_edit_text" />
		[Parameter]
		public string Igx_grid_row_edit_text
		{
			get { return _igx_grid_row_edit_text; }
			set
			{
				if (_igx_grid_row_edit_text != value || !IsPropDirty("Igx_grid_row_edit_text"))
				{
					MarkPropDirty("Igx_grid_row_edit_text");
				}
				_igx_grid_row_edit_text = value;
			}
		}

		private string _igx_grid_toolbar_actions_filter_prompt;
		/// <inheritdoc cref="igx_grid_toolbar_actions_filter_prompt" />
		[Parameter]
		public string Igx_grid_toolbar_actions_filter_prompt
		{
			get { return _igx_grid_toolbar_actions_filter_prompt; }
			set
			{
				if (_igx_grid_toolbar_actions_filter_prompt != value || !IsPropDirty("Igx_grid_toolbar_actions_filter_prompt"))
				{
					MarkPropDirty("Igx_grid_toolbar_actions_filter_prompt");
				}
				_igx_grid_toolbar_actions_filter_prompt = value;
			}
		}
		private string _igx_grid_toolbar_pinning_button_tooltip;
		/// <inheritdoc cref="igx_grid_toolbar_pinning_button_tooltip" />
		[Parameter]
		public string Igx_grid_toolbar_pinning_button_tooltip
		{
			get { return _igx_grid_toolbar_pinning_button_tooltip; }
			set
			{
				if (_igx_grid_toolbar_pinning_button_tooltip != value || !IsPropDirty("Igx_grid_toolbar_pinning_button_tooltip"))
				{
					MarkPropDirty("Igx_grid_toolbar_pinning_button_tooltip");
				}
				_igx_grid_toolbar_pinning_button_tooltip = value;
			}
		}
		private string _igx_grid_toolbar_hiding_button_tooltip;
		/// <inheritdoc cref="igx_grid_toolbar_hiding_button_tooltip" />
		[Parameter]
		public string Igx_grid_toolbar_hiding_button_tooltip
		{
			get { return _igx_grid_toolbar_hiding_button_tooltip; }
			set
			{
				if (_igx_grid_toolbar_hiding_button_tooltip != value || !IsPropDirty("Igx_grid_toolbar_hiding_button_tooltip"))
				{
					MarkPropDirty("Igx_grid_toolbar_hiding_button_tooltip");
				}
				_igx_grid_toolbar_hiding_button_tooltip = value;
			}
		}
		private string _igx_grid_toolbar_pinning_title;
		/// <inheritdoc cref="igx_grid_toolbar_pinning_title" />
		[Parameter]
		public string Igx_grid_toolbar_pinning_title
		{
			get { return _igx_grid_toolbar_pinning_title; }
			set
			{
				if (_igx_grid_toolbar_pinning_title != value || !IsPropDirty("Igx_grid_toolbar_pinning_title"))
				{
					MarkPropDirty("Igx_grid_toolbar_pinning_title");
				}
				_igx_grid_toolbar_pinning_title = value;
			}
		}
		private string _igx_grid_toolbar_hiding_title;
		/// <inheritdoc cref="igx_grid_toolbar_hiding_title" />
		[Parameter]
		public string Igx_grid_toolbar_hiding_title
		{
			get { return _igx_grid_toolbar_hiding_title; }
			set
			{
				if (_igx_grid_toolbar_hiding_title != value || !IsPropDirty("Igx_grid_toolbar_hiding_title"))
				{
					MarkPropDirty("Igx_grid_toolbar_hiding_title");
				}
				_igx_grid_toolbar_hiding_title = value;
			}
		}
		private string _igx_grid_toolbar_advanced_filtering_button_tooltip;
		/// <inheritdoc cref="igx_grid_toolbar_advanced_filtering_button_tooltip" />
		[Parameter]
		public string Igx_grid_toolbar_advanced_filtering_button_tooltip
		{
			get { return _igx_grid_toolbar_advanced_filtering_button_tooltip; }
			set
			{
				if (_igx_grid_toolbar_advanced_filtering_button_tooltip != value || !IsPropDirty("Igx_grid_toolbar_advanced_filtering_button_tooltip"))
				{
					MarkPropDirty("Igx_grid_toolbar_advanced_filtering_button_tooltip");
				}
				_igx_grid_toolbar_advanced_filtering_button_tooltip = value;
			}
		}
		private string _igx_grid_toolbar_advanced_filtering_button_label;
		/// <inheritdoc cref="igx_grid_toolbar_advanced_filtering_button_label" />
		[Parameter]
		public string Igx_grid_toolbar_advanced_filtering_button_label
		{
			get { return _igx_grid_toolbar_advanced_filtering_button_label; }
			set
			{
				if (_igx_grid_toolbar_advanced_filtering_button_label != value || !IsPropDirty("Igx_grid_toolbar_advanced_filtering_button_label"))
				{
					MarkPropDirty("Igx_grid_toolbar_advanced_filtering_button_label");
				}
				_igx_grid_toolbar_advanced_filtering_button_label = value;
			}
		}
		private string _igx_grid_toolbar_exporter_button_tooltip;
		/// <inheritdoc cref="igx_grid_toolbar_exporter_button_tooltip" />
		[Parameter]
		public string Igx_grid_toolbar_exporter_button_tooltip
		{
			get { return _igx_grid_toolbar_exporter_button_tooltip; }
			set
			{
				if (_igx_grid_toolbar_exporter_button_tooltip != value || !IsPropDirty("Igx_grid_toolbar_exporter_button_tooltip"))
				{
					MarkPropDirty("Igx_grid_toolbar_exporter_button_tooltip");
				}
				_igx_grid_toolbar_exporter_button_tooltip = value;
			}
		}
		private string _igx_grid_toolbar_exporter_button_label;
		/// <inheritdoc cref="igx_grid_toolbar_exporter_button_label" />
		[Parameter]
		public string Igx_grid_toolbar_exporter_button_label
		{
			get { return _igx_grid_toolbar_exporter_button_label; }
			set
			{
				if (_igx_grid_toolbar_exporter_button_label != value || !IsPropDirty("Igx_grid_toolbar_exporter_button_label"))
				{
					MarkPropDirty("Igx_grid_toolbar_exporter_button_label");
				}
				_igx_grid_toolbar_exporter_button_label = value;
			}
		}
		private string _igx_grid_toolbar_exporter_excel_entry_text;
		/// <inheritdoc cref="igx_grid_toolbar_exporter_excel_entry_text" />
		[Parameter]
		public string Igx_grid_toolbar_exporter_excel_entry_text
		{
			get { return _igx_grid_toolbar_exporter_excel_entry_text; }
			set
			{
				if (_igx_grid_toolbar_exporter_excel_entry_text != value || !IsPropDirty("Igx_grid_toolbar_exporter_excel_entry_text"))
				{
					MarkPropDirty("Igx_grid_toolbar_exporter_excel_entry_text");
				}
				_igx_grid_toolbar_exporter_excel_entry_text = value;
			}
		}
		private string _igx_grid_toolbar_exporter_csv_entry_text;
		/// <inheritdoc cref="igx_grid_toolbar_exporter_csv_entry_text" />
		[Parameter]
		public string Igx_grid_toolbar_exporter_csv_entry_text
		{
			get { return _igx_grid_toolbar_exporter_csv_entry_text; }
			set
			{
				if (_igx_grid_toolbar_exporter_csv_entry_text != value || !IsPropDirty("Igx_grid_toolbar_exporter_csv_entry_text"))
				{
					MarkPropDirty("Igx_grid_toolbar_exporter_csv_entry_text");
				}
				_igx_grid_toolbar_exporter_csv_entry_text = value;
			}
		}

		private string _igx_grid_snackbar_addrow_label;
		/// <inheritdoc cref="igx_grid_snackbar_addrow_label" />
		[Parameter]
		public string Igx_grid_snackbar_addrow_label
		{
			get { return _igx_grid_snackbar_addrow_label; }
			set
			{
				if (_igx_grid_snackbar_addrow_label != value || !IsPropDirty("Igx_grid_snackbar_addrow_label"))
				{
					MarkPropDirty("Igx_grid_snackbar_addrow_label");
				}
				_igx_grid_snackbar_addrow_label = value;
			}
		}
		/// <summary>
		/// The lowercase "actiontext" is part of the key written in SerializeCore, so keep the
		/// spelling identical in the setter, the dirty check and the key.
		/// </summary>
		private string _igx_grid_snackbar_addrow_actiontext;
		/// <inheritdoc cref="igx_grid_snackbar_addrow_actiontext" />
		[Parameter]
		public string Igx_grid_snackbar_addrow_actiontext
		{
			get { return _igx_grid_snackbar_addrow_actiontext; }
			set
			{
				if (_igx_grid_snackbar_addrow_actiontext != value || !IsPropDirty("Igx_grid_snackbar_addrow_actiontext"))
				{
					MarkPropDirty("Igx_grid_snackbar_addrow_actiontext");
				}
				_igx_grid_snackbar_addrow_actiontext = value;
			}
		}

		private string _igx_grid_actions_edit_label;
		/// <inheritdoc cref="igx_grid_actions_edit_label" />
		[Parameter]
		public string Igx_grid_actions_edit_label
		{
			get { return _igx_grid_actions_edit_label; }
			set
			{
				if (_igx_grid_actions_edit_label != value || !IsPropDirty("Igx_grid_actions_edit_label"))
				{
					MarkPropDirty("Igx_grid_actions_edit_label");
				}
				_igx_grid_actions_edit_label = value;
			}
		}
		private string _igx_grid_actions_add_label;
		/// <inheritdoc cref="igx_grid_actions_add_label" />
		[Parameter]
		public string Igx_grid_actions_add_label
		{
			get { return _igx_grid_actions_add_label; }
			set
			{
				if (_igx_grid_actions_add_label != value || !IsPropDirty("Igx_grid_actions_add_label"))
				{
					MarkPropDirty("Igx_grid_actions_add_label");
				}
				_igx_grid_actions_add_label = value;
			}
		}
		/// <summary>
		/// Unlike its neighbours, this name has no "actions" segment. The lowercase key is passed
		/// to the serializer verbatim, so tidying the spelling would change the key that is written
		/// out.
		/// </summary>
		private string _igx_grid_add_row_label;
		/// <inheritdoc cref="igx_grid_add_row_label" />
		[Parameter]
		public string Igx_grid_add_row_label
		{
			get { return _igx_grid_add_row_label; }
			set
			{
				if (_igx_grid_add_row_label != value || !IsPropDirty("Igx_grid_add_row_label"))
				{
					MarkPropDirty("Igx_grid_add_row_label");
				}
				_igx_grid_add_row_label = value;
			}
		}
		private string _igx_grid_actions_add_child_label;
		/// <inheritdoc cref="igx_grid_actions_add_child_label" />
		[Parameter]
		public string Igx_grid_actions_add_child_label
		{
			get { return _igx_grid_actions_add_child_label; }
			set
			{
				if (_igx_grid_actions_add_child_label != value || !IsPropDirty("Igx_grid_actions_add_child_label"))
				{
					MarkPropDirty("Igx_grid_actions_add_child_label");
				}
				_igx_grid_actions_add_child_label = value;
			}
		}
		private string _igx_grid_actions_delete_label;
		/// <inheritdoc cref="igx_grid_actions_delete_label" />
		[Parameter]
		public string Igx_grid_actions_delete_label
		{
			get { return _igx_grid_actions_delete_label; }
			set
			{
				if (_igx_grid_actions_delete_label != value || !IsPropDirty("Igx_grid_actions_delete_label"))
				{
					MarkPropDirty("Igx_grid_actions_delete_label");
				}
				_igx_grid_actions_delete_label = value;
			}
		}
		private string _igx_grid_actions_pin_label;
		/// <inheritdoc cref="igx_grid_actions_pin_label" />
		[Parameter]
		public string Igx_grid_actions_pin_label
		{
			get { return _igx_grid_actions_pin_label; }
			set
			{
				if (_igx_grid_actions_pin_label != value || !IsPropDirty("Igx_grid_actions_pin_label"))
				{
					MarkPropDirty("Igx_grid_actions_pin_label");
				}
				_igx_grid_actions_pin_label = value;
			}
		}
		private string _igx_grid_actions_unpin_label;
		/// <inheritdoc cref="igx_grid_actions_unpin_label" />
		[Parameter]
		public string Igx_grid_actions_unpin_label
		{
			get { return _igx_grid_actions_unpin_label; }
			set
			{
				if (_igx_grid_actions_unpin_label != value || !IsPropDirty("Igx_grid_actions_unpin_label"))
				{
					MarkPropDirty("Igx_grid_actions_unpin_label");
				}
				_igx_grid_actions_unpin_label = value;
			}
		}
		/// <summary>
		/// Mixed-case segments such as "jumpUp" are part of both the dirty key and the wire key.
		/// Changing case in one place only breaks the match between the setter and SerializeCore.
		/// </summary>
		private string _igx_grid_actions_jumpUp_label;
		/// <inheritdoc cref="igx_grid_actions_jumpUp_label" />
		[Parameter]
		public string Igx_grid_actions_jumpUp_label
		{
			get { return _igx_grid_actions_jumpUp_label; }
			set
			{
				if (_igx_grid_actions_jumpUp_label != value || !IsPropDirty("Igx_grid_actions_jumpUp_label"))
				{
					MarkPropDirty("Igx_grid_actions_jumpUp_label");
				}
				_igx_grid_actions_jumpUp_label = value;
			}
		}
		private string _igx_grid_actions_jumpDown_label;
		/// <inheritdoc cref="igx_grid_actions_jumpDown_label" />
		[Parameter]
		public string Igx_grid_actions_jumpDown_label
		{
			get { return _igx_grid_actions_jumpDown_label; }
			set
			{
				if (_igx_grid_actions_jumpDown_label != value || !IsPropDirty("Igx_grid_actions_jumpDown_label"))
				{
					MarkPropDirty("Igx_grid_actions_jumpDown_label");
				}
				_igx_grid_actions_jumpDown_label = value;
			}
		}

        /// <summary>
        /// From here on the members are indented with spaces instead of tabs, but they follow the
        /// same set-and-mark rule as those above.
        /// </summary>
        private string _igx_grid_pivot_date_dimension_total;
        /// <inheritdoc cref="igx_grid_pivot_date_dimension_total" />
        [Parameter]
        public string Igx_grid_pivot_date_dimension_total
        {
            get { return _igx_grid_pivot_date_dimension_total; }
            set
            {
                if (_igx_grid_pivot_date_dimension_total != value || !IsPropDirty("Igx_grid_pivot_date_dimension_total"))
                {
                    MarkPropDirty("Igx_grid_pivot_date_dimension_total");
                }
                _igx_grid_pivot_date_dimension_total = value;
            }
        }
        private string _igx_grid_pivot_aggregate_count;
        /// <inheritdoc cref="igx_grid_pivot_aggregate_count" />
        [Parameter]
        public string Igx_grid_pivot_aggregate_count
        {
            get { return _igx_grid_pivot_aggregate_count; }
            set
            {
                if (_igx_grid_pivot_aggregate_count != value || !IsPropDirty("Igx_grid_pivot_aggregate_count"))
                {
                    MarkPropDirty("Igx_grid_pivot_aggregate_count");
                }
                _igx_grid_pivot_aggregate_count = value;
            }
        }
        private string _igx_grid_pivot_aggregate_min;
        /// <inheritdoc cref="igx_grid_pivot_aggregate_min" />
        [Parameter]
        public string Igx_grid_pivot_aggregate_min
        {
            get { return _igx_grid_pivot_aggregate_min; }
            set
            {
                if (_igx_grid_pivot_aggregate_min != value || !IsPropDirty("Igx_grid_pivot_aggregate_min"))
                {
                    MarkPropDirty("Igx_grid_pivot_aggregate_min");
                }
                _igx_grid_pivot_aggregate_min = value;
            }
        }
        private string _igx_grid_pivot_aggregate_max;
        /// <inheritdoc cref="igx_grid_pivot_aggregate_max" />
        [Parameter]
        public string Igx_grid_pivot_aggregate_max
        {
            get { return _igx_grid_pivot_aggregate_max; }
            set
            {
                if (_igx_grid_pivot_aggregate_max != value || !IsPropDirty("Igx_grid_pivot_aggregate_max"))
                {
                    MarkPropDirty("Igx_grid_pivot_aggregate_max");
                }
                _igx_grid_pivot_aggregate_max = value;
            }
        }
        private string _igx_grid_pivot_aggregate_sum;
        /// <inheritdoc cref="igx_grid_pivot_aggregate_sum" />
        [Parameter]
        public string Igx_grid_pivot_aggregate_sum
        {
            get { return _igx_grid_pivot_aggregate_sum; }
            set
            {
                if (_igx_grid_pivot_aggregate_sum != value || !IsPropDirty("Igx_grid_pivot_aggregate_sum"))
                {
                    MarkPropDirty("Igx_grid_pivot_aggregate_sum");
                }
                _igx_grid_pivot_aggregate_sum = value;
            }
        }
        private string _igx_grid_pivot_aggregate_avg;
        /// <inheritdoc cref="igx_grid_pivot_aggregate_avg" />
        [Parameter]
        public string Igx_grid_pivot_aggregate_avg
        {
            get { return _igx_grid_pivot_aggregate_avg; }
            set
            {
                if (_igx_grid_pivot_aggregate_avg != value || !IsPropDirty("Igx_grid_pivot_aggregate_avg"))
                {
                    MarkPropDirty("Igx_grid_pivot_aggregate_avg");
                }
                _igx_grid_pivot_aggregate_avg = value;
            }
        }
        private string _igx_grid_pivot_aggregate_date_latest;
        /// <inheritdoc cref="igx_grid_pivot_aggregate_date_latest" />
        [Parameter]
        public string Igx_grid_pivot_aggregate_date_latest
        {
            get { return _igx_grid_pivot_aggregate_date_latest; }
            set
            {
                if (_igx_grid_pivot_aggregate_date_latest != value || !IsPropDirty("Igx_grid_pivot_aggregate_date_latest"))
                {
                    MarkPropDirty("Igx_grid_pivot_aggregate_date_latest");
                }
                _igx_grid_pivot_aggregate_date_latest = value;
            }
        }
        private string _igx_grid_pivot_aggregate_date_earliest;
        /// <inheritdoc cref="igx_grid_pivot_aggregate_date_earliest" />
        [Parameter]
        public string Igx_grid_pivot_aggregate_date_earliest
        {
            get { return _igx_grid_pivot_aggregate_date_earliest; }
            set
            {
                if (_igx_grid_pivot_aggregate_date_earliest != value || !IsPropDirty("Igx_grid_pivot_aggregate_date_earliest"))
                {
                    MarkPropDirty("Igx_grid_pivot_aggregate_date_earliest");
                }
                _igx_grid_pivot_aggregate_date_earliest = value;
            }
        }
        private string _igx_grid_pivot_aggregate_time_latest;
        /// <inheritdoc cref="igx_grid_pivot_aggregate_time_latest" />
        [Parameter]
        public string Igx_grid_pivot_aggregate_time_latest
        {
            get { return _igx_grid_pivot_aggregate_time_latest; }
            set
            {
                if (_igx_grid_pivot_aggregate_time_latest != value || !IsPropDirty("Igx_grid_pivot_aggregate_time_latest"))
                {
                    MarkPropDirty("Igx_grid_pivot_aggregate_time_latest");
                }
                _igx_grid_pivot_aggregate_time_latest = value;
            }
        }
        private string _igx_grid_pivot_aggregate_time_earliest;
        /// <inheritdoc cref="igx_grid_pivot_aggregate_time_earliest" />
        [Parameter]
        public string Igx_grid_pivot_aggregate_time_earliest
        {
            get { return _igx_grid_pivot_aggregate_time_earliest; }
            set
            {
                if (_igx_grid_pivot_aggregate_time_earliest != value || !IsPropDirty("Igx_grid_pivot_aggregate_time_earliest"))
                {
                    MarkPropDirty("Igx_grid_pivot_aggregate_time_earliest");
                }
                _igx_grid_pivot_aggregate_time_earliest = value;
            }
        }
        private string _igx_grid_pivot_empty_row_drop_area;
        /// <inheritdoc cref="igx_grid_pivot_empty_row_drop_area" />
        [Parameter]
        public string Igx_grid_pivot_empty_row_drop_area
        {
            get { return _igx_grid_pivot_empty_row_drop_area; }
            set
            {
                if (_igx_grid_pivot_empty_row_drop_area != value || !IsPropDirty("Igx_grid_pivot_empty_row_drop_area"))
                {
                    MarkPropDirty("Igx_grid_pivot_empty_row_drop_area");
                }
                _igx_grid_pivot_empty_row_drop_area = value;
            }
        }
        private string _igx_grid_pivot_empty_column_drop_area;
        /// <inheritdoc cref="igx_grid_pivot_empty_column_drop_area" />
        [Parameter]
        public string Igx_grid_pivot_empty_column_drop_area
        {
            get { return _igx_grid_pivot_empty_column_drop_area; }
            set
            {
                if (_igx_grid_pivot_empty_column_drop_area != value || !IsPropDirty("Igx_grid_pivot_empty_column_drop_area"))
                {
                    MarkPropDirty("Igx_grid_pivot_empty_column_drop_area");
                }
                _igx_grid_pivot_empty_column_drop_area = value;
            }
        }
        private string _igx_grid_pivot_empty_filter_drop_area;
        /// <inheritdoc cref="igx_grid_pivot_empty_filter_drop_area" />
        [Parameter]
        public string Igx_grid_pivot_empty_filter_drop_area
        {
            get { return _igx_grid_pivot_empty_filter_drop_area; }
            set
            {
                if (_igx_grid_pivot_empty_filter_drop_area != value || !IsPropDirty("Igx_grid_pivot_empty_filter_drop_area"))
                {
                    MarkPropDirty("Igx_grid_pivot_empty_filter_drop_area");
                }
                _igx_grid_pivot_empty_filter_drop_area = value;
            }
        }
        private string _igx_grid_pivot_empty_value_drop_area;
        /// <inheritdoc cref="igx_grid_pivot_empty_value_drop_area" />
        [Parameter]
        public string Igx_grid_pivot_empty_value_drop_area
        {
            get { return _igx_grid_pivot_empty_value_drop_area; }
            set
            {
                if (_igx_grid_pivot_empty_value_drop_area != value || !IsPropDirty("Igx_grid_pivot_empty_value_drop_area"))
                {
                    MarkPropDirty("Igx_grid_pivot_empty_value_drop_area");
                }
                _igx_grid_pivot_empty_value_drop_area = value;
            }
        }
        private string _igx_grid_pivot_row_drop_chip;
        /// <inheritdoc cref="igx_grid_pivot_row_drop_chip" />
        [Parameter]
        public string Igx_grid_pivot_row_drop_chip
        {
            get { return _igx_grid_pivot_row_drop_chip; }
            set
            {
                if (_igx_grid_pivot_row_drop_chip != value || !IsPropDirty("Igx_grid_pivot_row_drop_chip"))
                {
                    MarkPropDirty("Igx_grid_pivot_row_drop_chip");
                }
                _igx_grid_pivot_row_drop_chip = value;
            }
        }
        private string _igx_grid_pivot_column_drop_chip;
        /// <inheritdoc cref="igx_grid_pivot_column_drop_chip" />
        [Parameter]
        public string Igx_grid_pivot_column_drop_chip
        {
            get { return _igx_grid_pivot_column_drop_chip; }
            set
            {
                if (_igx_grid_pivot_column_drop_chip != value || !IsPropDirty("Igx_grid_pivot_column_drop_chip"))
                {
                    MarkPropDirty("Igx_grid_pivot_column_drop_chip");
                }
                _igx_grid_pivot_column_drop_chip = value;
            }
        }
        private string _igx_grid_pivot_filter_drop_chip;
        /// <inheritdoc cref="igx_grid_pivot_filter_drop_chip" />
        [Parameter]
        public string Igx_grid_pivot_filter_drop_chip
        {
            get { return _igx_grid_pivot_filter_drop_chip; }
            set
            {
                if (_igx_grid_pivot_filter_drop_chip != value || !IsPropDirty("Igx_grid_pivot_filter_drop_chip"))
                {
                    MarkPropDirty("Igx_grid_pivot_filter_drop_chip");
                }
                _igx_grid_pivot_filter_drop_chip = value;
            }
        }
        private string _igx_grid_pivot_value_drop_chip;
        /// <inheritdoc cref="igx_grid_pivot_value_drop_chip" />
        [Parameter]
        public string Igx_grid_pivot_value_drop_chip
        {
            get { return _igx_grid_pivot_value_drop_chip; }
            set
            {
                if (_igx_grid_pivot_value_drop_chip != value || !IsPropDirty("Igx_grid_pivot_value_drop_chip"))
                {
                    MarkPropDirty("Igx_grid_pivot_value_drop_chip");
                }
                _igx_grid_pivot_value_drop_chip = value;
            }
        }
        private string _igx_grid_pivot_empty_message;
        /// <inheritdoc cref="igx_grid_pivot_empty_message" />
        [Parameter]
        public string Igx_grid_pivot_empty_message
        {
            get { return _igx_grid_pivot_empty_message; }
            set
            {
                if (_igx_grid_pivot_empty_message != value || !IsPropDirty("Igx_grid_pivot_empty_message"))
                {
                    MarkPropDirty("Igx_grid_pivot_empty_message");
                }
                _igx_grid_pivot_empty_message = value;
            }
        }
        private string _igx_grid_pivot_selector_filters;
        /// <inheritdoc cref="igx_grid_pivot_selector_filters" />
        [Parameter]
        public string Igx_grid_pivot_selector_filters
        {
            get { return _igx_grid_pivot_selector_filters; }
            set
            {
                if (_igx_grid_pivot_selector_filters != value || !IsPropDirty("Igx_grid_pivot_selector_filters"))
                {
                    MarkPropDirty("Igx_grid_pivot_selector_filters");
                }
                _igx_grid_pivot_selector_filters = value;
            }
        }
        private string _igx_grid_pivot_selector_rows;
        /// <inheritdoc cref="igx_grid_pivot_selector_rows" />
        [Parameter]
        public string Igx_grid_pivot_selector_rows
        {
            get { return _igx_grid_pivot_selector_rows; }
            set
            {
                if (_igx_grid_pivot_selector_rows != value || !IsPropDirty("Igx_grid_pivot_selector_rows"))
                {
                    MarkPropDirty("Igx_grid_pivot_selector_rows");
                }
                _igx_grid_pivot_selector_rows = value;
            }
        }
        private string _igx_grid_pivot_selector_columns;
        /// <inheritdoc cref="igx_grid_pivot_selector_columns" />
        [Parameter]
        public string Igx_grid_pivot_selector_columns
        {
            get { return _igx_grid_pivot_selector_columns; }
            set
            {
                if (_igx_grid_pivot_selector_columns != value || !IsPropDirty("Igx_grid_pivot_selector_columns"))
                {
                    MarkPropDirty("Igx_grid_pivot_selector_columns");
                }
                _igx_grid_pivot_selector_columns = value;
            }
        }
        private string _igx_grid_pivot_selector_values;
        /// <inheritdoc cref="igx_grid_pivot_selector_values" />
        [Parameter]
        public string Igx_grid_pivot_selector_values
        {
            get { return _igx_grid_pivot_selector_values; }
            set
            {
                if (_igx_grid_pivot_selector_values != value || !IsPropDirty("Igx_grid_pivot_selector_values"))
                {
                    MarkPropDirty("Igx_grid_pivot_selector_values");
                }
                _igx_grid_pivot_selector_values = value;
            }
        }
        private string _igx_grid_pivot_selector_panel_empty;
        /// <inheritdoc cref="igx_grid_pivot_selector_panel_empty" />
        [Parameter]
        public string Igx_grid_pivot_selector_panel_empty
        {
            get { return _igx_grid_pivot_selector_panel_empty; }
            set
            {
                if (_igx_grid_pivot_selector_panel_empty != value || !IsPropDirty("Igx_grid_pivot_selector_panel_empty"))
                {
                    MarkPropDirty("Igx_grid_pivot_selector_panel_empty");
                }
                _igx_grid_pivot_selector_panel_empty = value;
            }
        }

        private string _igx_grid_required_validation_error;
        /// <inheritdoc cref="igx_grid_required_validation_error" />
        [Parameter]
        public string Igx_grid_required_validation_error
        {
            get { return _igx_grid_required_validation_error; }
            set
            {
                if (_igx_grid_required_validation_error != value || !IsPropDirty("Igx_grid_required_validation_error"))
                {
                    MarkPropDirty("Igx_grid_required_validation_error");
                }
                _igx_grid_required_validation_error = value;
            }
        }
        private string _igx_grid_min_validation_error;
        /// <inheritdoc cref="igx_grid_min_validation_error" />
        [Parameter]
        public string Igx_grid_min_validation_error
        {
            get { return _igx_grid_min_validation_error; }
            set
            {
                if (_igx_grid_min_validation_error != value || !IsPropDirty("Igx_grid_min_validation_error"))
                {
                    MarkPropDirty("Igx_grid_min_validation_error");
                }
                _igx_grid_min_validation_error = value;
            }
        }
        private string _igx_grid_max_validation_error;
        /// <inheritdoc cref="igx_grid_max_validation_error" />
        [Parameter]
        public string Igx_grid_max_validation_error
        {
            get { return _igx_grid_max_validation_error; }
            set
            {
                if (_igx_grid_max_validation_error != value || !IsPropDirty("Igx_grid_max_validation_error"))
                {
                    MarkPropDirty("Igx_grid_max_validation_error");
                }
                _igx_grid_max_validation_error = value;
            }
        }
        private string _igx_grid_min_length_validation_error;
        /// <inheritdoc cref="igx_grid_min_length_validation_error" />
        [Parameter]
        public string Igx_grid_min_length_validation_error
        {
            get { return _igx_grid_min_length_validation_error; }
            set
            {
                if (_igx_grid_min_length_validation_error != value || !IsPropDirty("Igx_grid_min_length_validation_error"))
                {
                    MarkPropDirty("Igx_grid_min_length_validation_error");
                }
                _igx_grid_min_length_validation_error = value;
            }
        }
        private string _igx_grid_max_length_validation_error;
        /// <inheritdoc cref="igx_grid_max_length_validation_error" />
        [Parameter]
        public string Igx_grid_max_length_validation_error
        {
            get { return _igx_grid_max_length_validation_error; }
            set
            {
                if (_igx_grid_max_length_validation_error != value || !IsPropDirty("Igx_grid_max_length_validation_error"))
                {
                    MarkPropDirty("Igx_grid_max_length_validation_error");
                }
                _igx_grid_max_length_validation_error = value;
            }
        }
        private string _igx_grid_email_validation_error;
        /// <inheritdoc cref="igx_grid_email_validation_error" />
        [Parameter]
        public string Igx_grid_email_validation_error
        {
            get { return _igx_grid_email_validation_error; }
            set
            {
                if (_igx_grid_email_validation_error != value || !IsPropDirty("Igx_grid_email_validation_error"))
                {
                    MarkPropDirty("Igx_grid_email_validation_error");
                }
                _igx_grid_email_validation_error = value;
            }
        }
        private string _igx_grid_pattern_validation_error;
        /// <inheritdoc cref="igx_grid_pattern_validation_error" />
        [Parameter]
        public string Igx_grid_pattern_validation_error
        {
            get { return _igx_grid_pattern_validation_error; }
            set
            {
                if (_igx_grid_pattern_validation_error != value || !IsPropDirty("Igx_grid_pattern_validation_error"))
                {
                    MarkPropDirty("Igx_grid_pattern_validation_error");
                }
                _igx_grid_pattern_validation_error = value;
            }
        }
		/// <summary>
		/// Name lookup defers to the base class. When the base finds nothing, the method ends by
		/// returning null.
		/// </summary>
		public override object FindByName(string name)
		{
			var resVal = base.FindByName(name);
			if (resVal != null)
			{
				return resVal;
			}
			object chRes = null;
			if (chRes != null)
			{
				return chRes;
			}

			// Reached only when the base lookup returned null.
			return null;
		}
        /// <inheritdoc cref="setNativeElement" />
        public async Task SetNativeElementAsync(object element)
        {
            // The element is converted by ObjectToParam and sent with the type hint "Json". The
            // argument array and the hint array are matched by position, so each extra argument
            // would need its own hint. Awaiting the call lets exceptions from the Task reach the
            // caller.
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new[] { "Json" });
        }
        /// <inheritdoc cref="setNativeElement" />
        public void SetNativeElement(object element)
        {
            // Same call and arguments as the async form, but through InvokeMethodSync. It returns
            // void, so the caller has no Task to observe completion or failure.
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new[] { "Json" });
        }
		/// <summary>
		/// Writes only the entries marked dirty. The browser side receives just the texts that were
		/// assigned; texts never set are absent from the output rather than empty.
		/// </summary>
		internal override void SerializeCore(RendererSerializer ser)
		{
			// The base class writes its own state here. Removing this call would drop that state
			// from every serialization of this element.
			base.SerializeCore(ser);
			// Each check uses the PascalCase property name that the setter marked, while the
			// written key uses the lowercase wire name. The two spellings differ only in the first
			// letter, and both must be kept in step when a property is added or renamed.
			if (IsPropDirty("Igx_grid_groupByArea_message"))
			{
				// The field is read directly rather than through the getter. A null field is
				// passed on unchanged, because null is not filtered out here.
				ser.AddStringProp("igx_grid_groupByArea_message", _igx_grid_groupByArea_message);
			}
			if (IsPropDirty("Igx_grid_groupByArea_select_message"))
			{
				ser.AddStringProp("igx_grid_groupByArea_select_message", _igx_grid_groupByArea_select_message);
			}
			if (IsPropDirty("Igx_grid_groupByArea_deselect_message"))
			{
				ser.AddStringProp("igx_grid_groupByArea_deselect_message", _igx_grid_groupByArea_deselect_message);
			}
			if (IsPropDirty("Igx_grid_emptyFilteredGrid_message"))
			{
				ser.AddStringProp("igx_grid_emptyFilteredGrid_message", _igx_grid_emptyFilteredGrid_message);
			}
			if (IsPropDirty("Igx_grid_emptyGrid_message"))
			{
				ser.AddStringProp("igx_grid_emptyGrid_message", _igx_grid_emptyGrid_message);
			}
			if (IsPropDirty("Igx_grid_filter"))
			{
				ser.AddStringProp("igx_grid_filter", _igx_grid_filter);
			}
			if (IsPropDirty("Igx_grid_filter_row_close"))
			{
				ser.AddStringProp("igx_grid_filter_row_close", _igx_grid_filter_row_close);
			}
			if (IsPropDirty("Igx_grid_filter_row_reset"))
			{
				ser.AddStringProp("igx_grid_filter_row_reset", _igx_grid_filter_row_reset);
			}
			if (IsPropDirty("Igx_grid_filter_row_placeholder"))
			{
				ser.AddStringProp("igx_grid_filter_row_placeholder", _igx_grid_filter_row_placeholder);
			}
			if (IsPropDirty("Igx_grid_filter_row_boolean_placeholder"))
			{
				ser.AddStringProp("igx_grid_filter_row_boolean_placeholder", _igx_grid_filter_row_boolean_placeholder);
			}
			if (IsPropDirty("Igx_grid_filter_row_date_placeholder"))
			{
				ser.AddStringProp("igx_grid_filter_row_date_placeholder", _igx_grid_filter_row_date_placeholder);
			}
			if (IsPropDirty("Igx_grid_filter_row_time_placeholder"))
			{
				ser.AddStringProp("igx_grid_filter_row_time_placeholder", _igx_grid_filter_row_time_placeholder);
			}
			if (IsPropDirty("Igx_grid_filter_operator_and"))
			{
				ser.AddStringProp("igx_grid_filter_operator_and", _igx_grid_filter_operator_and);
			}
			if (IsPropDirty("Igx_grid_complex_filter"))
			{
				ser.AddStringProp("igx_grid_complex_filter", _igx_grid_complex_filter);
			}
			if (IsPropDirty("Igx_grid_filter_operator_or"))
			{
				ser.AddStringProp("igx_grid_filter_operator_or", _igx_grid_filter_operator_or);
			}
			if (IsPropDirty("Igx_grid_filter_contains"))
			{
				ser.AddStringProp("igx_grid_filter_contains", _igx_grid_filter_contains);
			}
			if (IsPropDirty("Igx_grid_filter_doesNotContain"))
			{
				ser.AddStringProp("igx_grid_filter_doesNotContain", _igx_grid_filter_doesNotContain);
			}
			if (IsPropDirty("Igx_grid_filter_startsWith"))
			{
				ser.AddStringProp("igx_grid_filter_startsWith", _igx_grid_filter_startsWith);
			}
			if (IsPropDirty("Igx_grid_filter_endsWith"))
			{
				ser.AddStringProp("igx_grid_filter_endsWith", _igx_grid_filter_endsWith);
			}
			if (IsPropDirty("Igx_grid_filter_equals"))
			{
				ser.AddStringProp("igx_grid_filter_equals", _igx_grid_filter_equals);
			}
			if (IsPropDirty("Igx_grid_filter_doesNotEqual"))
			{
				ser.AddStringProp("igx_grid_filter_doesNotEqual", _igx_grid_filter_doesNotEqual);
			}
			if (IsPropDirty("Igx_grid_filter_empty"))
			{
				ser.AddStringProp("igx_grid_filter_empty", _igx_grid_filter_empty);
			}
			if (IsPropDirty("Igx_grid_filter_notEmpty"))
			{
				ser.AddStringProp("igx_grid_filter_notEmpty", _igx_grid_filter_notEmpty);
			}
			if (IsPropDirty("Igx_grid_filter_null"))
			{
				ser.AddStringProp("igx_grid_filter_null", _igx_grid_filter_null);
			}
			if (IsPropDirty("Igx_grid_filter_notNull"))
			{
				ser.AddStringProp("igx_grid_filter_notNull", _igx_grid_filter_notNull);
			}
			if (IsPropDirty("Igx_grid_filter_before"))
			{
				ser.AddStringProp("igx_grid_filter_before", _igx_grid_filter_before);
			}
			if (IsPropDirty("Igx_grid_filter_after"))
			{
				ser.AddStringProp("igx_grid_filter_after", _igx_grid_filter_after);
			}
			if (IsPropDirty("Igx_grid_filter_at"))
			{
				ser.AddStringProp("igx_grid_filter_at", _igx_grid_filter_at);
			}
			if (IsPropDirty("Igx_grid_filter_not_at"))
			{
				ser.AddStringProp("igx_grid_filter_not_at", _igx_grid_filter_not_at);
			}
			if (IsPropDirty("Igx_grid_filter_at_before"))
			{
				ser.AddStringProp("igx_grid_filter_at_before", _igx_grid_filter_at_before);
			}
			if (IsPropDirty("Igx_grid_filter_at_after"))
			{
				ser.AddStringProp("igx_grid_filter_at_after", _igx_grid_filter_at_after);
			}
			if (IsPropDirty("Igx_grid_filter_today"))
			{
				ser.AddStringProp("igx_grid_filter_today", _igx_grid_filter_today);
			}
			if (IsPropDirty("Igx_grid_filter_yesterday"))
			{
				ser.AddStringProp("igx_grid_filter_yesterday", _igx_grid_filter_yesterday);
			}
			if (IsPropDirty("Igx_grid_filter_thisMonth"))
			{
				ser.AddStringProp("igx_grid_filter_thisMonth", _igx_grid_filter_thisMonth);
			}
			if (IsPropDirty("Igx_grid_filter_lastMonth"))
			{
				ser.AddStringProp("igx_grid_filter_lastMonth", _igx_grid_filter_lastMonth);
			}
			if (IsPropDirty("Igx_grid_filter_nextMonth"))
			{
				ser.AddStringProp("igx_grid_filter_nextMonth", _igx_grid_filter_nextMonth);
			}
			if (IsPropDirty("Igx_grid_filter_thisYear"))
			{
				ser.AddStringProp("igx_grid_filter_thisYear", _igx_grid_filter_thisYear);
			}
			if (IsPropDirty("Igx_grid_filter_lastYear"))
			{
				ser.AddStringProp("igx_grid_filter_lastYear", _igx_grid_filter_lastYear);
			}
			if (IsPropDirty("Igx_grid_filter_nextYear"))
			{
				ser.AddStringProp("igx_grid_filter_nextYear", _igx_grid_filter_nextYear);
			}
			if (IsPropDirty("Igx_grid_filter_greaterThan"))
			{
				ser.AddStringProp("igx_grid_filter_greaterThan", _igx_grid_filter_greaterThan);
			}
			if (IsPropDirty("Igx_grid_filter_lessThan"))
			{
				ser.AddStringProp("igx_grid_filter_lessThan", _igx_grid_filter_lessThan);
			}
			if (IsPropDirty("Igx_grid_filter_greaterThanOrEqualTo"))
			{
				ser.AddStringProp("igx_grid_filter_greaterThanOrEqualTo", _igx_grid_filter_greaterThanOrEqualTo);
			}
			if (IsPropDirty("Igx_grid_filter_lessThanOrEqualTo"))
			{
				ser.AddStringProp("igx_grid_filter_lessThanOrEqualTo", _igx_grid_filter_lessThanOrEqualTo);
			}
			if (IsPropDirty("Igx_grid_filter_true"))
			{
				ser.AddStringProp("igx_grid_filter_true", _igx_grid_filter_true);
			}
			if (IsPropDirty("Igx_grid_filter_false"))
			{
				ser.AddStringProp("igx_grid_filter_false", _igx_grid_filter_false);
			}
			if (IsPropDirty("Igx_grid_filter_all"))
			{
				ser.AddStringProp("igx_grid_filter_all", _igx_grid_filter_all);
			}
			if (IsPropDirty("Igx_grid_filter_condition_placeholder"))
			{
				ser.AddStringProp("igx_grid_filter_condition_placeholder", _igx_grid_filter_condition_placeholder);
			}
			if (IsPropDirty("Igx_grid_summary_count"))
			{
				ser.AddStringProp("igx_grid_summary_count", _igx_grid_summary_count);
			}
			if (IsPropDirty("Igx_grid_summary_min"))
			{
				ser.AddStringProp("igx_grid_summary_min", _igx_grid_summary_min);
			}
			if (IsPropDirty("Igx_grid_summary_max"))
			{
				ser.AddStringProp("igx_grid_summary_max", _igx_grid_summary_max);
			}
			if (IsPropDirty("Igx_grid_summary_sum"))
			{
				ser.AddStringProp("igx_grid_summary_sum", _igx_grid_summary_sum);
			}
			if (IsPropDirty("Igx_grid_summary_average"))
			{
				ser.AddStringProp("igx_grid_summary_average", _igx_grid_summary_average);
			}
			if (IsPropDirty("Igx_grid_summary_earliest"))
			{
				ser.AddStringProp("igx_grid_summary_earliest", _igx_grid_summary_earliest);
			}
			if (IsPropDirty("Igx_grid_summary_latest"))
			{
				ser.AddStringProp("igx_grid_summary_latest", _igx_grid_summary_latest);
			}
			if (IsPropDirty("Igx_grid_excel_filter_moving_left"))
			{
				ser.AddStringProp("igx_grid_excel_filter_moving_left", _igx_grid_excel_filter_moving_left);
			}
			if (IsPropDirty("Igx_grid_excel_filter_moving_left_short"))
			{
				ser.AddStringProp("igx_grid_excel_filter_moving_left_short", _igx_grid_excel_filter_moving_left_short);
			}
			if (IsPropDirty("Igx_grid_excel_filter_moving_right"))
			{
				ser.AddStringProp("igx_grid_excel_filter_moving_right", _igx_grid_excel_filter_moving_right);
			}
			if (IsPropDirty("Igx_grid_excel_filter_moving_right_short"))
			{
				ser.AddStringProp("igx_grid_excel_filter_moving_right_short", _igx_grid_excel_filter_moving_right_short);
			}
			if (IsPropDirty("Igx_grid_excel_filter_moving_header"))
			{
				ser.AddStringProp("igx_grid_excel_filter_moving_header", _igx_grid_excel_filter_moving_header);
			}
			if (IsPropDirty("Igx_grid_excel_filter_sorting_asc"))
			{
				ser.AddStringProp("igx_grid_excel_filter_sorting_asc", _igx_grid_excel_filter_sorting_asc);
			}
			if (IsPropDirty("Igx_grid_excel_filter_sorting_asc_short"))
			{
				ser.AddStringProp("igx_grid_excel_filter_sorting_asc_short", _igx_grid_excel_filter_sorting_asc_short);
			}
			if (IsPropDirty("Igx_grid_excel_filter_sorting_desc"))
			{
				ser.AddStringProp("igx_grid_excel_filter_sorting_desc", _igx_grid_excel_filter_sorting_desc);
			}
			if (IsPropDirty("Igx_grid_excel_filter_sorting_desc_short"))
			{
				ser.AddStringProp("igx_grid_excel_filter_sorting_desc_short", _igx_grid_excel_filter_sorting_desc_short);
			}
			if (IsPropDirty("Igx_grid_excel_filter_sorting_header"))
			{
				ser.AddStringProp("igx_grid_excel_filter_sorting_header", _igx_grid_excel_filter_sorting_header);
			}
			if (IsPropDirty("Igx_grid_excel_filter_clear"))
			{
				ser.AddStringProp("igx_grid_excel_filter_clear", _igx_grid_excel_filter_clear);
			}
			if (IsPropDirty("Igx_grid_excel_custom_dialog_add"))
			{
				ser.AddStringProp("igx_grid_excel_custom_dialog_add", _igx_grid_excel_custom_dialog_add);
			}
			if (IsPropDirty("Igx_grid_excel_custom_dialog_clear"))
			{
				ser.AddStringProp("igx_grid_excel_custom_dialog_clear", _igx_grid_excel_custom_dialog_clear);
			}
			if (IsPropDirty("Igx_grid_excel_custom_dialog_header"))
			{
				ser.AddStringProp("igx_grid_excel_custom_dialog_header", _igx_grid_excel_custom_dialog_header);
			}
			if (IsPropDirty("Igx_grid_excel_cancel"))
			{
				ser.AddStringProp("igx_grid_excel_cancel", _igx_grid_excel_cancel);
			}
			if (IsPropDirty("Igx_grid_excel_apply"))
			{
				ser.AddStringProp("igx_grid_excel_apply", _igx_grid_excel_apply);
			}
			if (IsPropDirty("Igx_grid_excel_search_placeholder"))
			{
				ser.AddStringProp("igx_grid_excel_search_placeholder", _igx_grid_excel_search_placeholder);
			}
			if (IsPropDirty("Igx_grid_excel_select_all"))
			{
				ser.AddStringProp("igx_grid_excel_select_all", _igx_grid_excel_select_all);
			}
			if (IsPropDirty("Igx_grid_excel_select_all_search_results"))
			{
				ser.AddStringProp("igx_grid_excel_select_all_search_results", _igx_grid_excel_select_all_search_results);
			}
			if (IsPropDirty("Igx_grid_excel_add_to_filter"))
			{
				ser.AddStringProp("igx_grid_excel_add_to_filter", _igx_grid_excel_add_to_filter);
			}
			if (IsPropDirty("Igx_grid_excel_blanks"))
			{
				ser.AddStringProp("igx_grid_excel_blanks", _igx_grid_excel_blanks);
			}
			if (IsPropDirty("Igx_grid_excel_hide"))
			{
				ser.AddStringProp("igx_grid_excel_hide", _igx_grid_excel_hide);
			}
			if (IsPropDirty("Igx_grid_excel_show"))
			{
				ser.AddStringProp("igx_grid_excel_show", _igx_grid_excel_show);
			}
			if (IsPropDirty("Igx_grid_excel_pin"))
			{
				ser.AddStringProp("igx_grid_excel_pin", _igx_grid_excel_pin);
			}
			if (IsPropDirty("Igx_grid_excel_unpin"))
			{
				ser.AddStringProp("igx_grid_excel_unpin", _igx_grid_excel_unpin);
			}
			if (IsPropDirty("Igx_grid_excel_select"))
			{
				ser.AddStringProp("igx_grid_excel_select", _igx_grid_excel_select);
			}
			if (IsPropDirty("Igx_grid_excel_deselect"))
			{
				ser.AddStringProp("igx_grid_excel_deselect", _igx_grid_excel_deselect);
			}
			if (IsPropDirty("Igx_grid_excel_text_filter"))
			{
				ser.AddStringProp("igx_grid_excel_text_filter", _igx_grid_excel_text_filter);
			}
			if (IsPropDirty("Igx_grid_excel_number_filter"))
			{
				ser.AddStringProp("igx_grid_excel_number_filter", _igx_grid_excel_number_filter);
			}
			if (IsPropDirty("Igx_grid_excel_date_filter"))
			{
				ser.AddStringProp("igx_grid_excel_date_filter", _igx_grid_excel_date_filter);
			}
			if (IsPropDirty("Igx_grid_excel_boolean_filter"))
			{
				ser.AddStringProp("igx_grid_excel_boolean_filter", _igx_grid_excel_boolean_filter);
			}
			if (IsPropDirty("Igx_grid_excel_currency_filter"))
			{
				ser.AddStringProp("igx_grid_excel_currency_filter", _igx_grid_excel_currency_filter);
			}
			if (IsPropDirty("Igx_grid_excel_custom_filter"))
			{
				ser.AddStringProp("igx_grid_excel_custom_filter", _igx_grid_excel_custom_filter);
			}
			if (IsPropDirty("Igx_grid_excel_no_matches"))
			{
				ser.AddStringProp("igx_grid_excel_no_matches", _igx_grid_excel_no_matches);
			}
			if (IsPropDirty("Igx_grid_excel_matches_count"))
			{
				ser.AddStringProp("igx_grid_excel_matches_count", _igx_grid_excel_matches_count);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_title"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_title", _igx_grid_advanced_filter_title);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_and_group"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_and_group", _igx_grid_advanced_filter_and_group);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_or_group"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_or_group", _igx_grid_advanced_filter_or_group);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_end_group"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_end_group", _igx_grid_advanced_filter_end_group);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_create_and_group"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_create_and_group", _igx_grid_advanced_filter_create_and_group);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_create_or_group"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_create_or_group", _igx_grid_advanced_filter_create_or_group);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_and_label"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_and_label", _igx_grid_advanced_filter_and_label);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_or_label"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_or_label", _igx_grid_advanced_filter_or_label);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_add_condition"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_add_condition", _igx_grid_advanced_filter_add_condition);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_ungroup"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_ungroup", _igx_grid_advanced_filter_ungroup);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_delete"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_delete", _igx_grid_advanced_filter_delete);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_delete_filters"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_delete_filters", _igx_grid_advanced_filter_delete_filters);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_initial_text"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_initial_text", _igx_grid_advanced_filter_initial_text);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_column_placeholder"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_column_placeholder", _igx_grid_advanced_filter_column_placeholder);
			}
			if (IsPropDirty("Igx_grid_advanced_filter_value_placeholder"))
			{
				ser.AddStringProp("igx_grid_advanced_filter_value_placeholder", _igx_grid_advanced_filter_value_placeholder);
			}
			if (IsPropDirty("Igx_grid_pinned_row_indicator"))
			{
				ser.AddStringProp("igx_grid_pinned_row_indicator", _igx_grid_pinned_row_indicator);
			}
			if (IsPropDirty("Igx_grid_hiding_check_all_label"))
			{
				ser.AddStringProp("igx_grid_hiding_check_all_label", _igx_grid_hiding_check_all_label);
			}
			if (IsPropDirty("Igx_grid_hiding_uncheck_all_label"))
			{
				ser.AddStringProp("igx_grid_hiding_uncheck_all_label", _igx_grid_hiding_uncheck_all_label);
			}
			if (IsPropDirty("Igx_grid_pinning_check_all_label"))
			{
				ser.AddStringProp("igx_grid_pinning_check_all_label", _igx_grid_pinning_check_all_label);
			}
			if (IsPropDirty("Igx_grid_pinning_uncheck_all_label"))
			{
				ser.AddStringProp("igx_grid_pinning_uncheck_all_label", _igx_grid_pinning_uncheck_all_label);
			}
			if (IsPropDirty("Igx_grid_row_edit_btn_done"))
			{
				ser.AddStringProp("igx_grid_row_edit_btn_done", _igx_grid_row_edit_btn_done);
			}
			if (IsPropDirty("Igx_grid_row_edit_btn_cancel"))
			{
				ser.AddStringProp("igx_grid_row_edit_btn_cancel", _igx_grid_row_edit_btn_cancel);
			}
			if (IsPropDirty("Igx_grid_row_edit_text"))
			{
				ser.AddStringProp("igx_grid_row_edit_text", _igx_grid_row_edit_text);
			}
			if (IsPropDirty("Igx_grid_toolbar_actions_filter_prompt"))
			{
				ser.AddStringProp("igx_grid_toolbar_actions_filter_prompt", _igx_grid_toolbar_actions_filter_prompt);
			}
			if (IsPropDirty("Igx_grid_toolbar_pinning_button_tooltip"))
			{
				ser.AddStringProp("igx_grid_toolbar_pinning_button_tooltip", _igx_grid_toolbar_pinning_button_tooltip);
			}
			if (IsPropDirty("Igx_grid_toolbar_hiding_button_tooltip"))
			{
				ser.AddStringProp("igx_grid_toolbar_hiding_button_tooltip", _igx_grid_toolbar_hiding_button_tooltip);
			}
			if (IsPropDirty("Igx_grid_toolbar_pinning_title"))
			{
				ser.AddStringProp("igx_grid_toolbar_pinning_title", _igx_grid_toolbar_pinning_title);
			}
			if (IsPropDirty("Igx_grid_toolbar_hiding_title"))
			{
				ser.AddStringProp("igx_grid_toolbar_hiding_title", _igx_grid_toolbar_hiding_title);
			}
			if (IsPropDirty("Igx_grid_toolbar_advanced_filtering_button_tooltip"))
			{
				ser.AddStringProp("igx_grid_toolbar_advanced_filtering_button_tooltip", _igx_grid_toolbar_advanced_filtering_button_tooltip);
			}
			if (IsPropDirty("Igx_grid_toolbar_advanced_filtering_button_label"))
			{
				ser.AddStringProp("igx_grid_toolbar_advanced_filtering_button_label", _igx_grid_toolbar_advanced_filtering_button_label);
			}
			if (IsPropDirty("Igx_grid_toolbar_exporter_button_tooltip"))
			{
				ser.AddStringProp("igx_grid_toolbar_exporter_button_tooltip", _igx_grid_toolbar_exporter_button_tooltip);
			}
			if (IsPropDirty("Igx_grid_toolbar_exporter_button_label"))
			{
				ser.AddStringProp("igx_grid_toolbar_exporter_button_label", _igx_grid_toolbar_exporter_button_label);
			}
			if (IsPropDirty("Igx_grid_toolbar_exporter_excel_entry_text"))
			{
				ser.AddStringProp("igx_grid_toolbar_exporter_excel_entry_text", _igx_grid_toolbar_exporter_excel_entry_text);
			}
			if (IsPropDirty("Igx_grid_toolbar_exporter_csv_entry_text"))
			{
				ser.AddStringProp("igx_grid_toolbar_exporter_csv_entry_text", _igx_grid_toolbar_exporter_csv_entry_text);
			}
			if (IsPropDirty("Igx_grid_snackbar_addrow_label"))
			{
				ser.AddStringProp("igx_grid_snackbar_addrow_label", _igx_grid_snackbar_addrow_label);
			}
			if (IsPropDirty("Igx_grid_snackbar_addrow_actiontext"))
			{
				ser.AddStringProp("igx_grid_snackbar_addrow_actiontext", _igx_grid_snackbar_addrow_actiontext);
			}
			if (IsPropDirty("Igx_grid_actions_edit_label"))
			{
				ser.AddStringProp("igx_grid_actions_edit_label", _igx_grid_actions_edit_label);
			}
			if (IsPropDirty("Igx_grid_actions_add_label"))
			{
				ser.AddStringProp("igx_grid_actions_add_label", _igx_grid_actions_add_label);
			}
			if (IsPropDirty("Igx_grid_add_row_label"))
			{
				ser.AddStringProp("igx_grid_add_row_label", _igx_grid_add_row_label);
			}
			if (IsPropDirty("Igx_grid_actions_add_child_label"))
			{
				ser.AddStringProp("igx_grid_actions_add_child_label", _igx_grid_actions_add_child_label);
			}
			if (IsPropDirty("Igx_grid_actions_delete_label"))
			{
				ser.AddStringProp("igx_grid_actions_delete_label", _igx_grid_actions_delete_label);
			}
			if (IsPropDirty("Igx_grid_actions_pin_label"))
			{
				ser.AddStringProp("igx_grid_actions_pin_label", _igx_grid_actions_pin_label);
			}
			if (IsPropDirty("Igx_grid_actions_unpin_label"))
			{
				ser.AddStringProp("igx_grid_actions_unpin_label", _igx_grid_actions_unpin_label);
			}
			if (IsPropDirty("Igx_grid_actions_jumpUp_label"))
			{
				ser.AddStringProp("igx_grid_actions_jumpUp_label", _igx_grid_actions_jumpUp_label);
			}
			if (IsPropDirty("Igx_grid_actions_jumpDown_label"))
			{
				ser.AddStringProp("igx_grid_actions_jumpDown_label", _igx_grid_actions_jumpDown_label);
			}

            // The pivot and validation texts are written after the action labels, in declaration
            // order. Placing a new entry at the same position here and in the member list keeps
            // the two easy to compare.
            if (IsPropDirty("Igx_grid_pivot_date_dimension_total"))
            {
                ser.AddStringProp("igx_grid_pivot_date_dimension_total", _igx_grid_pivot_date_dimension_total);
            }
            if (IsPropDirty("Igx_grid_pivot_aggregate_count"))
            {
                ser.AddStringProp("igx_grid_pivot_aggregate_count", _igx_grid_pivot_aggregate_count);
            }
            if (IsPropDirty("Igx_grid_pivot_aggregate_min"))
            {
                ser.AddStringProp("igx_grid_pivot_aggregate_min", _igx_grid_pivot_aggregate_min);
            }
            if (IsPropDirty("Igx_grid_pivot_aggregate_max"))
            {
                ser.AddStringProp("igx_grid_pivot_aggregate_max", _igx_grid_pivot_aggregate_max);
            }
            if (IsPropDirty("Igx_grid_pivot_aggregate_sum"))
            {
                ser.AddStringProp("igx_grid_pivot_aggregate_sum", _igx_grid_pivot_aggregate_sum);
            }
            if (IsPropDirty("Igx_grid_pivot_aggregate_avg"))
            {
                ser.AddStringProp("igx_grid_pivot_aggregate_avg", _igx_grid_pivot_aggregate_avg);
            }
            if (IsPropDirty("Igx_grid_pivot_aggregate_date_latest"))
            {
                ser.AddStringProp("igx_grid_pivot_aggregate_date_latest", _igx_grid_pivot_aggregate_date_latest);
            }
            if (IsPropDirty("Igx_grid_pivot_aggregate_date_earliest"))
            {
                ser.AddStringProp("igx_grid_pivot_aggregate_date_earliest", _igx_grid_pivot_aggregate_date_earliest);
            }
            if (IsPropDirty("Igx_grid_pivot_aggregate_time_latest"))
            {
                ser.AddStringProp("igx_grid_pivot_aggregate_time_latest", _igx_grid_pivot_aggregate_time_latest);
            }
            if (IsPropDirty("Igx_grid_pivot_aggregate_time_earliest"))
            {
                ser.AddStringProp("igx_grid_pivot_aggregate_time_earliest", _igx_grid_pivot_aggregate_time_earliest);
            }
            if (IsPropDirty("Igx_grid_pivot_empty_row_drop_area"))
            {
                ser.AddStringProp("igx_grid_pivot_empty_row_drop_area", _igx_grid_pivot_empty_row_drop_area);
            }
            if (IsPropDirty("Igx_grid_pivot_empty_column_drop_area"))
            {
                ser.AddStringProp("igx_grid_pivot_empty_column_drop_area", _igx_grid_pivot_empty_column_drop_area);
            }
            if (IsPropDirty("Igx_grid_pivot_empty_filter_drop_area"))
            {
                ser.AddStringProp("igx_grid_pivot_empty_filter_drop_area", _igx_grid_pivot_empty_filter_drop_area);
            }
            if (IsPropDirty("Igx_grid_pivot_empty_value_drop_area"))
            {
                ser.AddStringProp("igx_grid_pivot_empty_value_drop_area", _igx_grid_pivot_empty_value_drop_area);
            }
            if (IsPropDirty("Igx_grid_pivot_row_drop_chip"))
            {
                ser.AddStringProp("igx_grid_pivot_row_drop_chip", _igx_grid_pivot_row_drop_chip);
            }
            if (IsPropDirty("Igx_grid_pivot_column_drop_chip"))
            {
                ser.AddStringProp("igx_grid_pivot_column_drop_chip", _igx_grid_pivot_column_drop_chip);
            }
            if (IsPropDirty("Igx_grid_pivot_filter_drop_chip"))
            {
                ser.AddStringProp("igx_grid_pivot_filter_drop_chip", _igx_grid_pivot_filter_drop_chip);
            }
            if (IsPropDirty("Igx_grid_pivot_value_drop_chip"))
            {
                ser.AddStringProp("igx_grid_pivot_value_drop_chip", _igx_grid_pivot_value_drop_chip);
            }
            if (IsPropDirty("Igx_grid_pivot_empty_message"))
            {
                ser.AddStringProp("igx_grid_pivot_empty_message", _igx_grid_pivot_empty_message);
            }
            if (IsPropDirty("Igx_grid_pivot_selector_filters"))
            {
                ser.AddStringProp("igx_grid_pivot_selector_filters", _igx_grid_pivot_selector_filters);
            }
            if (IsPropDirty("Igx_grid_pivot_selector_rows"))
            {
                ser.AddStringProp("igx_grid_pivot_selector_rows", _igx_grid_pivot_selector_rows);
            }
            if (IsPropDirty("Igx_grid_pivot_selector_columns"))
            {
                ser.AddStringProp("igx_grid_pivot_selector_columns", _igx_grid_pivot_selector_columns);
            }
            if (IsPropDirty("Igx_grid_pivot_selector_values"))
            {
                ser.AddStringProp("igx_grid_pivot_selector_values", _igx_grid_pivot_selector_values);
            }
            if (IsPropDirty("Igx_grid_pivot_selector_panel_empty"))
            {
                ser.AddStringProp("igx_grid_pivot_selector_panel_empty", _igx_grid_pivot_selector_panel_empty);
            }

            if (IsPropDirty("Igx_grid_required_validation_error"))
            {
                ser.AddStringProp("igx_grid_required_validation_error", _igx_grid_required_validation_error);
            }
            if (IsPropDirty("Igx_grid_min_validation_error"))
            {
                ser.AddStringProp("igx_grid_min_validation_error", _igx_grid_min_validation_error);
            }
            if (IsPropDirty("Igx_grid_max_validation_error"))
            {
                ser.AddStringProp("igx_grid_max_validation_error", _igx_grid_max_validation_error);
            }
            if (IsPropDirty("Igx_grid_min_length_validation_error"))
            {
                ser.AddStringProp("igx_grid_min_length_validation_error", _igx_grid_min_length_validation_error);
            }
            if (IsPropDirty("Igx_grid_max_length_validation_error"))
            {
                ser.AddStringProp("igx_grid_max_length_validation_error", _igx_grid_max_length_validation_error);
            }
            if (IsPropDirty("Igx_grid_email_validation_error"))
            {
                ser.AddStringProp("igx_grid_email_validation_error", _igx_grid_email_validation_error);
            }
            if (IsPropDirty("Igx_grid_pattern_validation_error"))
            {
                ser.AddStringProp("igx_grid_pattern_validation_error", _igx_grid_pattern_validation_error);
            }

        }
    }
}
