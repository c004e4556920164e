using FenvaVan.Blazor.Controls;
using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Summary-specific cell settings on top of IgbCellInfo. Every setter marks its property dirty,
	/// and only dirty properties reach the renderer.
	/// </summary>
	public class IgbSummaryCellInfo : IgbCellInfo
	{
		public override string Type
		{
			get
			{
				return "SummaryCellInfo";
			}
		}
		
		public IgbSummaryCellInfo()
		{
		}

		private string _resolvedSummaryLabel = default(string);
		[Parameter]
		public string ResolvedSummaryLabel
		{
			get
			{
				 return _resolvedSummaryLabel;
			}
			set
			{
				// Strings compare by value, so assigning an equal string to a property that is
				// already dirty skips MarkPropDirty. The field is written either way.
				if (_resolvedSummaryLabel != value || !IsPropDirty("ResolvedSummaryLabel"))
				{
					MarkPropDirty("ResolvedSummaryLabel");
				}
				
				_resolvedSummaryLabel = value;
			}
		}
		private string _resolvedSummaryValue = default(string);
		[Parameter]
		public string ResolvedSummaryValue
		{
			get
			{
				 return _resolvedSummaryValue;
			}
			set
			{
				if (_resolvedSummaryValue != value || !IsPropDirty("ResolvedSummaryValue"))
				{
					MarkPropDirty("ResolvedSummaryValue");
				}
				
				_resolvedSummaryValue = value;
			}
		}
		private string _summaryLabelTextColor = default(string);
		[Parameter]
		public string SummaryLabelTextColor
		{
			get
			{
				 return _summaryLabelTextColor;
			}
			set
			{
				if (_summaryLabelTextColor != value || !IsPropDirty("SummaryLabelTextColor"))
				{
					MarkPropDirty("SummaryLabelTextColor");
				}
				
				_summaryLabelTextColor = value;
			}
		}
		
		private string _summaryLabelFontFamily = default(string);
		[Parameter]
		public string SummaryLabelFontFamily
		{
			get
			{
				 return _summaryLabelFontFamily;
			}
			set
			{
				
				// The font setters mark the property dirty on every assignment, even when the
				// value is unchanged.
				_summaryLabelFontFamily = value;
				MarkPropDirty("SummaryLabelFontFamily");
			}
		}
		
		/// <summary>
		/// The default label size is 14. It is only serialized once the property has been set.
		/// </summary>
		private double _summaryLabelFontSize = 14;
		[Parameter]
		public double SummaryLabelFontSize
		{
			get
			{
				 return _summaryLabelFontSize;
			}
			set
			{
				
				_summaryLabelFontSize = value;
				MarkPropDirty("SummaryLabelFontSize");
			}
		}
		
		private string _summaryLabelFontStyle = default(string);
		[Parameter]
		public string SummaryLabelFontStyle
		{
			get
			{
				 return _summaryLabelFontStyle;
			}
			set
			{
				
				_summaryLabelFontStyle = value;
				MarkPropDirty("SummaryLabelFontStyle");
			}
		}
		
		private string _summaryLabelFontWeight = default(string);
		[Parameter]
		public string SummaryLabelFontWeight
		{
			get
			{
				 return _summaryLabelFontWeight;
			}
			set
			{
				
				_summaryLabelFontWeight = value;
				MarkPropDirty("SummaryLabelFontWeight");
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
		
		/// <summary>
		/// Writes only dirty properties, after the base class has written its own.
		/// </summary>
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			if (IsPropDirty("ResolvedSummaryLabel"))
			{
				ser.AddStringProp("resolvedSummaryLabel", _resolvedSummaryLabel);
			}
			if (IsPropDirty("ResolvedSummaryValue"))
			{
				ser.AddStringProp("resolvedSummaryValue", _resolvedSummaryValue);
			}
			if (IsPropDirty("SummaryLabelTextColor"))
			{
				ser.AddStringProp("summaryLabelTextColor", _summaryLabelTextColor);
			}
			
			if (IsPropDirty("SummaryLabelFontFamily"))
			{
				ser.AddStringProp("summaryLabelFontFamily", _summaryLabelFontFamily);
			}
			if (IsPropDirty("SummaryLabelFontSize"))
			{
				ser.AddNumberProp("summaryLabelFontSize", _summaryLabelFontSize);
			}
			if (IsPropDirty("SummaryLabelFontStyle"))
			{
				ser.AddStringProp("summaryLabelFontStyle", _summaryLabelFontStyle);
			}
			if (IsPropDirty("SummaryLabelFontWeight"))
			{
				ser.AddStringProp("summaryLabelFontWeight", _summaryLabelFontWeight);
			}
		}

		private static bool _marshalByValue = true;
		/// <summary>
		/// The event payload follows SerializeCore but converts two values: the label color goes
		/// through BrushToString and the font size is sent as text.
		/// </summary>
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
			if (IsPropDirty("ResolvedSummaryLabel"))
			{
				args["resolvedSummaryLabel"] = _resolvedSummaryLabel;
			}
			if (IsPropDirty("ResolvedSummaryValue"))
			{
				args["resolvedSummaryValue"] = _resolvedSummaryValue;
			}
			if (IsPropDirty("SummaryLabelTextColor"))
			{
				args["summaryLabelTextColor"] = BrushToString(_summaryLabelTextColor);
			}
			
			if (IsPropDirty("SummaryLabelFontFamily"))
			{
				args["summaryLabelFontFamily"] = _summaryLabelFontFamily;
			}
			if (IsPropDirty("SummaryLabelFontSize"))
			{
				// double.ToString() uses the current culture, so 14.5 may be sent as "14,5".
				args["summaryLabelFontSize"] = _summaryLabelFontSize.ToString();
			}
			if (IsPropDirty("SummaryLabelFontStyle"))
			{
				args["summaryLabelFontStyle"] = _summaryLabelFontStyle;
			}
			if (IsPropDirty("SummaryLabelFontWeight"))
			{
				args["summaryLabelFontWeight"] = _summaryLabelFontWeight;
			}
		}
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.FromEventJson(control, args);
			// Parent notification is suppressed while values from the renderer are applied, and
			// switched back on at the end.
			SuppressParentNotify = true;
			if (args.ContainsKey("resolvedSummaryLabel"))
			{
				ResolvedSummaryLabel = ReturnToString(args["resolvedSummaryLabel"]);
			}
			if (args.ContainsKey("resolvedSummaryValue"))
			{
				ResolvedSummaryValue = ReturnToString(args["resolvedSummaryValue"]);
			}
			if (args.ContainsKey("summaryLabelTextColor"))
			{
				SummaryLabelTextColor = ReturnToString(args["summaryLabelTextColor"]);
			}
			
			// The font values are assigned to the fields directly, so unlike the three properties
			// above, receiving them does not mark them dirty.
			if (args.ContainsKey("summaryLabelFontFamily"))
			{
				_summaryLabelFontFamily = ReturnToString(args["summaryLabelFontFamily"]);
			}
			if (args.ContainsKey("summaryLabelFontSize"))
			{
				_summaryLabelFontSize = ReturnToDouble(args["summaryLabelFontSize"]);
			}
			if (args.ContainsKey("summaryLabelFontStyle"))
			{
				_summaryLabelFontStyle = ReturnToString(args["summaryLabelFontStyle"]);
			}
			if (args.ContainsKey("summaryLabelFontWeight"))
			{
				_summaryLabelFontWeight = ReturnToString(args["summaryLabelFontWeight"]);
			}
			SuppressParentNotify = false;
		}
	}
}
