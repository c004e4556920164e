using System;
using System.ComponentModel;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#pragma warning disable 1573, 1591
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Common values for series style events: index and date range, the items reference, colours,
    /// opacity, three highlighting infos and aggregate highlighting progress. Only dirty values are
    /// serialized, so the dirty flags, not the field contents, decide what is sent.
    /// </summary>
    public class IgbAssigningSeriesStyleEventArgsBase : BaseRendererElement
	{
        #region Members
		private int _startIndex;
		private int _endIndex;
		private string _getItemsRef;
		private string _getItems;
		private string _getItemsScript;
		private string _fill;
		private string _stroke;
		private double _opacity;
		private double _fadeOpacity;
		private IgbHighlightingInfo _highlightingInfo;
		private IgbHighlightingInfo _selectionHighlightingInfo;
		private IgbHighlightingInfo _focusHighlightingInfo;
		private double _maxAllSeriesHighlightingProgress;
		private double _sumAllSeriesHighlightingProgress;
		private double _maxAllSeriesSelectionHighlightingProgress;
		private double _sumAllSeriesSelectionHighlightingProgress;
		private double _maxAllSeriesFocusHighlightingProgress;
		private double _sumAllSeriesFocusHighlightingProgress;
		private double _totalAllSeriesHighlightingProgress;
		private double _totalAllSeriesHighWaterMark;
		private double _totalAllSeriesFocusHighWaterMark;
		private double _totalAllSeriesSelectionHighWaterMark;
		private double _totalAllSeriesSelectionHighlightingProgress;
		private double _totalAllSeriesFocusHighlightingProgress;
		private bool _highlightingHandled;
		private bool _hasDateRange;
		private bool _isNegativeShape;
		private bool _isThumbnail;
			/// <summary>
			/// Dates start at DateTime.MinValue but are written only once dirty. An untouched range
			/// is therefore left out rather than sent as the minimum date.
			/// </summary>
			private DateTime _startDate = DateTime.MinValue;
			private DateTime _endDate = DateTime.MinValue;
        #endregion

        #region Constructors
        public IgbAssigningSeriesStyleEventArgsBase() : base()
        {
        }

        #endregion
        #region Properties
        public override string Type
        {
            get
            {
                return "AssigningSeriesStyleEventArgsBase";
            }
        }

        [Parameter]
		public int StartIndex
		{
			get
			{
				return _startIndex;
			}
			set
			{
				// A change or a first assignment marks the value dirty, and the field is stored
				// either way. Assigning an equal value again once it is dirty has no further
				// effect. The same rule holds for every plain value setter below.
				if (_startIndex != value || !IsPropDirty(nameof(StartIndex)))
				{
					MarkPropDirty(nameof(StartIndex));
				}
				_startIndex = value;
			}
		}

        [Parameter]
		public int EndIndex
		{
			get
			{
				return _endIndex;
			}
			set
			{
				if (_endIndex != value || !IsPropDirty(nameof(EndIndex)))
				{
					MarkPropDirty(nameof(EndIndex));
				}
				_endIndex = value;
			}
		}

        [Parameter]
		public DateTime StartDate
		{
			get
			{
				return _startDate;
			}
			set
			{
				// DateTime equality compares ticks only. Once dirty, a value that differs only in
				// Kind counts as unchanged, though the new value is still stored.
				if (_startDate != value || !IsPropDirty(nameof(StartDate)))
				{
					MarkPropDirty(nameof(StartDate));
				}
				_startDate = value;
			}
		}

        [Parameter]
		public DateTime EndDate
		{
			get
			{
				return _endDate;
			}
			set
			{
				if (_endDate != value || !IsPropDirty(nameof(EndDate)))
				{
					MarkPropDirty(nameof(EndDate));
				}
				_endDate = value;
			}
		}

        [Parameter]
		public string GetItems
		{
			get
			{
				return _getItems;
			}
			set
			{
				// Unlike the plain setters, the field is stored only inside the branch. An equal
				// value assigned after the property is already dirty is skipped, which changes
				// nothing.
				var oldValue = _getItems;
				if (oldValue != value || !IsPropDirty(nameof(GetItems)))
				{
					MarkPropDirty(nameof(GetItems));
					_getItems = value;
					// GetItems itself is never serialized. The callback puts a ref name into
					// _getItemsRef and marks "GetItemsRef", which SerializeCore sends as
					// "getItemsRef".
					OnRefChanged(nameof(GetItems), oldValue, value, false, false, (refName, old, newValue) =>
					{
						_getItemsRef = refName;
						MarkPropDirty("GetItemsRef");
					});
				}
			}
		}

        [Parameter]
		public string GetItemsScript
		{
			get
			{
				return _getItemsScript;
			}
			set
			{
				var oldValue = _getItemsScript;
				// Shares the GetItems dirty key and the _getItemsRef slot with GetItems, so both
				// setters feed the same serialized ref. The fourth argument is true here and false
				// in GetItems.
				if (oldValue != value || !IsPropDirty(nameof(GetItems)))
				{
					MarkPropDirty(nameof(GetItems));
					_getItemsScript = value;
					OnRefChanged(nameof(GetItems), oldValue, value, true, false, (refName, old, newValue) =>
					{
						_getItemsRef = refName;
						MarkPropDirty("GetItemsRef");
					});
				}
			}
		}

        [Parameter]
		public string Fill
		{
			get
			{
				return _fill;
			}
			set
			{
				if (_fill != value || !IsPropDirty(nameof(Fill)))
				{
					MarkPropDirty(nameof(Fill));
				}
				_fill = value;
			}
		}

        [Parameter]
		public string Stroke
		{
			get
			{
				return _stroke;
			}
			set
			{
				if (_stroke != value || !IsPropDirty(nameof(Stroke)))
				{
					MarkPropDirty(nameof(Stroke));
				}
				_stroke = value;
			}
		}

        [Parameter]
		public double Opacity
		{
			get
			{
				return _opacity;
			}
			set
			{
				if (_opacity != value || !IsPropDirty(nameof(Opacity)))
				{
					MarkPropDirty(nameof(Opacity));
				}
				_opacity = value;
			}
		}

        [Parameter]
		public double FadeOpacity
		{
			get
			{
				return _fadeOpacity;
			}
			set
			{
				if (_fadeOpacity != value || !IsPropDirty(nameof(FadeOpacity)))
				{
					MarkPropDirty(nameof(FadeOpacity));
				}
				_fadeOpacity = value;
			}
		}

        [Parameter]
		public IgbHighlightingInfo HighlightingInfo
		{
			get
			{
				return _highlightingInfo;
			}
			set
			{
				// There is no equality check, so every assignment marks the value dirty, including
				// re-assigning the same instance.
				MarkPropDirty(nameof(HighlightingInfo));
				// Detach runs before attach, so re-assigning the current instance leaves it
				// attached. Assigning null detaches the old child and attaches nothing.
				if (_highlightingInfo != null)
				{
					DetachChild(_highlightingInfo);
				}
				if (value != null)
				{
					AttachChild(value);
				}
				_highlightingInfo = value;
			}
		}

        [Parameter]
		public IgbHighlightingInfo SelectionHighlightingInfo
		{
			get
			{
				return _selectionHighlightingInfo;
			}
			set
			{
				// Same always-dirty, detach-then-attach order as HighlightingInfo. Null clears and
				// detaches the previous child.
				MarkPropDirty(nameof(SelectionHighlightingInfo));
				if (_selectionHighlightingInfo != null)
				{
					DetachChild(_selectionHighlightingInfo);
				}
				if (value != null)
				{
					AttachChild(value);
				}
				_selectionHighlightingInfo = value;
			}
		}

        [Parameter]
		public IgbHighlightingInfo FocusHighlightingInfo
		{
			get
			{
				return _focusHighlightingInfo;
			}
			set
			{
				// Same always-dirty, detach-then-attach order as HighlightingInfo.
				MarkPropDirty(nameof(FocusHighlightingInfo));
				if (_focusHighlightingInfo != null)
				{
					DetachChild(_focusHighlightingInfo);
				}
				if (value != null)
				{
					AttachChild(value);
				}
				_focusHighlightingInfo = value;
			}
		}

        /// <summary>
        /// Nothing here keeps the max, sum and total progress values consistent with each other or
        /// within a range. Each is stored and sent exactly as assigned.
        /// </summary>
        [Parameter]
		public double MaxAllSeriesHighlightingProgress
		{
			get
			{
				return _maxAllSeriesHighlightingProgress;
			}
			set
			{
				if (_maxAllSeriesHighlightingProgress != value || !IsPropDirty(nameof(MaxAllSeriesHighlightingProgress)))
				{
					MarkPropDirty(nameof(MaxAllSeriesHighlightingProgress));
				}
				_maxAllSeriesHighlightingProgress = value;
			}
		}

        [Parameter]
		public double SumAllSeriesHighlightingProgress
		{
			get
			{
				return _sumAllSeriesHighlightingProgress;
			}
			set
			{
				if (_sumAllSeriesHighlightingProgress != value || !IsPropDirty(nameof(SumAllSeriesHighlightingProgress)))
				{
					MarkPropDirty(nameof(SumAllSeriesHighlightingProgress));
				}
				_sumAllSeriesHighlightingProgress = value;
			}
		}

        [Parameter]
		public double MaxAllSeriesSelectionHighlightingProgress
		{
			get
			{
				return _maxAllSeriesSelectionHighlightingProgress;
			}
			set
			{
				if (_maxAllSeriesSelectionHighlightingProgress != value || !IsPropDirty(nameof(MaxAllSeriesSelectionHighlightingProgress)))
				{
					MarkPropDirty(nameof(MaxAllSeriesSelectionHighlightingProgress));
				}
				_maxAllSeriesSelectionHighlightingProgress = value;
			}
		}

        [Parameter]
		public double SumAllSeriesSelectionHighlightingProgress
		{
			get
			{
				return _sumAllSeriesSelectionHighlightingProgress;
			}
			set
			{
				if (_sumAllSeriesSelectionHighlightingProgress != value || !IsPropDirty(nameof(SumAllSeriesSelectionHighlightingProgress)))
				{
					MarkPropDirty(nameof(SumAllSeriesSelectionHighlightingProgress));
				}
				_sumAllSeriesSelectionHighlightingProgress = value;
			}
		}

        [Parameter]
		public double MaxAllSeriesFocusHighlightingProgress
		{
			get
			{
				return _maxAllSeriesFocusHighlightingProgress;
			}
			set
			{
				if (_maxAllSeriesFocusHighlightingProgress != value || !IsPropDirty(nameof(MaxAllSeriesFocusHighlightingProgress)))
				{
					MarkPropDirty(nameof(MaxAllSeriesFocusHighlightingProgress));
				}
				_maxAllSeriesFocusHighlightingProgress = value;
			}
		}

        [Parameter]
		public double SumAllSeriesFocusHighlightingProgress
		{
			get
			{
				return _sumAllSeriesFocusHighlightingProgress;
			}
			set
			{
				if (_sumAllSeriesFocusHighlightingProgress != value || !IsPropDirty(nameof(SumAllSeriesFocusHighlightingProgress)))
				{
					MarkPropDirty(nameof(SumAllSeriesFocusHighlightingProgress));
				}
				_sumAllSeriesFocusHighlightingProgress = value;
			}
		}

        [Parameter]
		public double TotalAllSeriesHighlightingProgress
		{
			get
			{
				return _totalAllSeriesHighlightingProgress;
			}
			set
			{
				if (_totalAllSeriesHighlightingProgress != value || !IsPropDirty(nameof(TotalAllSeriesHighlightingProgress)))
				{
					MarkPropDirty(nameof(TotalAllSeriesHighlightingProgress));
				}
				_totalAllSeriesHighlightingProgress = value;
			}
		}

        [Parameter]
		public double TotalAllSeriesHighWaterMark
		{
			get
			{
				return _totalAllSeriesHighWaterMark;
			}
			set
			{
				if (_totalAllSeriesHighWaterMark != value || !IsPropDirty(nameof(TotalAllSeriesHighWaterMark)))
				{
					MarkPropDirty(nameof(TotalAllSeriesHighWaterMark));
				}
				_totalAllSeriesHighWaterMark = value;
			}
		}

        [Parameter]
		public double TotalAllSeriesFocusHighWaterMark
		{
			get
			{
				return _totalAllSeriesFocusHighWaterMark;
			}
			set
			{
				if (_totalAllSeriesFocusHighWaterMark != value || !IsPropDirty(nameof(TotalAllSeriesFocusHighWaterMark)))
				{
					MarkPropDirty(nameof(TotalAllSeriesFocusHighWaterMark));
				}
				_totalAllSeriesFocusHighWaterMark = value;
			}
		}

        [Parameter]
		public double TotalAllSeriesSelectionHighWaterMark
		{
			get
			{
				return _totalAllSeriesSelectionHighWaterMark;
			}
			set
			{
				if (_totalAllSeriesSelectionHighWaterMark != value || !IsPropDirty(nameof(TotalAllSeriesSelectionHighWaterMark)))
				{
					MarkPropDirty(nameof(TotalAllSeriesSelectionHighWaterMark));
				}
				_totalAllSeriesSelectionHighWaterMark = value;
			}
		}

        [Parameter]
		public double TotalAllSeriesSelectionHighlightingProgress
		{
			get
			{
				return _totalAllSeriesSelectionHighlightingProgress;
			}
			set
			{
				if (_totalAllSeriesSelectionHighlightingProgress != value || !IsPropDirty(nameof(TotalAllSeriesSelectionHighlightingProgress)))
				{
					MarkPropDirty(nameof(TotalAllSeriesSelectionHighlightingProgress));
				}
				_totalAllSeriesSelectionHighlightingProgress = value;
			}
		}

        [Parameter]
		public double TotalAllSeriesFocusHighlightingProgress
		{
			get
			{
				return _totalAllSeriesFocusHighlightingProgress;
			}
			set
			{
				if (_totalAllSeriesFocusHighlightingProgress != value || !IsPropDirty(nameof(TotalAllSeriesFocusHighlightingProgress)))
				{
					MarkPropDirty(nameof(TotalAllSeriesFocusHighlightingProgress));
				}
				_totalAllSeriesFocusHighlightingProgress = value;
			}
		}

        [Parameter]
		public bool HighlightingHandled
		{
			get
			{
				return _highlightingHandled;
			}
			set
			{
				if (_highlightingHandled != value || !IsPropDirty(nameof(HighlightingHandled)))
				{
					MarkPropDirty(nameof(HighlightingHandled));
				}
				_highlightingHandled = value;
			}
		}

        [Parameter]
		public bool HasDateRange
		{
			get
			{
				return _hasDateRange;
			}
			set
			{
				if (_hasDateRange != value || !IsPropDirty(nameof(HasDateRange)))
				{
					MarkPropDirty(nameof(HasDateRange));
				}
				_hasDateRange = value;
			}
		}

        [Parameter]
		public bool IsNegativeShape
		{
			get
			{
				return _isNegativeShape;
			}
			set
			{
				if (_isNegativeShape != value || !IsPropDirty(nameof(IsNegativeShape)))
				{
					MarkPropDirty(nameof(IsNegativeShape));
				}
				_isNegativeShape = value;
			}
		}

        [Parameter]
		public bool IsThumbnail
		{
			get
			{
				return _isThumbnail;
			}
			set
			{
				if (_isThumbnail != value || !IsPropDirty(nameof(IsThumbnail)))
				{
					MarkPropDirty(nameof(IsThumbnail));
				}
				_isThumbnail = value;
			}
		}
        #endregion
        #region Methods

        /// <summary>
        /// Finds a Blazor Component by its name.
        /// </summary>
        public override object FindByName(string name)
		{
            // No named children are registered at this level, so only the base lookup can return a
            // result.
            var baseResult = base.FindByName(name);
            if (null != baseResult)
            {
                return baseResult;
            }
			object result = null;
            if (null != result)
            {
                return result;
            }
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base values go first, then this class's dirty values in declaration order.
            base.SerializeCore(ser);
			if (	IsPropDirty(nameof(StartIndex)))
			{
				// Keys are the property names in camelCase. The dirty check follows renames
				// through nameof, but the key is a separate literal and must be updated by hand.
				ser.AddNumberProp("startIndex", _startIndex);
			}

			if (	IsPropDirty(nameof(EndIndex)))
			{
				ser.AddNumberProp("endIndex", _endIndex);
			}

			if (	IsPropDirty(nameof(StartDate)))
			{
				ser.AddDateTimeProp("startDate", _startDate);
			}

			if (	IsPropDirty(nameof(EndDate)))
			{
				ser.AddDateTimeProp("endDate", _endDate);
			}

			// This literal must match the key marked in the GetItems and GetItemsScript callbacks.
			// If either side is renamed alone, getItemsRef stops being sent.
			if (	IsPropDirty("GetItemsRef"))
			{
				ser.AddStringProp("getItemsRef", _getItemsRef);
			}

			if (	IsPropDirty(nameof(Fill)))
			{
				ser.AddStringProp("fill", _fill);
			}

			if (	IsPropDirty(nameof(Stroke)))
			{
				ser.AddStringProp("stroke", _stroke);
			}

			if (	IsPropDirty(nameof(Opacity)))
			{
				ser.AddNumberProp("opacity", _opacity);
			}

			if (	IsPropDirty(nameof(FadeOpacity)))
			{
				ser.AddNumberProp("fadeOpacity", _fadeOpacity);
			}

			if (	IsPropDirty(nameof(HighlightingInfo)))
			{
				// A null assigned to the property is still dirty and is passed through as null,
				// the same as for the selection and focus infos.
				ser.AddSerializableProp("highlightingInfo", _highlightingInfo);
			}

			if (	IsPropDirty(nameof(SelectionHighlightingInfo)))
			{
				ser.AddSerializableProp("selectionHighlightingInfo", _selectionHighlightingInfo);
			}

			if (	IsPropDirty(nameof(FocusHighlightingInfo)))
			{
				ser.AddSerializableProp("focusHighlightingInfo", _focusHighlightingInfo);
			}

			if (	IsPropDirty(nameof(MaxAllSeriesHighlightingProgress)))
			{
				ser.AddNumberProp("maxAllSeriesHighlightingProgress", _maxAllSeriesHighlightingProgress);
			}

			if (	IsPropDirty(nameof(SumAllSeriesHighlightingProgress)))
			{
				ser.AddNumberProp("sumAllSeriesHighlightingProgress", _sumAllSeriesHighlightingProgress);
			}

			if (	IsPropDirty(nameof(MaxAllSeriesSelectionHighlightingProgress)))
			{
				ser.AddNumberProp("maxAllSeriesSelectionHighlightingProgress", _maxAllSeriesSelectionHighlightingProgress);
			}

			if (	IsPropDirty(nameof(SumAllSeriesSelectionHighlightingProgress)))
			{
				ser.AddNumberProp("sumAllSeriesSelectionHighlightingProgress", _sumAllSeriesSelectionHighlightingProgress);
			}

			if (	IsPropDirty(nameof(MaxAllSeriesFocusHighlightingProgress)))
			{
				ser.AddNumberProp("maxAllSeriesFocusHighlightingProgress", _maxAllSeriesFocusHighlightingProgress);
			}

			if (	IsPropDirty(nameof(SumAllSeriesFocusHighlightingProgress)))
			{
				ser.AddNumberProp("sumAllSeriesFocusHighlightingProgress", _sumAllSeriesFocusHighlightingProgress);
			}

			if (	IsPropDirty(nameof(TotalAllSeriesHighlightingProgress)))
			{
				ser.AddNumberProp("totalAllSeriesHighlightingProgress", _totalAllSeriesHighlightingProgress);
			}

			if (	IsPropDirty(nameof(TotalAllSeriesHighWaterMark)))
			{
				ser.AddNumberProp("totalAllSeriesHighWaterMark", _totalAllSeriesHighWaterMark);
			}

			if (	IsPropDirty(nameof(TotalAllSeriesFocusHighWaterMark)))
			{
				ser.AddNumberProp("totalAllSeriesFocusHighWaterMark", _totalAllSeriesFocusHighWaterMark);
			}

			if (	IsPropDirty(nameof(TotalAllSeriesSelectionHighWaterMark)))
			{
				ser.AddNumberProp("totalAllSeriesSelectionHighWaterMark", _totalAllSeriesSelectionHighWaterMark);
			}

			if (	IsPropDirty(nameof(TotalAllSeriesSelectionHighlightingProgress)))
			{
				ser.AddNumberProp("totalAllSeriesSelectionHighlightingProgress", _totalAllSeriesSelectionHighlightingProgress);
			}

			if (	IsPropDirty(nameof(TotalAllSeriesFocusHighlightingProgress)))
			{
				ser.AddNumberProp("totalAllSeriesFocusHighlightingProgress", _totalAllSeriesFocusHighlightingProgress);
			}

			if (	IsPropDirty(nameof(HighlightingHandled)))
			{
				ser.AddBooleanProp("highlightingHandled", _highlightingHandled);
			}

			if (	IsPropDirty(nameof(HasDateRange)))
			{
				ser.AddBooleanProp("hasDateRange", _hasDateRange);
			}

			if (	IsPropDirty(nameof(IsNegativeShape)))
			{
				ser.AddBooleanProp("isNegativeShape", _isNegativeShape);
			}

			if (	IsPropDirty(nameof(IsThumbnail)))
			{
				ser.AddBooleanProp("isThumbnail", _isThumbnail);
			}

        }
		#endregion
    }
}
#pragma warning restore 1573, 1591
