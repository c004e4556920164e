using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System.Linq.Expressions;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Multi-value selection and filtering open to enter any arbitrary value.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class ComboEditorDescription : Description
	{
		
		/// <summary>
		/// A fixed name for this description kind that does not depend on any property value. It is
		/// virtual so a subclass can return its own name. It has no setter and no ClientName, and
		/// it never calls MarkDirty.
		/// </summary>
		public virtual string Type
		{
			get { return "ComboEditor"; }
		}

		/// <summary>
		/// Sets nothing, so every field starts at its language default: null for strings, arrays
		/// and Value, 0 for doubles, false for bools. Construction calls MarkDirty for no property.
		/// </summary>
		public ComboEditorDescription() { }


		/// <summary>
		/// Each property below has the same shape: a private backing field, a ClientName with the
		/// camel-case name, and a setter that stores the value and then calls MarkDirty. The call
		/// comes after the assignment, so the new value is already readable when MarkDirty runs.
		/// </summary>
		private string[] _fields;
		[ClientName("fields")]
		public string[] Fields
		{
			get
			{
				return _fields;
			}
			set
			{
				// The array is stored by reference. Editing an element later does not run this
				// setter, so MarkDirty is not called for that edit. Reassigning the array records
				// it, even when it is the same array.
				_fields = value;
				// The literal is the C# property name, not the ClientName, and nothing ties it to
				// the property at compile time. If the property is renamed, this string must be
				// changed by hand to match.
				MarkDirty("Fields");
			}
		}
		private string _backgroundColor;
		[ClientName("backgroundColor")]
		public string BackgroundColor
		{
			get
			{
				return _backgroundColor;
			}
			set
			{
				// The setter does not compare old and new values, so assigning the value already
				// held still calls MarkDirty. Null and empty strings are stored as given.
				_backgroundColor = value;
				MarkDirty("BackgroundColor");
			}
		}
		/// <summary>
		/// Each Actual property has its own field and its own dirty name. Setting BackgroundColor
		/// leaves ActualBackgroundColor untouched, and the reverse also holds; this class never
		/// copies one into the other.
		/// </summary>
		private string _actualBackgroundColor;
		[ClientName("actualBackgroundColor")]
		public string ActualBackgroundColor
		{
			get
			{
				return _actualBackgroundColor;
			}
			set
			{
				_actualBackgroundColor = value;
				MarkDirty("ActualBackgroundColor");
			}
		}
		private string _baseTheme;
		[ClientName("baseTheme")]
		public string BaseTheme
		{
			get
			{
				return _baseTheme;
			}
			set
			{
				_baseTheme = value;
				MarkDirty("BaseTheme");
			}
		}
		private string _actualBaseTheme;
		[ClientName("actualBaseTheme")]
		public string ActualBaseTheme
		{
			get
			{
				return _actualBaseTheme;
			}
			set
			{
				_actualBaseTheme = value;
				MarkDirty("ActualBaseTheme");
			}
		}
		private string _borderColor;
		[ClientName("borderColor")]
		public string BorderColor
		{
			get
			{
				return _borderColor;
			}
			set
			{
				_borderColor = value;
				MarkDirty("BorderColor");
			}
		}
		private string _actualBorderColor;
		[ClientName("actualBorderColor")]
		public string ActualBorderColor
		{
			get
			{
				return _actualBorderColor;
			}
			set
			{
				_actualBorderColor = value;
				MarkDirty("ActualBorderColor");
			}
		}
		/// <summary>
		/// Double setters do no range check, so negative values, NaN and infinities are stored and
		/// marked dirty as given. Unset, the value reads 0, the same as an explicit 0.
		/// </summary>
		private Double _borderWidth;
		[ClientName("borderWidth")]
		public double BorderWidth
		{
			get
			{
				return _borderWidth;
			}
			set
			{
				_borderWidth = value;
				MarkDirty("BorderWidth");
			}
		}
		private Double _actualBorderWidth;
		[ClientName("actualBorderWidth")]
		public double ActualBorderWidth
		{
			get
			{
				return _actualBorderWidth;
			}
			set
			{
				_actualBorderWidth = value;
				MarkDirty("ActualBorderWidth");
			}
		}
		private Double _contentPaddingBottom;
		[ClientName("contentPaddingBottom")]
		public double ContentPaddingBottom
		{
			get
			{
				return _contentPaddingBottom;
			}
			set
			{
				_contentPaddingBottom = value;
				MarkDirty("ContentPaddingBottom");
			}
		}
		private Double _contentPaddingLeft;
		[ClientName("contentPaddingLeft")]
		public double ContentPaddingLeft
		{
			get
			{
				return _contentPaddingLeft;
			}
			set
			{
				_contentPaddingLeft = value;
				MarkDirty("ContentPaddingLeft");
			}
		}
		private Double _contentPaddingRight;
		[ClientName("contentPaddingRight")]
		public double ContentPaddingRight
		{
			get
			{
				return _contentPaddingRight;
			}
			set
			{
				_contentPaddingRight = value;
				MarkDirty("ContentPaddingRight");
			}
		}
		private Double _contentPaddingTop;
		[ClientName("contentPaddingTop")]
		public double ContentPaddingTop
		{
			get
			{
				return _contentPaddingTop;
			}
			set
			{
				_contentPaddingTop = value;
				MarkDirty("ContentPaddingTop");
			}
		}
		private Double _actualContentPaddingBottom;
		[ClientName("actualContentPaddingBottom")]
		public double ActualContentPaddingBottom
		{
			get
			{
				return _actualContentPaddingBottom;
			}
			set
			{
				_actualContentPaddingBottom = value;
				MarkDirty("ActualContentPaddingBottom");
			}
		}
		private Double _actualContentPaddingLeft;
		[ClientName("actualContentPaddingLeft")]
		public double ActualContentPaddingLeft
		{
			get
			{
				return _actualContentPaddingLeft;
			}
			set
			{
				_actualContentPaddingLeft = value;
				MarkDirty("ActualContentPaddingLeft");
			}
		}
		private Double _actualContentPaddingRight;
		[ClientName("actualContentPaddingRight")]
		public double ActualContentPaddingRight
		{
			get
			{
				return _actualContentPaddingRight;
			}
			set
			{
				_actualContentPaddingRight = value;
				MarkDirty("ActualContentPaddingRight");
			}
		}
		private Double _actualContentPaddingTop;
		[ClientName("actualContentPaddingTop")]
		public double ActualContentPaddingTop
		{
			get
			{
				return _actualContentPaddingTop;
			}
			set
			{
				_actualContentPaddingTop = value;
				MarkDirty("ActualContentPaddingTop");
			}
		}
		private Double _cornerRadiusBottomRight;
		[ClientName("cornerRadiusBottomRight")]
		public double CornerRadiusBottomRight
		{
			get
			{
				return _cornerRadiusBottomRight;
			}
			set
			{
				_cornerRadiusBottomRight = value;
				MarkDirty("CornerRadiusBottomRight");
			}
		}
		private Double _cornerRadiusBottomLeft;
		[ClientName("cornerRadiusBottomLeft")]
		public double CornerRadiusBottomLeft
		{
			get
			{
				return _cornerRadiusBottomLeft;
			}
			set
			{
				_cornerRadiusBottomLeft = value;
				MarkDirty("CornerRadiusBottomLeft");
			}
		}
		private Double _cornerRadiusTopLeft;
		[ClientName("cornerRadiusTopLeft")]
		public double CornerRadiusTopLeft
		{
			get
			{
				return _cornerRadiusTopLeft;
			}
			set
			{
				_cornerRadiusTopLeft = value;
				MarkDirty("CornerRadiusTopLeft");
			}
		}
		private Double _cornerRadiusTopRight;
		[ClientName("cornerRadiusTopRight")]
		public double CornerRadiusTopRight
		{
			get
			{
				return _cornerRadiusTopRight;
			}
			set
			{
				_cornerRadiusTopRight = value;
				MarkDirty("CornerRadiusTopRight");
			}
		}
		private Double _actualCornerRadiusBottomRight;
		[ClientName("actualCornerRadiusBottomRight")]
		public double ActualCornerRadiusBottomRight
		{
			get
			{
				return _actualCornerRadiusBottomRight;
			}
			set
			{
				_actualCornerRadiusBottomRight = value;
				MarkDirty("ActualCornerRadiusBottomRight");
			}
		}
		private Double _actualCornerRadiusBottomLeft;
		[ClientName("actualCornerRadiusBottomLeft")]
		public double ActualCornerRadiusBottomLeft
		{
			get
			{
				return _actualCornerRadiusBottomLeft;
			}
			set
			{
				_actualCornerRadiusBottomLeft = value;
				MarkDirty("ActualCornerRadiusBottomLeft");
			}
		}
		private Double _actualCornerRadiusTopLeft;
		[ClientName("actualCornerRadiusTopLeft")]
		public double ActualCornerRadiusTopLeft
		{
			get
			{
				return _actualCornerRadiusTopLeft;
			}
			set
			{
				_actualCornerRadiusTopLeft = value;
				MarkDirty("ActualCornerRadiusTopLeft");
			}
		}
		private Double _actualCornerRadiusTopRight;
		[ClientName("actualCornerRadiusTopRight")]
		public double ActualCornerRadiusTopRight
		{
			get
			{
				return _actualCornerRadiusTopRight;
			}
			set
			{
				_actualCornerRadiusTopRight = value;
				MarkDirty("ActualCornerRadiusTopRight");
			}
		}
		/// <summary>
		/// Kept by reference like Fields. An empty array and null are both stored without complaint
		/// and are not treated alike here.
		/// </summary>
		private string[] _dataSourceDesiredProperties;
		[ClientName("dataSourceDesiredProperties")]
		public string[] DataSourceDesiredProperties
		{
			get
			{
				return _dataSourceDesiredProperties;
			}
			set
			{
				_dataSourceDesiredProperties = value;
				MarkDirty("DataSourceDesiredProperties");
			}
		}
		private string _density;
		[ClientName("density")]
		public string Density
		{
			get
			{
				return _density;
			}
			set
			{
				_density = value;
				MarkDirty("Density");
			}
		}
		private string _actualDensity;
		[ClientName("actualDensity")]
		public string ActualDensity
		{
			get
			{
				return _actualDensity;
			}
			set
			{
				_actualDensity = value;
				MarkDirty("ActualDensity");
			}
		}
		/// <summary>
		/// An unset value and an assigned false read the same. The only trace of an assignment is
		/// the MarkDirty call in the setter.
		/// </summary>
		private bool _dropDownButtonVisible;
		[ClientName("dropDownButtonVisible")]
		public bool DropDownButtonVisible
		{
			get
			{
				return _dropDownButtonVisible;
			}
			set
			{
				_dropDownButtonVisible = value;
				MarkDirty("DropDownButtonVisible");
			}
		}
		private string _focusBorderColor;
		[ClientName("focusBorderColor")]
		public string FocusBorderColor
		{
			get
			{
				return _focusBorderColor;
			}
			set
			{
				_focusBorderColor = value;
				MarkDirty("FocusBorderColor");
			}
		}
		private string _actualFocusBorderColor;
		[ClientName("actualFocusBorderColor")]
		public string ActualFocusBorderColor
		{
			get
			{
				return _actualFocusBorderColor;
			}
			set
			{
				_actualFocusBorderColor = value;
				MarkDirty("ActualFocusBorderColor");
			}
		}
		private Double _focusBorderWidth;
		[ClientName("focusBorderWidth")]
		public double FocusBorderWidth
		{
			get
			{
				return _focusBorderWidth;
			}
			set
			{
				_focusBorderWidth = value;
				MarkDirty("FocusBorderWidth");
			}
		}
		private Double _actualFocusBorderWidth;
		[ClientName("actualFocusBorderWidth")]
		public double ActualFocusBorderWidth
		{
			get
			{
				return _actualFocusBorderWidth;
			}
			set
			{
				_actualFocusBorderWidth = value;
				MarkDirty("ActualFocusBorderWidth");
			}
		}
		private string _focusUnderlineColor;
		[ClientName("focusUnderlineColor")]
		public string FocusUnderlineColor
		{
			get
			{
				return _focusUnderlineColor;
			}
			set
			{
				_focusUnderlineColor = value;
				MarkDirty("FocusUnderlineColor");
			}
		}
		private string _actualFocusUnderlineColor;
		[ClientName("actualFocusUnderlineColor")]
		public string ActualFocusUnderlineColor
		{
			get
			{
				return _actualFocusUnderlineColor;
			}
			set
			{
				_actualFocusUnderlineColor = value;
				MarkDirty("ActualFocusUnderlineColor");
			}
		}
		/// <summary>
		/// Stored as given, with no clamping, so values outside 0 to 1 pass through unchanged.
		/// </summary>
		private Double _focusUnderlineOpacity;
		[ClientName("focusUnderlineOpacity")]
		public double FocusUnderlineOpacity
		{
			get
			{
				return _focusUnderlineOpacity;
			}
			set
			{
				_focusUnderlineOpacity = value;
				MarkDirty("FocusUnderlineOpacity");
			}
		}
		private Double _actualFocusUnderlineOpacity;
		[ClientName("actualFocusUnderlineOpacity")]
		public double ActualFocusUnderlineOpacity
		{
			get
			{
				return _actualFocusUnderlineOpacity;
			}
			set
			{
				_actualFocusUnderlineOpacity = value;
				MarkDirty("ActualFocusUnderlineOpacity");
			}
		}
		private Double _focusUnderlineRippleOpacity;
		[ClientName("focusUnderlineRippleOpacity")]
		public double FocusUnderlineRippleOpacity
		{
			get
			{
				return _focusUnderlineRippleOpacity;
			}
			set
			{
				_focusUnderlineRippleOpacity = value;
				MarkDirty("FocusUnderlineRippleOpacity");
			}
		}
		private Double _actualFocusUnderlineRippleOpacity;
		[ClientName("actualFocusUnderlineRippleOpacity")]
		public double ActualFocusUnderlineRippleOpacity
		{
			get
			{
				return _actualFocusUnderlineRippleOpacity;
			}
			set
			{
				_actualFocusUnderlineRippleOpacity = value;
				MarkDirty("ActualFocusUnderlineRippleOpacity");
			}
		}
		private string _hoverUnderlineColor;
		[ClientName("hoverUnderlineColor")]
		public string HoverUnderlineColor
		{
			get
			{
				return _hoverUnderlineColor;
			}
			set
			{
				_hoverUnderlineColor = value;
				MarkDirty("HoverUnderlineColor");
			}
		}
		private string _actualHoverUnderlineColor;
		[ClientName("actualHoverUnderlineColor")]
		public string ActualHoverUnderlineColor
		{
			get
			{
				return _actualHoverUnderlineColor;
			}
			set
			{
				_actualHoverUnderlineColor = value;
				MarkDirty("ActualHoverUnderlineColor");
			}
		}
		private Double _hoverUnderlineOpacity;
		[ClientName("hoverUnderlineOpacity")]
		public double HoverUnderlineOpacity
		{
			get
			{
				return _hoverUnderlineOpacity;
			}
			set
			{
				_hoverUnderlineOpacity = value;
				MarkDirty("HoverUnderlineOpacity");
			}
		}
		private Double _actualHoverUnderlineOpacity;
		[ClientName("actualHoverUnderlineOpacity")]
		public double ActualHoverUnderlineOpacity
		{
			get
			{
				return _actualHoverUnderlineOpacity;
			}
			set
			{
				_actualHoverUnderlineOpacity = value;
				MarkDirty("ActualHoverUnderlineOpacity");
			}
		}
		private Double _hoverUnderlineWidth;
		[ClientName("hoverUnderlineWidth")]
		public double HoverUnderlineWidth
		{
			get
			{
				return _hoverUnderlineWidth;
			}
			set
			{
				_hoverUnderlineWidth = value;
				MarkDirty("HoverUnderlineWidth");
			}
		}
		private Double _actualHoverUnderlineWidth;
		[ClientName("actualHoverUnderlineWidth")]
		public double ActualHoverUnderlineWidth
		{
			get
			{
				return _actualHoverUnderlineWidth;
			}
			set
			{
				_actualHoverUnderlineWidth = value;
				MarkDirty("ActualHoverUnderlineWidth");
			}
		}
		/// <summary>
		/// Holds a string reference rather than the items, so assigning it copies no data onto this
		/// object.
		/// </summary>
		private string _dataSourceRef;
		[ClientName("dataSourceRef")]
		public string DataSourceRef
		{
			get
			{
				return _dataSourceRef;
			}
			set
			{
				_dataSourceRef = value;
				MarkDirty("DataSourceRef");
			}
		}
		private string _label;
		[ClientName("label")]
		public string Label
		{
			get
			{
				return _label;
			}
			set
			{
				_label = value;
				MarkDirty("Label");
			}
		}
		private string _labelTextColor;
		[ClientName("labelTextColor")]
		public string LabelTextColor
		{
			get
			{
				return _labelTextColor;
			}
			set
			{
				_labelTextColor = value;
				MarkDirty("LabelTextColor");
			}
		}
		private string _actualLabelTextColor;
		[ClientName("actualLabelTextColor")]
		public string ActualLabelTextColor
		{
			get
			{
				return _actualLabelTextColor;
			}
			set
			{
				_actualLabelTextColor = value;
				MarkDirty("ActualLabelTextColor");
			}
		}
		/// <summary>
		/// Font settings, like the event references below, carry NativeProperty in addition to
		/// ClientName. A new property of the same kind needs both attributes to be grouped with
		/// them.
		/// </summary>
		private string _labelFontFamily;
		[ClientName("labelFontFamily")]
		[NativeProperty]
		public string LabelFontFamily
		{
			get
			{
				return _labelFontFamily;
			}
			set
			{
				_labelFontFamily = value;
				MarkDirty("LabelFontFamily");
			}
		}
		/// <summary>
		/// Unset, this reads 0, which an explicit 0 cannot be told apart from by reading the
		/// property.
		/// </summary>
		private Double _labelFontSize;
		[ClientName("labelFontSize")]
		[NativeProperty]
		public double LabelFontSize
		{
			get
			{
				return _labelFontSize;
			}
			set
			{
				_labelFontSize = value;
				MarkDirty("LabelFontSize");
			}
		}
		/// <summary>
		/// Style and weight are plain strings rather than enums, so any text is accepted without
		/// checks.
		/// </summary>
		private string _labelFontStyle;
		[ClientName("labelFontStyle")]
		[NativeProperty]
		public string LabelFontStyle{
		get
			{
				return _labelFontStyle;
			}
			set
			{
				_labelFontStyle = value;
				MarkDirty("LabelFontStyle");
			}
		}
		private string _labelFontWeight;
		[ClientName("labelFontWeight")]
		[NativeProperty]
		public string LabelFontWeight{
		get
			{
				return _labelFontWeight;
			}
			set
			{
				_labelFontWeight = value;
				MarkDirty("LabelFontWeight");
			}
		}
		private bool _actualLabelVisible;
		[ClientName("actualLabelVisible")]
		public bool ActualLabelVisible
		{
			get
			{
				return _actualLabelVisible;
			}
			set
			{
				_actualLabelVisible = value;
				MarkDirty("ActualLabelVisible");
			}
		}
		private string _noMatchesFoundLabel;
		[ClientName("noMatchesFoundLabel")]
		public string NoMatchesFoundLabel
		{
			get
			{
				return _noMatchesFoundLabel;
			}
			set
			{
				_noMatchesFoundLabel = value;
				MarkDirty("NoMatchesFoundLabel");
			}
		}
		private string _actualNoMatchesFoundLabel;
		[ClientName("actualNoMatchesFoundLabel")]
		public string ActualNoMatchesFoundLabel
		{
			get
			{
				return _actualNoMatchesFoundLabel;
			}
			set
			{
				_actualNoMatchesFoundLabel = value;
				MarkDirty("ActualNoMatchesFoundLabel");
			}
		}
		private string _noMatchesFoundLabelBackgroundColor;
		[ClientName("noMatchesFoundLabelBackgroundColor")]
		public string NoMatchesFoundLabelBackgroundColor
		{
			get
			{
				return _noMatchesFoundLabelBackgroundColor;
			}
			set
			{
				_noMatchesFoundLabelBackgroundColor = value;
				MarkDirty("NoMatchesFoundLabelBackgroundColor");
			}
		}
		private string _actualNoMatchesFoundLabelBackgroundColor;
		[ClientName("actualNoMatchesFoundLabelBackgroundColor")]
		public string ActualNoMatchesFoundLabelBackgroundColor
		{
			get
			{
				return _actualNoMatchesFoundLabelBackgroundColor;
			}
			set
			{
				_actualNoMatchesFoundLabelBackgroundColor = value;
				MarkDirty("ActualNoMatchesFoundLabelBackgroundColor");
			}
		}
		private string _noMatchesFoundLabelTextColor;
		[ClientName("noMatchesFoundLabelTextColor")]
		public string NoMatchesFoundLabelTextColor
		{
			get
			{
				return _noMatchesFoundLabelTextColor;
			}
			set
			{
				_noMatchesFoundLabelTextColor = value;
				MarkDirty("NoMatchesFoundLabelTextColor");
			}
		}
		private string _actualNoMatchesFoundLabelTextColor;
		[ClientName("actualNoMatchesFoundLabelTextColor")]
		public string ActualNoMatchesFoundLabelTextColor
		{
			get
			{
				return _actualNoMatchesFoundLabelTextColor;
			}
			set
			{
				_actualNoMatchesFoundLabelTextColor = value;
				MarkDirty("ActualNoMatchesFoundLabelTextColor");
			}
		}
		private string _noMatchesFoundLabelFontFamily;
		[ClientName("noMatchesFoundLabelFontFamily")]
		[NativeProperty]
		public string NoMatchesFoundLabelFontFamily
		{
			get
			{
				return _noMatchesFoundLabelFontFamily;
			}
			set
			{
				_noMatchesFoundLabelFontFamily = value;
				MarkDirty("NoMatchesFoundLabelFontFamily");
			}
		}
		private Double _noMatchesFoundLabelFontSize;
		[ClientName("noMatchesFoundLabelFontSize")]
		[NativeProperty]
		public double NoMatchesFoundLabelFontSize
		{
			get
			{
				return _noMatchesFoundLabelFontSize;
			}
			set
			{
				_noMatchesFoundLabelFontSize = value;
				MarkDirty("NoMatchesFoundLabelFontSize");
			}
		}
		private string _noMatchesFoundLabelFontStyle;
		[ClientName("noMatchesFoundLabelFontStyle")]
		[NativeProperty]
		public string NoMatchesFoundLabelFontStyle{
		get
			{
				return _noMatchesFoundLabelFontStyle;
			}
			set
			{
				_noMatchesFoundLabelFontStyle = value;
				MarkDirty("NoMatchesFoundLabelFontStyle");
			}
		}
		private string _noMatchesFoundLabelFontWeight;
		[ClientName("noMatchesFoundLabelFontWeight")]
		[NativeProperty]
		public string NoMatchesFoundLabelFontWeight{
		get
			{
				return _noMatchesFoundLabelFontWeight;
			}
			set
			{
				_noMatchesFoundLabelFontWeight = value;
				MarkDirty("NoMatchesFoundLabelFontWeight");
			}
		}
		private string _placeholder;
		[ClientName("placeholder")]
		public string Placeholder
		{
			get
			{
				return _placeholder;
			}
			set
			{
				_placeholder = value;
				MarkDirty("Placeholder");
			}
		}
		private string _textColor;
		[ClientName("textColor")]
		public string TextColor
		{
			get
			{
				return _textColor;
			}
			set
			{
				_textColor = value;
				MarkDirty("TextColor");
			}
		}
		private string _actualTextColor;
		[ClientName("actualTextColor")]
		public string ActualTextColor
		{
			get
			{
				return _actualTextColor;
			}
			set
			{
				_actualTextColor = value;
				MarkDirty("ActualTextColor");
			}
		}
		private string _fontFamily;
		[ClientName("fontFamily")]
		[NativeProperty]
		public string FontFamily
		{
			get
			{
				return _fontFamily;
			}
			set
			{
				_fontFamily = value;
				MarkDirty("FontFamily");
			}
		}
		private Double _fontSize;
		[ClientName("fontSize")]
		[NativeProperty]
		public double FontSize
		{
			get
			{
				return _fontSize;
			}
			set
			{
				_fontSize = value;
				MarkDirty("FontSize");
			}
		}
		private string _fontStyle;
		[ClientName("fontStyle")]
		[NativeProperty]
		public string FontStyle{
		get
			{
				return _fontStyle;
			}
			set
			{
				_fontStyle = value;
				MarkDirty("FontStyle");
			}
		}
		private string _fontWeight;
		[ClientName("fontWeight")]
		[NativeProperty]
		public string FontWeight{
		get
			{
				return _fontWeight;
			}
			set
			{
				_fontWeight = value;
				MarkDirty("FontWeight");
			}
		}
		private string _underlineColor;
		[ClientName("underlineColor")]
		public string UnderlineColor
		{
			get
			{
				return _underlineColor;
			}
			set
			{
				_underlineColor = value;
				MarkDirty("UnderlineColor");
			}
		}
		private string _actualUnderlineColor;
		[ClientName("actualUnderlineColor")]
		public string ActualUnderlineColor
		{
			get
			{
				return _actualUnderlineColor;
			}
			set
			{
				_actualUnderlineColor = value;
				MarkDirty("ActualUnderlineColor");
			}
		}
		private Double _underlineOpacity;
		[ClientName("underlineOpacity")]
		public double UnderlineOpacity
		{
			get
			{
				return _underlineOpacity;
			}
			set
			{
				_underlineOpacity = value;
				MarkDirty("UnderlineOpacity");
			}
		}
		private Double _actualUnderlineOpacity;
		[ClientName("actualUnderlineOpacity")]
		public double ActualUnderlineOpacity
		{
			get
			{
				return _actualUnderlineOpacity;
			}
			set
			{
				_actualUnderlineOpacity = value;
				MarkDirty("ActualUnderlineOpacity");
			}
		}
		private string _underlineRippleColor;
		[ClientName("underlineRippleColor")]
		public string UnderlineRippleColor
		{
			get
			{
				return _underlineRippleColor;
			}
			set
			{
				_underlineRippleColor = value;
				MarkDirty("UnderlineRippleColor");
			}
		}
		private string _actualUnderlineRippleColor;
		[ClientName("actualUnderlineRippleColor")]
		public string ActualUnderlineRippleColor
		{
			get
			{
				return _actualUnderlineRippleColor;
			}
			set
			{
				_actualUnderlineRippleColor = value;
				MarkDirty("ActualUnderlineRippleColor");
			}
		}
		private Double _underlineRippleOpacity;
		[ClientName("underlineRippleOpacity")]
		public double UnderlineRippleOpacity
		{
			get
			{
				return _underlineRippleOpacity;
			}
			set
			{
				_underlineRippleOpacity = value;
				MarkDirty("UnderlineRippleOpacity");
			}
		}
		private Double _actualUnderlineRippleOpacity;
		[ClientName("actualUnderlineRippleOpacity")]
		public double ActualUnderlineRippleOpacity
		{
			get
			{
				return _actualUnderlineRippleOpacity;
			}
			set
			{
				_actualUnderlineRippleOpacity = value;
				MarkDirty("ActualUnderlineRippleOpacity");
			}
		}
		private Double _underlineRippleWidth;
		[ClientName("underlineRippleWidth")]
		public double UnderlineRippleWidth
		{
			get
			{
				return _underlineRippleWidth;
			}
			set
			{
				_underlineRippleWidth = value;
				MarkDirty("UnderlineRippleWidth");
			}
		}
		private Double _actualUnderlineRippleWidth;
		[ClientName("actualUnderlineRippleWidth")]
		public double ActualUnderlineRippleWidth
		{
			get
			{
				return _actualUnderlineRippleWidth;
			}
			set
			{
				_actualUnderlineRippleWidth = value;
				MarkDirty("ActualUnderlineRippleWidth");
			}
		}
		private Double _underlineWidth;
		[ClientName("underlineWidth")]
		public double UnderlineWidth
		{
			get
			{
				return _underlineWidth;
			}
			set
			{
				_underlineWidth = value;
				MarkDirty("UnderlineWidth");
			}
		}
		private Double _actualUnderlineWidth;
		[ClientName("actualUnderlineWidth")]
		public double ActualUnderlineWidth
		{
			get
			{
				return _actualUnderlineWidth;
			}
			set
			{
				_actualUnderlineWidth = value;
				MarkDirty("ActualUnderlineWidth");
			}
		}
		/// <summary>
		/// Defaults to false until assigned, like the other bool settings here.
		/// </summary>
		private bool _allowFilter;
		[ClientName("allowFilter")]
		public bool AllowFilter
		{
			get
			{
				return _allowFilter;
			}
			set
			{
				_allowFilter = value;
				MarkDirty("AllowFilter");
			}
		}
		private string _textField;
		[ClientName("textField")]
		public string TextField
		{
			get
			{
				return _textField;
			}
			set
			{
				_textField = value;
				MarkDirty("TextField");
			}
		}
		/// <summary>
		/// Free text is stored as given. Setting it does not change Value or any Actual property
		/// here.
		/// </summary>
		private string _text;
		[ClientName("text")]
		public string Text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
				MarkDirty("Text");
			}
		}
		/// <summary>
		/// Unlike TextField, which holds one string, this takes an array of names. It is kept by
		/// reference like Fields, so element edits bypass the setter and MarkDirty.
		/// </summary>
		private string[] _valueField;
		[ClientName("valueField")]
		public string[] ValueField
		{
			get
			{
				return _valueField;
			}
			set
			{
				_valueField = value;
				MarkDirty("ValueField");
			}
		}
		/// <summary>
		/// Same by-reference rule as ValueField. Setting ValueField does not update this array.
		/// </summary>
		private string[] _actualValueField;
		[ClientName("actualValueField")]
		public string[] ActualValueField
		{
			get
			{
				return _actualValueField;
			}
			set
			{
				_actualValueField = value;
				MarkDirty("ActualValueField");
			}
		}
		/// <summary>
		/// Typed as object, so any value is accepted and value types are boxed. The setter cannot
		/// check the value against ValueField or TextField.
		/// </summary>
		private object _value;
		[ClientName("value")]
		public object Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
				MarkDirty("Value");
			}
		}
		/// <summary>
		/// IsFixed, OpenAsChild and UseTopLayer are independent flags. Setting one neither reads
		/// nor changes the others.
		/// </summary>
		private bool _isFixed;
		[ClientName("isFixed")]
		public bool IsFixed
		{
			get
			{
				return _isFixed;
			}
			set
			{
				_isFixed = value;
				MarkDirty("IsFixed");
			}
		}
		private bool _openAsChild;
		[ClientName("openAsChild")]
		public bool OpenAsChild
		{
			get
			{
				return _openAsChild;
			}
			set
			{
				_openAsChild = value;
				MarkDirty("OpenAsChild");
			}
		}
		private bool _useTopLayer;
		[ClientName("useTopLayer")]
		public bool UseTopLayer
		{
			get
			{
				return _useTopLayer;
			}
			set
			{
				_useTopLayer = value;
				MarkDirty("UseTopLayer");
			}
		}
		/// <summary>
		/// The backing field drops the Ref suffix, but MarkDirty and ClientName both use the
		/// property name (GotFocusRef, gotFocusRef). The field name never leaves the class, so
		/// renaming the field alone changes nothing that is passed on.
		/// </summary>
		private string _gotFocus;
		[ClientName("gotFocusRef")]
		[NativeProperty]
		public string GotFocusRef
		{
			// Holds the handler reference as a string, not a delegate. Nothing here checks that
			// the string names a real handler; null clears the stored reference and is still
			// marked dirty.
			get
			{
				return _gotFocus;
			}
			set
			{
				_gotFocus = value;
				MarkDirty("GotFocusRef");
			}
		}
		private string _lostFocus;
		[ClientName("lostFocusRef")]
		[NativeProperty]
		public string LostFocusRef
		{
			get
			{
				return _lostFocus;
			}
			set
			{
				_lostFocus = value;
				MarkDirty("LostFocusRef");
			}
		}
		private string _textValueChanged;
		[ClientName("textValueChangedRef")]
		[NativeProperty]
		public string TextValueChangedRef
		{
			get
			{
				return _textValueChanged;
			}
			set
			{
				_textValueChanged = value;
				MarkDirty("TextValueChangedRef");
			}
		}
		private string _selectedValueChanged;
		[ClientName("selectedValueChangedRef")]
		[NativeProperty]
		public string SelectedValueChangedRef
		{
			get
			{
				return _selectedValueChanged;
			}
			set
			{
				_selectedValueChanged = value;
				MarkDirty("SelectedValueChangedRef");
			}
		}
		private string _keyDown;
		[ClientName("keyDownRef")]
		[NativeProperty]
		public string KeyDownRef
		{
			get
			{
				return _keyDown;
			}
			set
			{
				_keyDown = value;
				MarkDirty("KeyDownRef");
			}
		}
		private string _change;
		[ClientName("changeRef")]
		[NativeProperty]
		public string ChangeRef
		{
			get
			{
				return _change;
			}
			set
			{
				_change = value;
				MarkDirty("ChangeRef");
			}
		}
		private string _changing;
		[ClientName("changingRef")]
		[NativeProperty]
		public string ChangingRef
		{
			get
			{
				return _changing;
			}
			set
			{
				_changing = value;
				MarkDirty("ChangingRef");
			}
		}
		/// <summary>
		/// The field casing differs from the neighbouring fields. Only the property name reaches
		/// MarkDirty and ClientName, so this spelling has no effect outside the class.
		/// </summary>
		private string _TextChange;
		[ClientName("textChangeRef")]
		[NativeProperty]
		public string TextChangeRef
		{
			get
			{
				return _TextChange;
			}
			set
			{
				_TextChange = value;
				MarkDirty("TextChangeRef");
			}
		}
		/// <summary>
		/// Same as TextChangeRef: the capitalised field name stays private, and the dirty name is
		/// the property name.
		/// </summary>
		private string _ValueChange;
		[ClientName("valueChangeRef")]
		[NativeProperty]
		public string ValueChangeRef
		{
			get
			{
				return _ValueChange;
			}
			set
			{
				_ValueChange = value;
				MarkDirty("ValueChangeRef");
			}
		}
	
	}
}
