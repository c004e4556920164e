using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Text.Json.Serialization;

using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{
	public partial class IgbComboEditor : BaseRendererControl
	{
		#pragma warning disable 1591
		public override string Type { get { return "ComboEditor"; } }



		protected override void EnsureModulesLoaded()
		{
			if(!IgbComboEditorModule.IsLoadRequested(IgBlazor))
			{
				IgbComboEditorModule.Register(IgBlazor);
			}
		}

		protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;
		private string[] _fields;
		private string _backgroundColor;
		private string _actualBackgroundColor;
		private BaseControlTheme _baseTheme;
		private BaseControlTheme _actualBaseTheme;
		private string _borderColor;
		private string _actualBorderColor;
		private double _borderWidth;
		private double _actualBorderWidth;
		private double _contentPaddingBottom;
		private double _contentPaddingLeft;
		private double _contentPaddingRight;
		private double _contentPaddingTop;
		private double _actualContentPaddingBottom;
		private double _actualContentPaddingLeft;
		private double _actualContentPaddingRight;
		private double _actualContentPaddingTop;
		private double _cornerRadiusBottomRight;
		private double _cornerRadiusBottomLeft;
		private double _cornerRadiusTopLeft;
		private double _cornerRadiusTopRight;
		private double _actualCornerRadiusBottomRight;
		private double _actualCornerRadiusBottomLeft;
		private double _actualCornerRadiusTopLeft;
		private double _actualCornerRadiusTopRight;
		private string[] _dataSourceDesiredProperties;
		private ControlDisplayDensity _density;
		private ControlDisplayDensity _actualDensity;
		private bool _dropDownButtonVisible;
		private string _focusBorderColor;
		private string _actualFocusBorderColor;
		private double _focusBorderWidth;
		private double _actualFocusBorderWidth;
		private string _focusUnderlineColor;
		private string _actualFocusUnderlineColor;
		private double _focusUnderlineOpacity;
		private double _actualFocusUnderlineOpacity;
		private double _focusUnderlineRippleOpacity;
		private double _actualFocusUnderlineRippleOpacity;
		private string _hoverUnderlineColor;
		private string _actualHoverUnderlineColor;
		private double _hoverUnderlineOpacity;
		private double _actualHoverUnderlineOpacity;
		private double _hoverUnderlineWidth;
		private double _actualHoverUnderlineWidth;
		private string _dataSourceRef;
		private object _dataSource;
		private string _dataSourceScript;
		private string _label;
		private string _labelTextColor;
		private string _actualLabelTextColor;
		private string _labelFontFamily;
		private double _labelFontSize = 14.0;
		private string _labelFontStyle;
		private string _labelFontWeight;
		private bool _actualLabelVisible;
		private string _noMatchesFoundLabel;
		private string _actualNoMatchesFoundLabel;
		private string _noMatchesFoundLabelBackgroundColor;
		private string _actualNoMatchesFoundLabelBackgroundColor;
		private string _noMatchesFoundLabelTextColor;
		private string _actualNoMatchesFoundLabelTextColor;
		private string _noMatchesFoundLabelFontFamily;
		private double _noMatchesFoundLabelFontSize = 14.0;
		private string _noMatchesFoundLabelFontStyle;
		private string _noMatchesFoundLabelFontWeight;
		private string _placeholder;
		private string _textColor;
		private string _actualTextColor;
		private string _fontFamily;
		private double _fontSize = 14.0;
		private string _fontStyle;
		private string _fontWeight;
		private string _underlineColor;
		private string _actualUnderlineColor;
		private double _underlineOpacity;
		private double _actualUnderlineOpacity;
		private string _underlineRippleColor;
		private string _actualUnderlineRippleColor;
		private double _underlineRippleOpacity;
		private double _actualUnderlineRippleOpacity;
		private double _underlineRippleWidth;
		private double _actualUnderlineRippleWidth;
		private double _underlineWidth;
		private double _actualUnderlineWidth;
		private bool _allowFilter;
		private string _textField;
		private string _text;
		private string[] _valueField;
		private string[] _actualValueField;
		private object _value;
		private bool _isFixed;
		private bool _openAsChild;
		private bool _useTopLayer;
		private string _gotFocusRef;
		private string _gotFocusScript;
		private EventCallback<IgbComboEditorGotFocusEventArgs>? _gotFocus;
		private string _lostFocusRef;
		private string _lostFocusScript;
		private EventCallback<IgbComboEditorLostFocusEventArgs>? _lostFocus;
		private string _textValueChangedRef;
		private string _textValueChangedScript;
		private EventCallback<IgbComboEditorTextChangedEventArgs>? _textValueChanged;
		private string _selectedValueChangedRef;
		private string _selectedValueChangedScript;
		private EventCallback<IgbComboEditorValueChangedEventArgs>? _selectedValueChanged;
		private string _keyDownRef;
		private string _keyDownScript;
		private EventCallback<IgbKeyEventArgs>? _keyDown;
		private string _changeRef;
		private string _changeScript;
		private EventCallback<IgbInputChangeEventArgs>? _change;
		private string _changingRef;
		private string _changingScript;
		private EventCallback<IgbInputChangeEventArgs>? _changing;
		private string _textChangedRef;
		private string _textChangedScript;
		private EventCallback<string>? _TextChanged;
		private string _valueChangedRef;
		private string _valueChangedScript;
		private EventCallback<object>? _ValueChanged;
		[Parameter]
		public string[] Fields { get { return _fields; } set { if(!(_fields == value) || !IsPropDirty("Fields")) { MarkPropDirty("Fields"); } _fields = value; } }
		[Parameter]
		public string BackgroundColor { get { return _backgroundColor; } set { if(!(_backgroundColor == value) || !IsPropDirty("BackgroundColor")) { MarkPropDirty("BackgroundColor"); } _backgroundColor = value; } }
		[Parameter]
		public string ActualBackgroundColor { get { return _actualBackgroundColor; } set { if(!(_actualBackgroundColor == value) || !IsPropDirty("ActualBackgroundColor")) { MarkPropDirty("ActualBackgroundColor"); } _actualBackgroundColor = value; } }
		[Parameter]
		public BaseControlTheme BaseTheme { get { return _baseTheme; } set { if(!(_baseTheme == value) || !IsPropDirty("BaseTheme")) { MarkPropDirty("BaseTheme"); } _baseTheme = value; } }
		[Parameter]
		public BaseControlTheme ActualBaseTheme { get { return _actualBaseTheme; } set { if(!(_actualBaseTheme == value) || !IsPropDirty("ActualBaseTheme")) { MarkPropDirty("ActualBaseTheme"); } _actualBaseTheme = value; } }
		[Parameter]
		public string BorderColor { get { return _borderColor; } set { if(!(_borderColor == value) || !IsPropDirty("BorderColor")) { MarkPropDirty("BorderColor"); } _borderColor = value; } }
		[Parameter]
		public string ActualBorderColor { get { return _actualBorderColor; } set { if(!(_actualBorderColor == value) || !IsPropDirty("ActualBorderColor")) { MarkPropDirty("ActualBorderColor"); } _actualBorderColor = value; } }
		[Parameter]
		public double BorderWidth { get { return _borderWidth; } set { if(!(_borderWidth == value) || !IsPropDirty("BorderWidth")) { MarkPropDirty("BorderWidth"); } _borderWidth = value; } }
		[Parameter]
		public double ActualBorderWidth { get { return _actualBorderWidth; } set { if(!(_actualBorderWidth == value) || !IsPropDirty("ActualBorderWidth")) { MarkPropDirty("ActualBorderWidth"); } _actualBorderWidth = value; } }
		[Parameter]
		public double ContentPaddingBottom { get { return _contentPaddingBottom; } set { if(!(_contentPaddingBottom == value) || !IsPropDirty("ContentPaddingBottom")) { MarkPropDirty("ContentPaddingBottom"); } _contentPaddingBottom = value; } }
		[Parameter]
		public double ContentPaddingLeft { get { return _contentPaddingLeft; } set { if(!(_contentPaddingLeft == value) || !IsPropDirty("ContentPaddingLeft")) { MarkPropDirty("ContentPaddingLeft"); } _contentPaddingLeft = value; } }
		[Parameter]
		public double ContentPaddingRight { get { return _contentPaddingRight; } set { if(!(_contentPaddingRight == value) || !IsPropDirty("ContentPaddingRight")) { MarkPropDirty("ContentPaddingRight"); } _contentPaddingRight = value; } }
		[Parameter]
		public double ContentPaddingTop { get { return _contentPaddingTop; } set { if(!(_contentPaddingTop == value) || !IsPropDirty("ContentPaddingTop")) { MarkPropDirty("ContentPaddingTop"); } _contentPaddingTop = value; } }
		[Parameter]
		public double ActualContentPaddingBottom { get { return _actualContentPaddingBottom; } set { if(!(_actualContentPaddingBottom == value) || !IsPropDirty("ActualContentPaddingBottom")) { MarkPropDirty("ActualContentPaddingBottom"); } _actualContentPaddingBottom = value; } }
		[Parameter]
		public double ActualContentPaddingLeft { get { return _actualContentPaddingLeft; } set { if(!(_actualContentPaddingLeft == value) || !IsPropDirty("ActualContentPaddingLeft")) { MarkPropDirty("ActualContentPaddingLeft"); } _actualContentPaddingLeft = value; } }
		[Parameter]
		public double ActualContentPaddingRight { get { return _actualContentPaddingRight; } set { if(!(_actualContentPaddingRight == value) || !IsPropDirty("ActualContentPaddingRight")) { MarkPropDirty("ActualContentPaddingRight"); } _actualContentPaddingRight = value; } }
		[Parameter]
		public double ActualContentPaddingTop { get { return _actualContentPaddingTop; } set { if(!(_actualContentPaddingTop == value) || !IsPropDirty("ActualContentPaddingTop")) { MarkPropDirty("ActualContentPaddingTop"); } _actualContentPaddingTop = value; } }
		[Parameter]
		public double CornerRadiusBottomRight { get { return _cornerRadiusBottomRight; } set { if(!(_cornerRadiusBottomRight == value) || !IsPropDirty("CornerRadiusBottomRight")) { MarkPropDirty("CornerRadiusBottomRight"); } _cornerRadiusBottomRight = value; } }
		[Parameter]
		public double CornerRadiusBottomLeft { get { return _cornerRadiusBottomLeft; } set { if(!(_cornerRadiusBottomLeft == value) || !IsPropDirty("CornerRadiusBottomLeft")) { MarkPropDirty("CornerRadiusBottomLeft"); } _cornerRadiusBottomLeft = value; } }
		[Parameter]
		public double CornerRadiusTopLeft { get { return _cornerRadiusTopLeft; } set { if(!(_cornerRadiusTopLeft == value) || !IsPropDirty("CornerRadiusTopLeft")) { MarkPropDirty("CornerRadiusTopLeft"); } _cornerRadiusTopLeft = value; } }
		[Parameter]
		public double CornerRadiusTopRight { get { return _cornerRadiusTopRight; } set { if(!(_cornerRadiusTopRight == value) || !IsPropDirty("CornerRadiusTopRight")) { MarkPropDirty("CornerRadiusTopRight"); } _cornerRadiusTopRight = value; } }
		[Parameter]
		public double ActualCornerRadiusBottomRight { get { return _actualCornerRadiusBottomRight; } set { if(!(_actualCornerRadiusBottomRight == value) || !IsPropDirty("ActualCornerRadiusBottomRight")) { MarkPropDirty("ActualCornerRadiusBottomRight"); } _actualCornerRadiusBottomRight = value; } }
		[Parameter]
		public double ActualCornerRadiusBottomLeft { get { return _actualCornerRadiusBottomLeft; } set { if(!(_actualCornerRadiusBottomLeft == value) || !IsPropDirty("ActualCornerRadiusBottomLeft")) { MarkPropDirty("ActualCornerRadiusBottomLeft"); } _actualCornerRadiusBottomLeft = value; } }
		[Parameter]
		public double ActualCornerRadiusTopLeft { get { return _actualCornerRadiusTopLeft; } set { if(!(_actualCornerRadiusTopLeft == value) || !IsPropDirty("ActualCornerRadiusTopLeft")) { MarkPropDirty("ActualCornerRadiusTopLeft"); } _actualCornerRadiusTopLeft = value; } }
		[Parameter]
		public double ActualCornerRadiusTopRight { get { return _actualCornerRadiusTopRight; } set { if(!(_actualCornerRadiusTopRight == value) || !IsPropDirty("ActualCornerRadiusTopRight")) { MarkPropDirty("ActualCornerRadiusTopRight"); } _actualCornerRadiusTopRight = value; } }
		[Parameter]
		public string[] DataSourceDesiredProperties { get { return _dataSourceDesiredProperties; } set { if(!(_dataSourceDesiredProperties == value) || !IsPropDirty("DataSourceDesiredProperties")) { MarkPropDirty("DataSourceDesiredProperties"); } _dataSourceDesiredProperties = value; } }
		[Parameter]
		public ControlDisplayDensity Density { get { return _density; } set { if(!(_density == value) || !IsPropDirty("Density")) { MarkPropDirty("Density"); } _density = value; } }
		[Parameter]
		public ControlDisplayDensity ActualDensity { get { return _actualDensity; } set { if(!(_actualDensity == value) || !IsPropDirty("ActualDensity")) { MarkPropDirty("ActualDensity"); } _actualDensity = value; } }
		[Parameter]
		public bool DropDownButtonVisible { get { return _dropDownButtonVisible; } set { if(!(_dropDownButtonVisible == value) || !IsPropDirty("DropDownButtonVisible")) { MarkPropDirty("DropDownButtonVisible"); } _dropDownButtonVisible = value; } }
		[Parameter]
		public string FocusBorderColor { get { return _focusBorderColor; } set { if(!(_focusBorderColor == value) || !IsPropDirty("FocusBorderColor")) { MarkPropDirty("FocusBorderColor"); } _focusBorderColor = value; } }
		[Parameter]
		public string ActualFocusBorderColor { get { return _actualFocusBorderColor; } set { if(!(_actualFocusBorderColor == value) || !IsPropDirty("ActualFocusBorderColor")) { MarkPropDirty("ActualFocusBorderColor"); } _actualFocusBorderColor = value; } }
		[Parameter]
		public double FocusBorderWidth { get { return _focusBorderWidth; } set { if(!(_focusBorderWidth == value) || !IsPropDirty("FocusBorderWidth")) { MarkPropDirty("FocusBorderWidth"); } _focusBorderWidth = value; } }
		[Parameter]
		public double ActualFocusBorderWidth { get { return _actualFocusBorderWidth; } set { if(!(_actualFocusBorderWidth == value) || !IsPropDirty("ActualFocusBorderWidth")) { MarkPropDirty("ActualFocusBorderWidth"); } _actualFocusBorderWidth = value; } }
		[Parameter]
		public string FocusUnderlineColor { get { return _focusUnderlineColor; } set { if(!(_focusUnderlineColor == value) || !IsPropDirty("FocusUnderlineColor")) { MarkPropDirty("FocusUnderlineColor"); } _focusUnderlineColor = value; } }
		[Parameter]
		public string ActualFocusUnderlineColor { get { return _actualFocusUnderlineColor; } set { if(!(_actualFocusUnderlineColor == value) || !IsPropDirty("ActualFocusUnderlineColor")) { MarkPropDirty("ActualFocusUnderlineColor"); } _actualFocusUnderlineColor = value; } }
		[Parameter]
		public double FocusUnderlineOpacity { get { return _focusUnderlineOpacity; } set { if(!(_focusUnderlineOpacity == value) || !IsPropDirty("FocusUnderlineOpacity")) { MarkPropDirty("FocusUnderlineOpacity"); } _focusUnderlineOpacity = value; } }
		[Parameter]
		public double ActualFocusUnderlineOpacity { get { return _actualFocusUnderlineOpacity; } set { if(!(_actualFocusUnderlineOpacity == value) || !IsPropDirty("ActualFocusUnderlineOpacity")) { MarkPropDirty("ActualFocusUnderlineOpacity"); } _actualFocusUnderlineOpacity = value; } }
		[Parameter]
		public double FocusUnderlineRippleOpacity { get { return _focusUnderlineRippleOpacity; } set { if(!(_focusUnderlineRippleOpacity == value) || !IsPropDirty("FocusUnderlineRippleOpacity")) { MarkPropDirty("FocusUnderlineRippleOpacity"); } _focusUnderlineRippleOpacity = value; } }
		[Parameter]
		public double ActualFocusUnderlineRippleOpacity { get { return _actualFocusUnderlineRippleOpacity; } set { if(!(_actualFocusUnderlineRippleOpacity == value) || !IsPropDirty("ActualFocusUnderlineRippleOpacity")) { MarkPropDirty("ActualFocusUnderlineRippleOpacity"); } _actualFocusUnderlineRippleOpacity = value; } }
		[Parameter]
		public string HoverUnderlineColor { get { return _hoverUnderlineColor; } set { if(!(_hoverUnderlineColor == value) || !IsPropDirty("HoverUnderlineColor")) { MarkPropDirty("HoverUnderlineColor"); } _hoverUnderlineColor = value; } }
		[Parameter]
		public string ActualHoverUnderlineColor { get { return _actualHoverUnderlineColor; } set { if(!(_actualHoverUnderlineColor == value) || !IsPropDirty("ActualHoverUnderlineColor")) { MarkPropDirty("ActualHoverUnderlineColor"); } _actualHoverUnderlineColor = value; } }
		[Parameter]
		public double HoverUnderlineOpacity { get { return _hoverUnderlineOpacity; } set { if(!(_hoverUnderlineOpacity == value) || !IsPropDirty("HoverUnderlineOpacity")) { MarkPropDirty("HoverUnderlineOpacity"); } _hoverUnderlineOpacity = value; } }
		[Parameter]
		public double ActualHoverUnderlineOpacity { get { return _actualHoverUnderlineOpacity; } set { if(!(_actualHoverUnderlineOpacity == value) || !IsPropDirty("ActualHoverUnderlineOpacity")) { MarkPropDirty("ActualHoverUnderlineOpacity"); } _actualHoverUnderlineOpacity = value; } }
		[Parameter]
		public double HoverUnderlineWidth { get { return _hoverUnderlineWidth; } set { if(!(_hoverUnderlineWidth == value) || !IsPropDirty("HoverUnderlineWidth")) { MarkPropDirty("HoverUnderlineWidth"); } _hoverUnderlineWidth = value; } }
		[Parameter]
		public double ActualHoverUnderlineWidth { get { return _actualHoverUnderlineWidth; } set { if(!(_actualHoverUnderlineWidth == value) || !IsPropDirty("ActualHoverUnderlineWidth")) { MarkPropDirty("ActualHoverUnderlineWidth"); } _actualHoverUnderlineWidth = value; } }
		[Parameter]
		public object DataSource { get { return _dataSource; } set { var old = _dataSource; if(!(old == value) || !IsPropDirty("DataSource")){ MarkPropDirty("DataSource"); _dataSource = value; OnRefChanged("DataSource", old, value, false, false, (refName, old, newValue) => { _dataSourceRef = refName; MarkPropDirty("DataSourceRef"); }); } } }
		[Parameter]
		public string DataSourceScript { get { return _dataSourceScript; } set { var old = _dataSourceScript; if(!(old == value) || !IsPropDirty("DataSource")) { MarkPropDirty("DataSource"); OnRefChanged("DataSource", old, value, true, false, (refName, old, newValue) => { _dataSourceRef = refName; MarkPropDirty("DataSourceRef"); }); } } }
		[Parameter]
		public string Label { get { return _label; } set { if(!(_label == value) || !IsPropDirty("Label")) { MarkPropDirty("Label"); } _label = value; } }
		[Parameter]
		public string LabelTextColor { get { return _labelTextColor; } set { if(!(_labelTextColor == value) || !IsPropDirty("LabelTextColor")) { MarkPropDirty("LabelTextColor"); } _labelTextColor = value; } }
		[Parameter]
		public string ActualLabelTextColor { get { return _actualLabelTextColor; } set { if(!(_actualLabelTextColor == value) || !IsPropDirty("ActualLabelTextColor")) { MarkPropDirty("ActualLabelTextColor"); } _actualLabelTextColor = value; } }
		[Parameter]
		public string LabelFontFamily { get { return _labelFontFamily; } set { _labelFontFamily = value; MarkPropDirty("LabelFontFamily"); } }
		[Parameter]
		public double LabelFontSize { get { return _labelFontSize; } set { _labelFontSize = value; MarkPropDirty("LabelFontSize"); } }
		[Parameter]
		public string LabelFontStyle { get { return _labelFontStyle; } set { _labelFontStyle = value; MarkPropDirty("LabelFontStyle"); } }
		[Parameter]
		public string LabelFontWeight { get { return _labelFontWeight; } set { _labelFontWeight = value; MarkPropDirty("LabelFontWeight"); } }
		[Parameter]
		public bool ActualLabelVisible { get { return _actualLabelVisible; } set { if(!(_actualLabelVisible == value) || !IsPropDirty("ActualLabelVisible")) { MarkPropDirty("ActualLabelVisible"); } _actualLabelVisible = value; } }
		[Parameter]
		public string NoMatchesFoundLabel { get { return _noMatchesFoundLabel; } set { if(!(_noMatchesFoundLabel == value) || !IsPropDirty("NoMatchesFoundLabel")) { MarkPropDirty("NoMatchesFoundLabel"); } _noMatchesFoundLabel = value; } }
		[Parameter]
		public string ActualNoMatchesFoundLabel { get { return _actualNoMatchesFoundLabel; } set { if(!(_actualNoMatchesFoundLabel == value) || !IsPropDirty("ActualNoMatchesFoundLabel")) { MarkPropDirty("ActualNoMatchesFoundLabel"); } _actualNoMatchesFoundLabel = value; } }
		[Parameter]
		public string NoMatchesFoundLabelBackgroundColor { get { return _noMatchesFoundLabelBackgroundColor; } set { if(!(_noMatchesFoundLabelBackgroundColor == value) || !IsPropDirty("NoMatchesFoundLabelBackgroundColor")) { MarkPropDirty("NoMatchesFoundLabelBackgroundColor"); } _noMatchesFoundLabelBackgroundColor = value; } }
		[Parameter]
		public string ActualNoMatchesFoundLabelBackgroundColor { get { return _actualNoMatchesFoundLabelBackgroundColor; } set { if(!(_actualNoMatchesFoundLabelBackgroundColor == value) || !IsPropDirty("ActualNoMatchesFoundLabelBackgroundColor")) { MarkPropDirty("ActualNoMatchesFoundLabelBackgroundColor"); } _actualNoMatchesFoundLabelBackgroundColor = value; } }
		[Parameter]
		public string NoMatchesFoundLabelTextColor { get { return _noMatchesFoundLabelTextColor; } set { if(!(_noMatchesFoundLabelTextColor == value) || !IsPropDirty("NoMatchesFoundLabelTextColor")) { MarkPropDirty("NoMatchesFoundLabelTextColor"); } _noMatchesFoundLabelTextColor = value; } }
		[Parameter]
		public string ActualNoMatchesFoundLabelTextColor { get { return _actualNoMatchesFoundLabelTextColor; } set { if(!(_actualNoMatchesFoundLabelTextColor == value) || !IsPropDirty("ActualNoMatchesFoundLabelTextColor")) { MarkPropDirty("ActualNoMatchesFoundLabelTextColor"); } _actualNoMatchesFoundLabelTextColor = value; } }
		[Parameter]
		public string NoMatchesFoundLabelFontFamily { get { return _noMatchesFoundLabelFontFamily; } set { _noMatchesFoundLabelFontFamily = value; MarkPropDirty("NoMatchesFoundLabelFontFamily"); } }
		[Parameter]
		public double NoMatchesFoundLabelFontSize { get { return _noMatchesFoundLabelFontSize; } set { _noMatchesFoundLabelFontSize = value; MarkPropDirty("NoMatchesFoundLabelFontSize"); } }
		[Parameter]
		public string NoMatchesFoundLabelFontStyle { get { return _noMatchesFoundLabelFontStyle; } set { _noMatchesFoundLabelFontStyle = value; MarkPropDirty("NoMatchesFoundLabelFontStyle"); } }
		[Parameter]
		public string NoMatchesFoundLabelFontWeight { get { return _noMatchesFoundLabelFontWeight; } set { _noMatchesFoundLabelFontWeight = value; MarkPropDirty("NoMatchesFoundLabelFontWeight"); } }
		[Parameter]
		public string Placeholder { get { return _placeholder; } set { if(!(_placeholder == value) || !IsPropDirty("Placeholder")) { MarkPropDirty("Placeholder"); } _placeholder = value; } }
		[Parameter]
		public string TextColor { get { return _textColor; } set { if(!(_textColor == value) || !IsPropDirty("TextColor")) { MarkPropDirty("TextColor"); } _textColor = value; } }
		[Parameter]
		public string ActualTextColor { get { return _actualTextColor; } set { if(!(_actualTextColor == value) || !IsPropDirty("ActualTextColor")) { MarkPropDirty("ActualTextColor"); } _actualTextColor = value; } }
		[Parameter]
		public string FontFamily { get { return _fontFamily; } set { _fontFamily = value; MarkPropDirty("FontFamily"); } }
		[Parameter]
		public double FontSize { get { return _fontSize; } set { _fontSize = value; MarkPropDirty("FontSize"); } }
		[Parameter]
		public string FontStyle { get { return _fontStyle; } set { _fontStyle = value; MarkPropDirty("FontStyle"); } }
		[Parameter]
		public string FontWeight { get { return _fontWeight; } set { _fontWeight = value; MarkPropDirty("FontWeight"); } }
		[Parameter]
		public string UnderlineColor { get { return _underlineColor; } set { if(!(_underlineColor == value) || !IsPropDirty("UnderlineColor")) { MarkPropDirty("UnderlineColor"); } _underlineColor = value; } }
		[Parameter]
		public string ActualUnderlineColor { get { return _actualUnderlineColor; } set { if(!(_actualUnderlineColor == value) || !IsPropDirty("ActualUnderlineColor")) { MarkPropDirty("ActualUnderlineColor"); } _actualUnderlineColor = value; } }
		[Parameter]
		public double UnderlineOpacity { get { return _underlineOpacity; } set { if(!(_underlineOpacity == value) || !IsPropDirty("UnderlineOpacity")) { MarkPropDirty("UnderlineOpacity"); } _underlineOpacity = value; } }
		[Parameter]
		public double ActualUnderlineOpacity { get { return _actualUnderlineOpacity; } set { if(!(_actualUnderlineOpacity == value) || !IsPropDirty("ActualUnderlineOpacity")) { MarkPropDirty("ActualUnderlineOpacity"); } _actualUnderlineOpacity = value; } }
		[Parameter]
		public string UnderlineRippleColor { get { return _underlineRippleColor; } set { if(!(_underlineRippleColor == value) || !IsPropDirty("UnderlineRippleColor")) { MarkPropDirty("UnderlineRippleColor"); } _underlineRippleColor = value; } }
		[Parameter]
		public string ActualUnderlineRippleColor { get { return _actualUnderlineRippleColor; } set { if(!(_actualUnderlineRippleColor == value) || !IsPropDirty("ActualUnderlineRippleColor")) { MarkPropDirty("ActualUnderlineRippleColor"); } _actualUnderlineRippleColor = value; } }
		[Parameter]
		public double UnderlineRippleOpacity { get { return _underlineRippleOpacity; } set { if(!(_underlineRippleOpacity == value) || !IsPropDirty("UnderlineRippleOpacity")) { MarkPropDirty("UnderlineRippleOpacity"); } _underlineRippleOpacity = value; } }
		[Parameter]
		public double ActualUnderlineRippleOpacity { get { return _actualUnderlineRippleOpacity; } set { if(!(_actualUnderlineRippleOpacity == value) || !IsPropDirty("ActualUnderlineRippleOpacity")) { MarkPropDirty("ActualUnderlineRippleOpacity"); } _actualUnderlineRippleOpacity = value; } }
		[Parameter]
		public double UnderlineRippleWidth { get { return _underlineRippleWidth; } set { if(!(_underlineRippleWidth == value) || !IsPropDirty("UnderlineRippleWidth")) { MarkPropDirty("UnderlineRippleWidth"); } _underlineRippleWidth = value; } }
		[Parameter]
		public double ActualUnderlineRippleWidth { get { return _actualUnderlineRippleWidth; } set { if(!(_actualUnderlineRippleWidth == value) || !IsPropDirty("ActualUnderlineRippleWidth")) { MarkPropDirty("ActualUnderlineRippleWidth"); } _actualUnderlineRippleWidth = value; } }
		[Parameter]
		public double UnderlineWidth { get { return _underlineWidth; } set { if(!(_underlineWidth == value) || !IsPropDirty("UnderlineWidth")) { MarkPropDirty("UnderlineWidth"); } _underlineWidth = value; } }
		[Parameter]
		public double ActualUnderlineWidth { get { return _actualUnderlineWidth; } set { if(!(_actualUnderlineWidth == value) || !IsPropDirty("ActualUnderlineWidth")) { MarkPropDirty("ActualUnderlineWidth"); } _actualUnderlineWidth = value; } }
		[Parameter]
		public bool AllowFilter { get { return _allowFilter; } set { if(!(_allowFilter == value) || !IsPropDirty("AllowFilter")) { MarkPropDirty("AllowFilter"); } _allowFilter = value; } }
		[Parameter]
		public string TextField { get { return _textField; } set { if(!(_textField == value) || !IsPropDirty("TextField")) { MarkPropDirty("TextField"); } _textField = value; } }
		[Parameter]
		public string Text { get { return _text; } set { if(!(_text == value) || !IsPropDirty("Text")) { MarkPropDirty("Text"); } _text = value; } }
		public async Task<string> GetCurrentTextAsync()
		{
			object r = await InvokeMethod("p:Text", new object[] {}, new string[] {}, null);
			return ReturnToString(r);
		}

		public string GetCurrentText()
		{
			object r = InvokeMethodSync("p:Text", new object[] {}, new string[] {}, null);
			return ReturnToString(r);
		}

		[Parameter]
		public string[] ValueField { get { return _valueField; } set { if(!(_valueField == value) || !IsPropDirty("ValueField")) { MarkPropDirty("ValueField"); } _valueField = value; } }
		[Parameter]
		public string[] ActualValueField { get { return _actualValueField; } set { if(!(_actualValueField == value) || !IsPropDirty("ActualValueField")) { MarkPropDirty("ActualValueField"); } _actualValueField = value; } }
		[Parameter]
		public object Value { get { return _value; } set { if(!(_value == value) || !IsPropDirty("Value")) { MarkPropDirty("Value"); } _value = value; } }
		public async Task<object> GetCurrentValueAsync()
		{
			object r = await InvokeMethod("p:Value", new object[] {}, new string[] {}, null);
			return ReturnToPrimitive(r);
		}

		public object GetCurrentValue()
		{
			object r = InvokeMethodSync("p:Value", new object[] {}, new string[] {}, null);
			return ReturnToPrimitive(r);
		}

		[Parameter]
		public bool IsFixed { get { return _isFixed; } set { if(!(_isFixed == value) || !IsPropDirty("IsFixed")) { MarkPropDirty("IsFixed"); } _isFixed = value; } }
		[Parameter]
		public bool OpenAsChild { get { return _openAsChild; } set { if(!(_openAsChild == value) || !IsPropDirty("OpenAsChild")) { MarkPropDirty("OpenAsChild"); } _openAsChild = value; } }
		[Parameter]
		public bool UseTopLayer { get { return _useTopLayer; } set { if(!(_useTopLayer == value) || !IsPropDirty("UseTopLayer")) { MarkPropDirty("UseTopLayer"); } _useTopLayer = value; } }

		public override object FindByName(string name)
		{
			var findInBase = base.FindByName(name);

			if(findInBase != null)
			{
				return findInBase;
			}

			object findInThis = null;

			if(findInThis != null)
			{
				return findInThis;
			}

			return null;

		}

		public async Task CloseUpAsync()
		{
			await InvokeMethod("closeUp", new object[] {}, new string[] {}, null);
		}

		public void CloseUp()
		{
			InvokeMethodSync("closeUp", new object[] {}, new string[] {}, null);
		}


		public async Task DropDownAsync()
		{
			await InvokeMethod("dropDown", new object[] {}, new string[] {}, null);
		}

		public void DropDown()
		{
			InvokeMethodSync("dropDown", new object[] {}, new string[] {}, null);
		}


		public async Task SelectAsync()
		{
			await InvokeMethod("select", new object[] {}, new string[] {}, null);
		}

		public void Select()
		{
			InvokeMethodSync("select", new object[] {}, new string[] {}, null);
		}


		public async Task<object> ExportVisualModelAsync()
		{
			object r = await InvokeMethod("exportVisualModel", new object[] {}, new string[] {}, null);
			if(r==null) { return null; }
			object ret = this.ReturnToObject<object>(r);
			if(ret==null) { return null; }
			return ret;
		}

		public object ExportVisualModel()
		{
			object r = InvokeMethodSync("exportVisualModel", new object[] {}, new string[] {}, null);
			if(r==null) { return null; }
			object ret = this.ReturnToObject<object>(r);
			if(ret==null) { return null; }
			return ret;
		}


		public async Task<string> ExportSerializedVisualModelAsync()
		{
			object r = await InvokeMethod("exportSerializedVisualModel", new object[] {}, new string[] {}, null);
			return ReturnToString(r);
		}

		public string ExportSerializedVisualModel()
		{
			object r = InvokeMethodSync("exportSerializedVisualModel", new object[] {}, new string[] {}, null);
			return ReturnToString(r);
		}


		public async Task SelectGridRowAsync(int index)
		{
			await InvokeMethod("selectGridRow", new object[] {index}, new string[] {"Number"}, null);
		}

		public void SelectGridRow(int index)
		{
			InvokeMethodSync("selectGridRow", new object[] {index}, new string[] {"Number"}, null);
		}


		public async Task VerifyDisplayTextAsync()
		{
			await InvokeMethod("verifyDisplayText", new object[] {}, new string[] {}, null);
		}

		public void VerifyDisplayText()
		{
			InvokeMethodSync("verifyDisplayText", new object[] {}, new string[] {}, null);
		}


		public async Task EnableDisableFilteringAsync(bool allowFilter)
		{
			await InvokeMethod("enableDisableFiltering", new object[] {BooleanToString(allowFilter)}, new string[] {"bool"}, null);
		}

		public void EnableDisableFiltering(bool allowFilter)
		{
			InvokeMethodSync("enableDisableFiltering", new object[] {BooleanToString(allowFilter)}, new string[] {"bool"}, null);
		}


		[Parameter]
		public string GotFocusScript
		{
			get { return _gotFocusScript; }
			set
			{
				OnRefChanged("GotFocus", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_gotFocusRef = refName;
					MarkPropDirty("GotFocusRef");
				});
			}
		}
		[Parameter]
		public EventCallback<IgbComboEditorGotFocusEventArgs> GotFocus
		{
			get
			{
				if(!_gotFocus.HasValue) { return EventCallback<IgbComboEditorGotFocusEventArgs>.Empty; }
				return _gotFocus.Value;
			}
			set
			{
				if(!value.Equals(EventCallback<IgbComboEditorGotFocusEventArgs>.Empty))
				{
					if(!BaseRendererControl.CompareEventCallbacks(value, _gotFocus, ref eventCallbacksCache))
					{
						_gotFocus = value;
						SetHandler(Name, "GotFocus", value, (IgbComboEditorGotFocusEventArgs args) => {}); 
						OnRefChanged("GotFocus", null, "event:::GotFocus", true, false,
						(refName, oldValue, newValue) => { _gotFocusRef = refName; MarkPropDirty("GotFocusRef"); });
					}
				}
				else
				{
					_gotFocus = null;
					SetHandler<IgbComboEditorGotFocusEventArgs>(Name, "GotFocus", null, null); 
					OnRefChanged("GotFocus", null, null, true, false,
						(refName, oldValue, newValue) => { _gotFocusRef = null; MarkPropDirty("GotFocusRef"); });
				}
			}
		}

		[Parameter]
		public string LostFocusScript
		{
			get { return _lostFocusScript; }
			set
			{
				OnRefChanged("LostFocus", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_lostFocusRef = refName;
					MarkPropDirty("LostFocusRef");
				});
			}
		}
		[Parameter]
		public EventCallback<IgbComboEditorLostFocusEventArgs> LostFocus
		{
			get
			{
				if(!_lostFocus.HasValue) { return EventCallback<IgbComboEditorLostFocusEventArgs>.Empty; }
				return _lostFocus.Value;
			}
			set
			{
				if(!value.Equals(EventCallback<IgbComboEditorLostFocusEventArgs>.Empty))
				{
					if(!BaseRendererControl.CompareEventCallbacks(value, _lostFocus, ref eventCallbacksCache))
					{
						_lostFocus = value;
						SetHandler(Name, "LostFocus", value, (IgbComboEditorLostFocusEventArgs args) => {}); 
						OnRefChanged("LostFocus", null, "event:::LostFocus", true, false,
						(refName, oldValue, newValue) => { _lostFocusRef = refName; MarkPropDirty("LostFocusRef"); });
					}
				}
				else
				{
					_lostFocus = null;
					SetHandler<IgbComboEditorLostFocusEventArgs>(Name, "LostFocus", null, null); 
					OnRefChanged("LostFocus", null, null, true, false,
						(refName, oldValue, newValue) => { _lostFocusRef = null; MarkPropDirty("LostFocusRef"); });
				}
			}
		}

		[Parameter]
		public string TextValueChangedScript
		{
			get { return _textValueChangedScript; }
			set
			{
				OnRefChanged("TextValueChanged", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_textValueChangedRef = refName;
					MarkPropDirty("TextValueChangedRef");
				});
			}
		}
		[Parameter]
		public EventCallback<IgbComboEditorTextChangedEventArgs> TextValueChanged
		{
			get
			{
				if(!_textValueChanged.HasValue) { return EventCallback<IgbComboEditorTextChangedEventArgs>.Empty; }
				return _textValueChanged.Value;
			}
			set
			{
				if(!value.Equals(EventCallback<IgbComboEditorTextChangedEventArgs>.Empty))
				{
					if(!BaseRendererControl.CompareEventCallbacks(value, _textValueChanged, ref eventCallbacksCache))
					{
						_textValueChanged = value;
						SetHandler(Name, "TextValueChanged", value, (IgbComboEditorTextChangedEventArgs args) => {}); 
						OnRefChanged("TextValueChanged", null, "event:::TextValueChanged", true, false,
						(refName, oldValue, newValue) => { _textValueChangedRef = refName; MarkPropDirty("TextValueChangedRef"); });
					}
				}
				else
				{
					_textValueChanged = null;
					SetHandler<IgbComboEditorTextChangedEventArgs>(Name, "TextValueChanged", null, null); 
					OnRefChanged("TextValueChanged", null, null, true, false,
						(refName, oldValue, newValue) => { _textValueChangedRef = null; MarkPropDirty("TextValueChangedRef"); });
				}
			}
		}

		[Parameter]
		public string SelectedValueChangedScript
		{
			get { return _selectedValueChangedScript; }
			set
			{
				OnRefChanged("SelectedValueChanged", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_selectedValueChangedRef = refName;
					MarkPropDirty("SelectedValueChangedRef");
				});
			}
		}
		[Parameter]
		public EventCallback<IgbComboEditorValueChangedEventArgs> SelectedValueChanged
		{
			get
			{
				if(!_selectedValueChanged.HasValue) { return EventCallback<IgbComboEditorValueChangedEventArgs>.Empty; }
				return _selectedValueChanged.Value;
			}
			set
			{
				if(!value.Equals(EventCallback<IgbComboEditorValueChangedEventArgs>.Empty))
				{
					if(!BaseRendererControl.CompareEventCallbacks(value, _selectedValueChanged, ref eventCallbacksCache))
					{
						_selectedValueChanged = value;
						SetHandler(Name, "SelectedValueChanged", value, (IgbComboEditorValueChangedEventArgs args) => {}); 
						OnRefChanged("SelectedValueChanged", null, "event:::SelectedValueChanged", true, false,
						(refName, oldValue, newValue) => { _selectedValueChangedRef = refName; MarkPropDirty("SelectedValueChangedRef"); });
					}
				}
				else
				{
					_selectedValueChanged = null;
					SetHandler<IgbComboEditorValueChangedEventArgs>(Name, "SelectedValueChanged", null, null); 
					OnRefChanged("SelectedValueChanged", null, null, true, false,
						(refName, oldValue, newValue) => { _selectedValueChangedRef = null; MarkPropDirty("SelectedValueChangedRef"); });
				}
			}
		}

		[Parameter]
		public string KeyDownScript
		{
			get { return _keyDownScript; }
			set
			{
				OnRefChanged("KeyDown", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_keyDownRef = refName;
					MarkPropDirty("KeyDownRef");
				});
			}
		}
		[Parameter]
		public EventCallback<IgbKeyEventArgs> KeyDown
		{
			get
			{
				if(!_keyDown.HasValue) { return EventCallback<IgbKeyEventArgs>.Empty; }
				return _keyDown.Value;
			}
			set
			{
				if(!value.Equals(EventCallback<IgbKeyEventArgs>.Empty))
				{
					if(!BaseRendererControl.CompareEventCallbacks(value, _keyDown, ref eventCallbacksCache))
					{
						_keyDown = value;
						SetHandler(Name, "KeyDown", value, (IgbKeyEventArgs args) => {}); 
						OnRefChanged("KeyDown", null, "event:::KeyDown", true, false,
						(refName, oldValue, newValue) => { _keyDownRef = refName; MarkPropDirty("KeyDownRef"); });
					}
				}
				else
				{
					_keyDown = null;
					SetHandler<IgbKeyEventArgs>(Name, "KeyDown", null, null); 
					OnRefChanged("KeyDown", null, null, true, false,
						(refName, oldValue, newValue) => { _keyDownRef = null; MarkPropDirty("KeyDownRef"); });
				}
			}
		}

		[Parameter]
		public string ChangeScript
		{
			get { return _changeScript; }
			set
			{
				OnRefChanged("Change", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_changeRef = refName;
					MarkPropDirty("ChangeRef");
				});
			}
		}
		[Parameter]
		public EventCallback<IgbInputChangeEventArgs> Change
		{
			get
			{
				if(!_change.HasValue) { return EventCallback<IgbInputChangeEventArgs>.Empty; }
				return _change.Value;
			}
			set
			{
				if(!value.Equals(EventCallback<IgbInputChangeEventArgs>.Empty))
				{
					if(!BaseRendererControl.CompareEventCallbacks(value, _change, ref eventCallbacksCache))
					{
						_change = value;
						SetHandler(Name, "Change", value, (IgbInputChangeEventArgs args) => {}); 
						OnRefChanged("Change", null, "event:::Change", true, false,
						(refName, oldValue, newValue) => { _changeRef = refName; MarkPropDirty("ChangeRef"); });
					}
				}
				else
				{
					_change = null;
					SetHandler<IgbInputChangeEventArgs>(Name, "Change", null, null); 
					OnRefChanged("Change", null, null, true, false,
						(refName, oldValue, newValue) => { _changeRef = null; MarkPropDirty("ChangeRef"); });
				}
			}
		}

		[Parameter]
		public string ChangingScript
		{
			get { return _changingScript; }
			set
			{
				OnRefChanged("Changing", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_changingRef = refName;
					MarkPropDirty("ChangingRef");
				});
			}
		}
		[Parameter]
		public EventCallback<IgbInputChangeEventArgs> Changing
		{
			get
			{
				if(!_changing.HasValue) { return EventCallback<IgbInputChangeEventArgs>.Empty; }
				return _changing.Value;
			}
			set
			{
				if(!value.Equals(EventCallback<IgbInputChangeEventArgs>.Empty))
				{
					if(!BaseRendererControl.CompareEventCallbacks(value, _changing, ref eventCallbacksCache))
					{
						_changing = value;
						SetHandler(Name, "Changing", value, (IgbInputChangeEventArgs args) => {}); 
						OnRefChanged("Changing", null, "event:::Changing", true, false,
						(refName, oldValue, newValue) => { _changingRef = refName; MarkPropDirty("ChangingRef"); });
					}
				}
				else
				{
					_changing = null;
					SetHandler<IgbInputChangeEventArgs>(Name, "Changing", null, null); 
					OnRefChanged("Changing", null, null, true, false,
						(refName, oldValue, newValue) => { _changingRef = null; MarkPropDirty("ChangingRef"); });
				}
			}
		}

		[Parameter]
		public string TextChangedScript
		{
			get { return _textChangedScript; }
			set
			{
				OnRefChanged("TextChange", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_textChangedRef = refName;
					MarkPropDirty("TextChangeRef");
				});
			}
		}
		[Parameter]
		public EventCallback<string> TextChanged
		{
			get
			{
				if(!_TextChanged.HasValue) { return EventCallback<string>.Empty; }
				return _TextChanged.Value;
			}
			set
			{
				if(!value.Equals(EventCallback<string>.Empty))
				{
					if(!BaseRendererControl.CompareEventCallbacks(value, _TextChanged, ref eventCallbacksCache))
					{
						_TextChanged = value;
						SetHandlerSimple(Name, "TextChange", value, (object iv) => { return ReturnToString(iv); }, (string e) => { _text = e; }); 
						OnRefChanged("TextChange", null, "event:::TextChange", true, false,
						(refName, oldValue, newValue) => { _textChangedRef = refName; MarkPropDirty("TextChangeRef"); });
					}
				}
				else
				{
					_TextChanged = null;
					SetHandlerSimple<string>(Name, "TextChange", null, (object iv) => { return ReturnToString(iv); }, null); 
					OnRefChanged("TextChange", null, null, true, false,
						(refName, oldValue, newValue) => { _textChangedRef = null; MarkPropDirty("TextChangeRef"); });
				}
			}
		}

		[Parameter]
		public string ValueChangedScript
		{
			get { return _valueChangedScript; }
			set
			{
				OnRefChanged("ValueChange", null, value, true, false, (refName, oldValue, newValue) =>
				{
					_valueChangedRef = refName;
					MarkPropDirty("ValueChangeRef");
				});
			}
		}
		[Parameter]
		public EventCallback<object> ValueChanged
		{
			get
			{
				if(!_ValueChanged.HasValue) { return EventCallback<object>.Empty; }
				return _ValueChanged.Value;
			}
			set
			{
				if(!value.Equals(EventCallback<object>.Empty))
				{
					if(!BaseRendererControl.CompareEventCallbacks(value, _ValueChanged, ref eventCallbacksCache))
					{
						_ValueChanged = value;
						SetHandlerSimple(Name, "ValueChange", value, (object iv) => { return ReturnToPrimitive(iv); }, (object e) => { _value = e; }); 
						OnRefChanged("ValueChange", null, "event:::ValueChange", true, false,
						(refName, oldValue, newValue) => { _valueChangedRef = refName; MarkPropDirty("ValueChangeRef"); });
					}
				}
				else
				{
					_ValueChanged = null;
					SetHandlerSimple<object>(Name, "ValueChange", null, (object iv) => { return ReturnToPrimitive(iv); }, null); 
					OnRefChanged("ValueChange", null, null, true, false,
						(refName, oldValue, newValue) => { _valueChangedRef = null; MarkPropDirty("ValueChangeRef"); });
				}
			}
		}



		#pragma warning restore 1591
	}
}
