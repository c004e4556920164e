using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using static FenvaVan.Blazor.Controls.DataSource;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Wrapper for a special data source row, such as a group header or a summary. The settable
	/// properties are serialized to the renderer. Keys, Values, SectionKeys and SectionValues have
	/// protected setters and are filled from event JSON.
	/// </summary>
	public partial class IgbDataSourceSpecialRow : BaseRendererElement
	{
		public override string Type { get { return "DataSourceSpecialRow"; } }
        private DataSourceRowType _rowType;
		/// <summary>
		/// Gets/Sets the row type. 
		/// </summary>
		[Parameter]
		public DataSourceRowType RowType
		{
			get { return _rowType; }
			set
			{
				// The first assignment always marks the property dirty, even when the value equals
				// the current one, so an explicitly set default is still sent. Once the property
				// is dirty, assigning the same value again is skipped.
				if (_rowType != value || !IsPropDirty(nameof(RowType)))
				{
					MarkPropDirty(nameof(RowType));
					_rowType = value;
				}
			}
		}
        private string[] _keys;
		/// <summary>
		/// Gets the Keys. (internal)
		/// </summary>
		public string[] Keys
		{
			get { return _keys; }
            protected set
            {
                // Arrays compare by reference here. A new array with equal contents counts as a
                // change, while editing the current array in place does not mark it dirty.
                if (_keys != value || !IsPropDirty(nameof(Keys)))
                {
                    MarkPropDirty(nameof(Keys));
                    _keys = value;
                }
            }
        }
        private string _valuesRef;
        private object[] _values;
        private string _valuesScript;
		/// <summary>
		/// Gets the Values. (internal)
		/// </summary>
		public object[] Values
		{
			get { return _values; }
            protected set
            {
                var old = _values;
                if (old != value || !IsPropDirty(nameof(Values)))
                {
                    MarkPropDirty(nameof(Values));
                    _values = value;
                    // When the reference changes, the callback records the ref name and marks
                    // ValuesRef dirty so the name goes out with the next update.
                    OnRefChanged(nameof(Values), old, value, false, false, (refName, old, newValue) => {
                        _valuesRef = refName;
                        MarkPropDirty(nameof(ValuesRef));
                    });
                }
            }
        }
        [Parameter]
        public string ValuesScript
        {
            get { return _valuesScript; }
            set
            {
                var old = _valuesScript;
                // Uses the Values dirty key, so the script and the array are tracked as one
                // setting.
                if (old != value || !IsPropDirty(nameof(Values)))
                {
                    MarkPropDirty(nameof(Values));
                    _valuesScript = value;
                    OnRefChanged(nameof(Values), old, value, true, false, (refName, old, newValue) => {
                        _valuesRef = refName;
                        MarkPropDirty(nameof(ValuesRef));
                    });
                }
            }
        }
        private string[] _sectionKeys;
		/// <summary>
		/// Gets the SectionKeys. (internal)
		/// </summary>
		public string[] SectionKeys
		{
			get { return _sectionKeys; }
            protected set
            {
                if (_sectionKeys != value || !IsPropDirty(nameof(SectionKeys)))
                {
                    MarkPropDirty(nameof(SectionKeys));
                    _sectionKeys = value;
                }
            }
        }
        private string _sectionValuesRef;
        private object[] _sectionValues;
        private string _sectionValuesScript;
		/// <summary>
		/// Gets the SectionValues. (internal)
		/// </summary>
		public object[] SectionValues
		{
			get { return _sectionValues; }
            protected set
            {
                var old = _sectionValues;
                if (old != value || !IsPropDirty(nameof(SectionValues)))
                {
                    MarkPropDirty(nameof(SectionValues));
                    _sectionValues = value;
                    OnRefChanged(nameof(SectionValues), old, value, false, false, (refName, old, newValue) => {
                        _sectionValuesRef = refName;
                        MarkPropDirty(nameof(SectionValuesRef));
                    });
                }
            }
        }
        [Parameter]
        public string SectionValuesScript
        {
            get { return _sectionValuesScript; }
            set
            {
                var old = _sectionValuesScript;
                if (old != value || !IsPropDirty(nameof(SectionValues)))
                {
                    MarkPropDirty(nameof(SectionValues));
                    _sectionValuesScript = value;
                    OnRefChanged(nameof(SectionValues), old, value, true, false, (refName, old, newValue) => {
                        _sectionValuesRef = refName;
                        MarkPropDirty(nameof(SectionValuesRef));
                    });
                }
            }
        }
        private object _targetRow;
		/// <summary>
		/// Gets/Sets the row to which the special row is associated, used only for summaries.
		/// </summary>
		[Parameter]
		public object TargetRow
		{
			get { return _targetRow; }
			set
			{
				if (_targetRow != value || !IsPropDirty(nameof(TargetRow)))
				{
					MarkPropDirty(nameof(TargetRow));
					_targetRow = value;
				}
			}
		}
        private int _level;
		/// <summary>
		/// Gets/Sets the level. 
		/// </summary>
		[Parameter]
		public int Level
		{
			get { return _level; }
			set
			{
				if (_level != value || !IsPropDirty(nameof(Level)))
				{
					MarkPropDirty(nameof(Level));
					_level = value;
				}
			}
		}
        private IgbDataGridSummaryResult[] _summaryResults;
		/// <summary>
		/// Gets/Sets the summary results. 
		/// </summary>
		[Parameter]
		public IgbDataGridSummaryResult[] SummaryResults
		{
			get { return _summaryResults; }
			set
			{
				if (_summaryResults != value || !IsPropDirty(nameof(SummaryResults)))
				{
					MarkPropDirty(nameof(SummaryResults));
					_summaryResults = value;
				}
			}
		}
		public IgbDataSourceSpecialRow() : base() { }
		/// <summary>
		/// Adds no lookup of its own and returns the same result as the base.
		/// </summary>
		public override object FindByName(string name)
		{
			var result = base.FindByName(name);
			if (result != null) return result;
            
			return null;
		}

		/// <summary>
		/// Only the settable properties are written here. Keys, Values, SectionKeys and
		/// SectionValues travel only through event JSON.
		/// </summary>
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			if (IsPropDirty(nameof(RowType)))
			{
				ser.AddEnumProp("rowType", _rowType);
			}
			if (IsPropDirty(nameof(TargetRow)))
			{
                ser.AddPrimitiveProp("targetRow", _targetRow);
			}
			if (IsPropDirty(nameof(Level)))
			{
				ser.AddNumberProp("level", _level);
			}
			if (IsPropDirty(nameof(SummaryResults)))
			{
				ser.AddSerializableArrayProp<IgbDataGridSummaryResult>("summaryResults", _summaryResults);
            }
        }
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
			if (IsPropDirty(nameof(RowType)))
			{
				args["rowType"] = EnumToString<DataSourceRowType>(_rowType);
			}
			if (IsPropDirty(nameof(Keys)))
			{
                args["keys"] = StringArrayToString(_keys);
            }
			if (IsPropDirty(nameof(Values)))
			{
                args["values"] = ObjectArrayToParam(_values);
            }
			if (IsPropDirty(nameof(SectionKeys)))
			{
                args["sectionKeys"] = StringArrayToString(_sectionKeys);
            }
			if (IsPropDirty(nameof(SectionValues)))
			{
                args["sectionValues"] = ObjectArrayToParam(_sectionValues);
            }
			if (IsPropDirty(nameof(TargetRow)))
			{
				args["targetRow"] = ObjectToParam(_targetRow);
			}
			if (IsPropDirty(nameof(Level)))
			{
				// Level is passed as its decimal string and read back as an int in FromEventJson.
				args["level"] = _level.ToString();
			}
			if (IsPropDirty(nameof(SummaryResults)))
			{
				args["summaryResults"] = ObjectArrayToParam(_summaryResults);
			}
		}
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.FromEventJson(control, args);
			// Parent notification is suppressed while values that came from the browser are
			// assigned, and is restored at the end. Each setter still marks its property dirty.
			SuppressParentNotify = true;
			if (args.ContainsKey("rowType"))
			{
				RowType = StringToEnum<DataSourceRowType>(args["rowType"]);
			}
			if (args.ContainsKey("keys"))
			{
				Keys = ReturnToStringArray(args["keys"]);
            }
			if (args.ContainsKey("values"))
			{
				Values = ReturnToObjectArray(args["values"]);
            }
			if (args.ContainsKey("sectionKeys"))
			{
				SectionKeys = ReturnToStringArray(args["sectionKeys"]);
            }
			if (args.ContainsKey("sectionValues"))
			{
				SectionValues = ReturnToObjectArray(args["sectionValues"]);
            }
            if (args.ContainsKey("targetRow"))
            {
                TargetRow = ReturnToPrimitive(args["targetRow"]);
            }
			if (args.ContainsKey("level"))
			{
				Level = ReturnToInt(args["level"]);
			}
			if (args.ContainsKey("summaryResults"))
			{
				SummaryResults = ReturnToObjectArray<IgbDataGridSummaryResult>(args["summaryResults"]);
			}
			SuppressParentNotify = false;
		}
		private static bool _marshalByValue = true;
	}
}
