using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Text.Json.Serialization;

using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{
	public partial class IgbComboEditor : BaseRendererControl
	{
		/// <summary>
		/// Serialiizes the control to a renderer ready anonymous object.
		/// </summary>
		/// <param name="ser"></param>
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);

			if(IsPropDirty("Fields")) { ser.AddArrayProp("fields", _fields); }
			if(IsPropDirty("BackgroundColor")) { ser.AddStringProp("backgroundColor", _backgroundColor); }
			if(IsPropDirty("ActualBackgroundColor")) { ser.AddStringProp("actualBackgroundColor", _actualBackgroundColor); }
			if(IsPropDirty("BaseTheme")) { ser.AddEnumProp("baseTheme", _baseTheme); }
			if(IsPropDirty("ActualBaseTheme")) { ser.AddEnumProp("actualBaseTheme", _actualBaseTheme); }
			if(IsPropDirty("BorderColor")) { ser.AddStringProp("borderColor", _borderColor); }
			if(IsPropDirty("ActualBorderColor")) { ser.AddStringProp("actualBorderColor", _actualBorderColor); }
			if(IsPropDirty("BorderWidth")) { ser.AddNumberProp("borderWidth", _borderWidth); }
			if(IsPropDirty("ActualBorderWidth")) { ser.AddNumberProp("actualBorderWidth", _actualBorderWidth); }
			if(IsPropDirty("ContentPaddingBottom")) { ser.AddNumberProp("contentPaddingBottom", _contentPaddingBottom); }
			if(IsPropDirty("ContentPaddingLeft")) { ser.AddNumberProp("contentPaddingLeft", _contentPaddingLeft); }
			if(IsPropDirty("ContentPaddingRight")) { ser.AddNumberProp("contentPaddingRight", _contentPaddingRight); }
			if(IsPropDirty("ContentPaddingTop")) { ser.AddNumberProp("contentPaddingTop", _contentPaddingTop); }
			if(IsPropDirty("GotFocusRef")) { ser.AddStringProp("gotFocusRef", _gotFocusRef); }
			if(IsPropDirty("LostFocusRef")) { ser.AddStringProp("lostFocusRef", _lostFocusRef); }
			if(IsPropDirty("TextValueChangedRef")) { ser.AddStringProp("textValueChangedRef", _textValueChangedRef); }
			if(IsPropDirty("SelectedValueChangedRef")) { ser.AddStringProp("selectedValueChangedRef", _selectedValueChangedRef); }
			if(IsPropDirty("KeyDownRef")) { ser.AddStringProp("keyDownRef", _keyDownRef); }
			if(IsPropDirty("ChangeRef")) { ser.AddStringProp("changeRef", _changeRef); }
			if(IsPropDirty("ChangingRef")) { ser.AddStringProp("changingRef", _changingRef); }
			if(IsPropDirty("TextChangeRef")) { ser.AddStringProp("textChangeRef", _textChangedRef); }
			if(IsPropDirty("ValueChangeRef")) { ser.AddStringProp("valueChangeRef", _valueChangedRef); }
			if(IsPropDirty("ActualContentPaddingBottom")) { ser.AddNumberProp("actualContentPaddingBottom", _actualContentPaddingBottom); }
			if(IsPropDirty("ActualContentPaddingLeft")) { ser.AddNumberProp("actualContentPaddingLeft", _actualContentPaddingLeft); }
			if(IsPropDirty("ActualContentPaddingRight")) { ser.AddNumberProp("actualContentPaddingRight", _actualContentPaddingRight); }
			if(IsPropDirty("ActualContentPaddingTop")) { ser.AddNumberProp("actualContentPaddingTop", _actualContentPaddingTop); }
			if(IsPropDirty("GotFocusRef")) { ser.AddStringProp("gotFocusRef", _gotFocusRef); }
			if(IsPropDirty("LostFocusRef")) { ser.AddStringProp("lostFocusRef", _lostFocusRef); }
			if(IsPropDirty("TextValueChangedRef")) { ser.AddStringProp("textValueChangedRef", _textValueChangedRef); }
			if(IsPropDirty("SelectedValueChangedRef")) { ser.AddStringProp("selectedValueChangedRef", _selectedValueChangedRef); }
			if(IsPropDirty("KeyDownRef")) { ser.AddStringProp("keyDownRef", _keyDownRef); }
			if(IsPropDirty("ChangeRef")) { ser.AddStringProp("changeRef", _changeRef); }
			if(IsPropDirty("ChangingRef")) { ser.AddStringProp("changingRef", _changingRef); }
			if(IsPropDirty("TextChangeRef")) { ser.AddStringProp("textChangeRef", _textChangedRef); }
			if(IsPropDirty("ValueChangeRef")) { ser.AddStringProp("valueChangeRef", _valueChangedRef); }
			if(IsPropDirty("CornerRadiusBottomRight")) { ser.AddNumberProp("cornerRadiusBottomRight", _cornerRadiusBottomRight); }
			if(IsPropDirty("CornerRadiusBottomLeft")) { ser.AddNumberProp("cornerRadiusBottomLeft", _cornerRadiusBottomLeft); }
			if(IsPropDirty("CornerRadiusTopLeft")) { ser.AddNumberProp("cornerRadiusTopLeft", _cornerRadiusTopLeft); }
			if(IsPropDirty("CornerRadiusTopRight")) { ser.AddNumberProp("cornerRadiusTopRight", _cornerRadiusTopRight); }
			if(IsPropDirty("GotFocusRef")) { ser.AddStringProp("gotFocusRef", _gotFocusRef); }
			if(IsPropDirty("LostFocusRef")) { ser.AddStringProp("lostFocusRef", _lostFocusRef); }
			if(IsPropDirty("TextValueChangedRef")) { ser.AddStringProp("textValueChangedRef", _textValueChangedRef); }
			if(IsPropDirty("SelectedValueChangedRef")) { ser.AddStringProp("selectedValueChangedRef", _selectedValueChangedRef); }
			if(IsPropDirty("KeyDownRef")) { ser.AddStringProp("keyDownRef", _keyDownRef); }
			if(IsPropDirty("ChangeRef")) { ser.AddStringProp("changeRef", _changeRef); }
			if(IsPropDirty("ChangingRef")) { ser.AddStringProp("changingRef", _changingRef); }
			if(IsPropDirty("TextChangeRef")) { ser.AddStringProp("textChangeRef", _textChangedRef); }
			if(IsPropDirty("ValueChangeRef")) { ser.AddStringProp("valueChangeRef", _valueChangedRef); }
			if(IsPropDirty("ActualCornerRadiusBottomRight")) { ser.AddNumberProp("actualCornerRadiusBottomRight", _actualCornerRadiusBottomRight); }
			if(IsPropDirty("ActualCornerRadiusBottomLeft")) { ser.AddNumberProp("actualCornerRadiusBottomLeft", _actualCornerRadiusBottomLeft); }
			if(IsPropDirty("ActualCornerRadiusTopLeft")) { ser.AddNumberProp("actualCornerRadiusTopLeft", _actualCornerRadiusTopLeft); }
			if(IsPropDirty("ActualCornerRadiusTopRight")) { ser.AddNumberProp("actualCornerRadiusTopRight", _actualCornerRadiusTopRight); }
			if(IsPropDirty("GotFocusRef")) { ser.AddStringProp("gotFocusRef", _gotFocusRef); }
			if(IsPropDirty("LostFocusRef")) { ser.AddStringProp("lostFocusRef", _lostFocusRef); }
			if(IsPropDirty("TextValueChangedRef")) { ser.AddStringProp("textValueChangedRef", _textValueChangedRef); }
			if(IsPropDirty("SelectedValueChangedRef")) { ser.AddStringProp("selectedValueChangedRef", _selectedValueChangedRef); }
			if(IsPropDirty("KeyDownRef")) { ser.AddStringProp("keyDownRef", _keyDownRef); }
			if(IsPropDirty("ChangeRef")) { ser.AddStringProp("changeRef", _changeRef); }
			if(IsPropDirty("ChangingRef")) { ser.AddStringProp("changingRef", _changingRef); }
			if(IsPropDirty("TextChangeRef")) { ser.AddStringProp("textChangeRef", _textChangedRef); }
			if(IsPropDirty("ValueChangeRef")) { ser.AddStringProp("valueChangeRef", _valueChangedRef); }
			if(IsPropDirty("DataSourceDesiredProperties")) { ser.AddArrayProp("dataSourceDesiredProperties", _dataSourceDesiredProperties); }
			if(IsPropDirty("Density")) { ser.AddEnumProp("density", _density); }
			if(IsPropDirty("ActualDensity")) { ser.AddEnumProp("actualDensity", _actualDensity); }
			if(IsPropDirty("DropDownButtonVisible")) { ser.AddBooleanProp("dropDownButtonVisible", _dropDownButtonVisible); }
			if(IsPropDirty("FocusBorderColor")) { ser.AddStringProp("focusBorderColor", _focusBorderColor); }
			if(IsPropDirty("ActualFocusBorderColor")) { ser.AddStringProp("actualFocusBorderColor", _actualFocusBorderColor); }
			if(IsPropDirty("FocusBorderWidth")) { ser.AddNumberProp("focusBorderWidth", _focusBorderWidth); }
			if(IsPropDirty("ActualFocusBorderWidth")) { ser.AddNumberProp("actualFocusBorderWidth", _actualFocusBorderWidth); }
			if(IsPropDirty("FocusUnderlineColor")) { ser.AddStringProp("focusUnderlineColor", _focusUnderlineColor); }
			if(IsPropDirty("ActualFocusUnderlineColor")) { ser.AddStringProp("actualFocusUnderlineColor", _actualFocusUnderlineColor); }
			if(IsPropDirty("FocusUnderlineOpacity")) { ser.AddNumberProp("focusUnderlineOpacity", _focusUnderlineOpacity); }
			if(IsPropDirty("ActualFocusUnderlineOpacity")) { ser.AddNumberProp("actualFocusUnderlineOpacity", _actualFocusUnderlineOpacity); }
			if(IsPropDirty("FocusUnderlineRippleOpacity")) { ser.AddNumberProp("focusUnderlineRippleOpacity", _focusUnderlineRippleOpacity); }
			if(IsPropDirty("ActualFocusUnderlineRippleOpacity")) { ser.AddNumberProp("actualFocusUnderlineRippleOpacity", _actualFocusUnderlineRippleOpacity); }
			if(IsPropDirty("HoverUnderlineColor")) { ser.AddStringProp("hoverUnderlineColor", _hoverUnderlineColor); }
			if(IsPropDirty("ActualHoverUnderlineColor")) { ser.AddStringProp("actualHoverUnderlineColor", _actualHoverUnderlineColor); }
			if(IsPropDirty("HoverUnderlineOpacity")) { ser.AddNumberProp("hoverUnderlineOpacity", _hoverUnderlineOpacity); }
			if(IsPropDirty("ActualHoverUnderlineOpacity")) { ser.AddNumberProp("actualHoverUnderlineOpacity", _actualHoverUnderlineOpacity); }
			if(IsPropDirty("HoverUnderlineWidth")) { ser.AddNumberProp("hoverUnderlineWidth", _hoverUnderlineWidth); }
			if(IsPropDirty("ActualHoverUnderlineWidth")) { ser.AddNumberProp("actualHoverUnderlineWidth", _actualHoverUnderlineWidth); }
			if(IsPropDirty("DataSourceRef")) { ser.AddStringProp("dataSourceRef", _dataSourceRef); }
			if(IsPropDirty("Label")) { ser.AddStringProp("label", _label); }
			if(IsPropDirty("LabelTextColor")) { ser.AddStringProp("labelTextColor", _labelTextColor); }
			if(IsPropDirty("ActualLabelTextColor")) { ser.AddStringProp("actualLabelTextColor", _actualLabelTextColor); }
			if(IsPropDirty("LabelFontFamily")) { ser.AddStringProp("labelFontFamily", _labelFontFamily); }
			if(IsPropDirty("LabelFontSize")) { ser.AddNumberProp("labelFontSize", _labelFontSize); }
			if(IsPropDirty("LabelFontStyle")) { ser.AddStringProp("labelFontStyle", _labelFontStyle); }
			if(IsPropDirty("LabelFontWeight")) { ser.AddStringProp("labelFontWeight", _labelFontWeight); }
			if(IsPropDirty("ActualLabelVisible")) { ser.AddBooleanProp("actualLabelVisible", _actualLabelVisible); }
			if(IsPropDirty("NoMatchesFoundLabel")) { ser.AddStringProp("noMatchesFoundLabel", _noMatchesFoundLabel); }
			if(IsPropDirty("ActualNoMatchesFoundLabel")) { ser.AddStringProp("actualNoMatchesFoundLabel", _actualNoMatchesFoundLabel); }
			if(IsPropDirty("NoMatchesFoundLabelBackgroundColor")) { ser.AddStringProp("noMatchesFoundLabelBackgroundColor", _noMatchesFoundLabelBackgroundColor); }
			if(IsPropDirty("ActualNoMatchesFoundLabelBackgroundColor")) { ser.AddStringProp("actualNoMatchesFoundLabelBackgroundColor", _actualNoMatchesFoundLabelBackgroundColor); }
			if(IsPropDirty("NoMatchesFoundLabelTextColor")) { ser.AddStringProp("noMatchesFoundLabelTextColor", _noMatchesFoundLabelTextColor); }
			if(IsPropDirty("ActualNoMatchesFoundLabelTextColor")) { ser.AddStringProp("actualNoMatchesFoundLabelTextColor", _actualNoMatchesFoundLabelTextColor); }
			if(IsPropDirty("NoMatchesFoundLabelFontFamily")) { ser.AddStringProp("noMatchesFoundLabelFontFamily", _noMatchesFoundLabelFontFamily); }
			if(IsPropDirty("NoMatchesFoundLabelFontSize")) { ser.AddNumberProp("noMatchesFoundLabelFontSize", _noMatchesFoundLabelFontSize); }
			if(IsPropDirty("NoMatchesFoundLabelFontStyle")) { ser.AddStringProp("noMatchesFoundLabelFontStyle", _noMatchesFoundLabelFontStyle); }
			if(IsPropDirty("NoMatchesFoundLabelFontWeight")) { ser.AddStringProp("noMatchesFoundLabelFontWeight", _noMatchesFoundLabelFontWeight); }
			if(IsPropDirty("Placeholder")) { ser.AddStringProp("placeholder", _placeholder); }
			if(IsPropDirty("TextColor")) { ser.AddStringProp("textColor", _textColor); }
			if(IsPropDirty("ActualTextColor")) { ser.AddStringProp("actualTextColor", _actualTextColor); }
			if(IsPropDirty("FontFamily")) { ser.AddStringProp("fontFamily", _fontFamily); }
			if(IsPropDirty("FontSize")) { ser.AddNumberProp("fontSize", _fontSize); }
			if(IsPropDirty("FontStyle")) { ser.AddStringProp("fontStyle", _fontStyle); }
			if(IsPropDirty("FontWeight")) { ser.AddStringProp("fontWeight", _fontWeight); }
			if(IsPropDirty("UnderlineColor")) { ser.AddStringProp("underlineColor", _underlineColor); }
			if(IsPropDirty("ActualUnderlineColor")) { ser.AddStringProp("actualUnderlineColor", _actualUnderlineColor); }
			if(IsPropDirty("UnderlineOpacity")) { ser.AddNumberProp("underlineOpacity", _underlineOpacity); }
			if(IsPropDirty("ActualUnderlineOpacity")) { ser.AddNumberProp("actualUnderlineOpacity", _actualUnderlineOpacity); }
			if(IsPropDirty("UnderlineRippleColor")) { ser.AddStringProp("underlineRippleColor", _underlineRippleColor); }
			if(IsPropDirty("ActualUnderlineRippleColor")) { ser.AddStringProp("actualUnderlineRippleColor", _actualUnderlineRippleColor); }
			if(IsPropDirty("UnderlineRippleOpacity")) { ser.AddNumberProp("underlineRippleOpacity", _underlineRippleOpacity); }
			if(IsPropDirty("ActualUnderlineRippleOpacity")) { ser.AddNumberProp("actualUnderlineRippleOpacity", _actualUnderlineRippleOpacity); }
			if(IsPropDirty("UnderlineRippleWidth")) { ser.AddNumberProp("underlineRippleWidth", _underlineRippleWidth); }
			if(IsPropDirty("ActualUnderlineRippleWidth")) { ser.AddNumberProp("actualUnderlineRippleWidth", _actualUnderlineRippleWidth); }
			if(IsPropDirty("UnderlineWidth")) { ser.AddNumberProp("underlineWidth", _underlineWidth); }
			if(IsPropDirty("ActualUnderlineWidth")) { ser.AddNumberProp("actualUnderlineWidth", _actualUnderlineWidth); }
			if(IsPropDirty("AllowFilter")) { ser.AddBooleanProp("allowFilter", _allowFilter); }
			if(IsPropDirty("TextField")) { ser.AddStringProp("textField", _textField); }
			if(IsPropDirty("Text")) { ser.AddStringProp("text", _text); }
			if(IsPropDirty("ValueField")) { ser.AddArrayProp("valueField", _valueField); }
			if(IsPropDirty("ActualValueField")) { ser.AddArrayProp("actualValueField", _actualValueField); }
			if(IsPropDirty("Value")) { ser.AddPrimitiveProp("value", _value); }
			if(IsPropDirty("IsFixed")) { ser.AddBooleanProp("isFixed", _isFixed); }
			if(IsPropDirty("OpenAsChild")) { ser.AddBooleanProp("openAsChild", _openAsChild); }
			if(IsPropDirty("UseTopLayer")) { ser.AddBooleanProp("useTopLayer", _useTopLayer); }
			if(IsPropDirty("GotFocusRef")) { ser.AddStringProp("gotFocusRef", _gotFocusRef); }
			if(IsPropDirty("LostFocusRef")) { ser.AddStringProp("lostFocusRef", _lostFocusRef); }
			if(IsPropDirty("TextValueChangedRef")) { ser.AddStringProp("textValueChangedRef", _textValueChangedRef); }
			if(IsPropDirty("SelectedValueChangedRef")) { ser.AddStringProp("selectedValueChangedRef", _selectedValueChangedRef); }
			if(IsPropDirty("KeyDownRef")) { ser.AddStringProp("keyDownRef", _keyDownRef); }
			if(IsPropDirty("ChangeRef")) { ser.AddStringProp("changeRef", _changeRef); }
			if(IsPropDirty("ChangingRef")) { ser.AddStringProp("changingRef", _changingRef); }
			if(IsPropDirty("TextChangeRef")) { ser.AddStringProp("textChangeRef", _textChangedRef); }
			if(IsPropDirty("ValueChangeRef")) { ser.AddStringProp("valueChangeRef", _valueChangedRef); }

		}
	}
}
