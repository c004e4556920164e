using FenvaVan.Blazor.Controls;
using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Holds the name, value, operand and formatted forms of one summary.
	/// </summary>
	public class IgbSummaryData : BaseRendererElement
	{
		public override string Type
		{
			get
			{
				return "SummaryData";
			}
		}
		
		public IgbSummaryData()
		{
		}

		private string _summaryName = default(string);
		[Parameter]
		public string SummaryName
		{
			get
			{
				 return _summaryName;
			}
			set
			{
				if (_summaryName != value || !IsPropDirty("SummaryName"))
				{
					MarkPropDirty("SummaryName");
				}
				
				_summaryName = value;
			}
		}
		
		private string _summaryValueRef = default(string);

		private object _summaryValue = default(object);
		[Parameter]
		public object SummaryValue
		{
			get
			{
				 return _summaryValue;
			}
			set
			{
				var __oldValue = _summaryValue;
				// Here the field is only assigned inside this branch, so assigning the same object
				// to an already dirty property changes nothing. Object != compares references, so
				// an equal but separately boxed value still counts as a change.
				if (__oldValue != value || !IsPropDirty("SummaryValue"))
				{
					MarkPropDirty("SummaryValue");
					_summaryValue = value;
					// When the value resolves to a named reference, the callback stores that name
					// in _summaryValueRef and marks SummaryValueRef dirty.
					OnRefChanged("SummaryValue", __oldValue, value, false, false,
						(string refName, object old, object newValue) =>
						{
							_summaryValueRef = refName;
							MarkPropDirty("SummaryValueRef");
						});
				}
			}
		}
		private string _summaryValueScript = default(string);

		[Parameter]
		public string SummaryValueScript
		{
			get
			{
				return _summaryValueScript;
			}
			set
			{
				var old_value = _summaryValueScript;
				// Uses the SummaryValue dirty key and the same ref callback as SummaryValue, so
				// both properties feed _summaryValueRef.
				if (old_value != value || !IsPropDirty("SummaryValue"))
				{
					MarkPropDirty("SummaryValue");
					_summaryValueScript = value;
					OnRefChanged("SummaryValue", old_value, value, true, false,
						(string refName, object old, object newValue) =>
						{
							_summaryValueRef = refName;
							MarkPropDirty("SummaryValueRef");
						});
				}
			}
		}
		private DataSourceSummaryOperand _summaryOperand = default(DataSourceSummaryOperand);
		[Parameter]
		public DataSourceSummaryOperand SummaryOperand
		{
			get
			{
				 return _summaryOperand;
			}
			set
			{
				if (_summaryOperand != value || !IsPropDirty("SummaryOperand"))
				{
					MarkPropDirty("SummaryOperand");
				}
				
				_summaryOperand = value;
			}
		}
		private string _formattedText = default(string);
		[Parameter]
		public string FormattedText
		{
			get
			{
				 return _formattedText;
			}
			set
			{
				if (_formattedText != value || !IsPropDirty("FormattedText"))
				{
					MarkPropDirty("FormattedText");
				}
				
				_formattedText = value;
			}
		}
		private string _formattedValue = default(string);
		[Parameter]
		public string FormattedValue
		{
			get
			{
				 return _formattedValue;
			}
			set
			{
				if (_formattedValue != value || !IsPropDirty("FormattedValue"))
				{
					MarkPropDirty("FormattedValue");
				}
				
				_formattedValue = value;
			}
		}
		
		public override object FindByName(string name)
		{
			object baseResult = base.FindByName(name);
			if (baseResult != null)
			{
    			return baseResult;
			}
			
			object localFindResult = null;
			if (localFindResult != null)
			{
    			return localFindResult;
			}
			
			return null;
		}
		
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			if (IsPropDirty("SummaryName"))
			{
				ser.AddStringProp("summaryName", _summaryName);
			}
			if (IsPropDirty("SummaryValueRef"))
			{
				ser.AddStringProp("summaryValueRef", _summaryValueRef);
			}
			if (IsPropDirty("SummaryOperand"))
			{
				// The operand is written as an enum value.
				ser.AddEnumProp("summaryOperand", _summaryOperand);
			}
			if (IsPropDirty("FormattedText"))
			{
				ser.AddStringProp("formattedText", _formattedText);
			}
			if (IsPropDirty("FormattedValue"))
			{
				ser.AddStringProp("formattedValue", _formattedValue);
			}
		}

	}
}
