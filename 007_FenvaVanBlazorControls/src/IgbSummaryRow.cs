using FenvaVan.Blazor.Controls;
using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Shared styling for summary rows. IgbSummaryRowRoot and IgbSummaryRowSection inherit all of
	/// it and only add module loading.
	/// </summary>
	public class IgbSummaryRow : IgbDefinitionBase
	{
		public override string Type
		{
			get
			{
				return "SummaryRow";
			}
		}
		
		public IgbSummaryRow()
		{
		}

		/// <summary>
		/// SelectedBackground and ActualSelectedBackground, like the two label colors below, are
		/// separate fields with their own dirty flags. Each one is serialized on its own.
		/// </summary>
		private string _selectedBackground = default(string);
		[Parameter]
		public string SelectedBackground
		{
			get
			{
				 return _selectedBackground;
			}
			set
			{
				if (_selectedBackground != value || !IsPropDirty("SelectedBackground"))
				{
					MarkPropDirty("SelectedBackground");
				}
				
				_selectedBackground = value;
			}
		}
		private string _actualSelectedBackground = default(string);
		[Parameter]
		public string ActualSelectedBackground
		{
			get
			{
				 return _actualSelectedBackground;
			}
			set
			{
				if (_actualSelectedBackground != value || !IsPropDirty("ActualSelectedBackground"))
				{
					MarkPropDirty("ActualSelectedBackground");
				}
				
				_actualSelectedBackground = value;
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
		private string _actualSummaryLabelTextColor = default(string);
		[Parameter]
		public string ActualSummaryLabelTextColor
		{
			get
			{
				 return _actualSummaryLabelTextColor;
			}
			set
			{
				if (_actualSummaryLabelTextColor != value || !IsPropDirty("ActualSummaryLabelTextColor"))
				{
					MarkPropDirty("ActualSummaryLabelTextColor");
				}
				
				_actualSummaryLabelTextColor = value;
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
				
				// The font setters mark dirty on every assignment, even when the value is
				// unchanged. The setters around them are guarded by a comparison.
				_summaryLabelFontFamily = value;
				MarkPropDirty("SummaryLabelFontFamily");
			}
		}
		
		/// <summary>
		/// The default label font size is 14. It reaches the renderer only after the property is
		/// set.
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
		/// <summary>
		/// Paddings are whole numbers that default to 0. Like the font size, they are sent through
		/// AddNumberProp.
		/// </summary>
		private int _paddingLeft = 0;
		[Parameter]
		public int PaddingLeft
		{
			get
			{
				 return _paddingLeft;
			}
			set
			{
				if (_paddingLeft != value || !IsPropDirty("PaddingLeft"))
				{
					MarkPropDirty("PaddingLeft");
				}
				
				_paddingLeft = value;
			}
		}
		private int _paddingTop = 0;
		[Parameter]
		public int PaddingTop
		{
			get
			{
				 return _paddingTop;
			}
			set
			{
				if (_paddingTop != value || !IsPropDirty("PaddingTop"))
				{
					MarkPropDirty("PaddingTop");
				}
				
				_paddingTop = value;
			}
		}
		private int _paddingRight = 0;
		[Parameter]
		public int PaddingRight
		{
			get
			{
				 return _paddingRight;
			}
			set
			{
				if (_paddingRight != value || !IsPropDirty("PaddingRight"))
				{
					MarkPropDirty("PaddingRight");
				}
				
				_paddingRight = value;
			}
		}
		private int _paddingBottom = 0;
		[Parameter]
		public int PaddingBottom
		{
			get
			{
				 return _paddingBottom;
			}
			set
			{
				if (_paddingBottom != value || !IsPropDirty("PaddingBottom"))
				{
					MarkPropDirty("PaddingBottom");
				}
				
				_paddingBottom = value;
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
		/// Writes only dirty properties, after the base class's output. A row with nothing set adds
		/// no keys of its own.
		/// </summary>
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			if (IsPropDirty("SelectedBackground"))
			{
				ser.AddStringProp("selectedBackground", _selectedBackground);
			}
			if (IsPropDirty("ActualSelectedBackground"))
			{
				ser.AddStringProp("actualSelectedBackground", _actualSelectedBackground);
			}
			if (IsPropDirty("SummaryLabelTextColor"))
			{
				ser.AddStringProp("summaryLabelTextColor", _summaryLabelTextColor);
			}
			if (IsPropDirty("ActualSummaryLabelTextColor"))
			{
				ser.AddStringProp("actualSummaryLabelTextColor", _actualSummaryLabelTextColor);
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
			if (IsPropDirty("PaddingLeft"))
			{
				ser.AddNumberProp("paddingLeft", _paddingLeft);
			}
			if (IsPropDirty("PaddingTop"))
			{
				ser.AddNumberProp("paddingTop", _paddingTop);
			}
			if (IsPropDirty("PaddingRight"))
			{
				ser.AddNumberProp("paddingRight", _paddingRight);
			}
			if (IsPropDirty("PaddingBottom"))
			{
				ser.AddNumberProp("paddingBottom", _paddingBottom);
			}
		}

	}
}
