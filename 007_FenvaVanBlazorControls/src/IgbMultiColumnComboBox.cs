using Microsoft.AspNetCore.Components;
using System;
using System.Linq;
using System.Dynamic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Blazor wrapper for the browser-side multi-column combo. Each setter records a dirty flag
    /// under the property's own name, and SerializeCore writes only flagged properties. A property
    /// that is never assigned is left out of the output, so the browser-side default stays in
    /// effect. The name passed to MarkPropDirty must match the one tested in SerializeCore
    /// character for character, or the value is never sent.
    /// </summary>
    public class IgbMultiColumnComboBox : BaseRendererControl
    {
        /// <summary>
        /// Starts at 0. It is written by SerializeCoreIgbMultiColumnComboBox rather than the main
        /// list, and only once the property has been assigned.
        /// </summary>
        private double _defaultColumnWidth;
        /// <summary>
        /// Gets or sets the default width of each Column. If null the fields count default width algorithm is used 
        /// </summary>
        [Parameter]
        public double DefaultColumnWidth { get => this._defaultColumnWidth; set { if(this._defaultColumnWidth != value || !IsPropDirty("DefaultColumnWidth")) {;MarkPropDirty("DefaultColumnWidth");} this._defaultColumnWidth = value; } }
        /// <summary>
        /// Returns the rendered control's type name
        /// </summary>
        public override string Type
        {
            // The base class reports this name as the rendered control's type. Changing the string
            // changes the type the base class reports for every instance.
            get
            {
                return "MultiColumnComboBox";
            }
        }
        /// <summary>
        /// Ensures the appropriate script(s) are requested
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Registration happens only when no load has been requested yet. With several combos
            // on one page, the module is registered once, not once per instance.
            if (!IgbMultiColumnComboBoxModule.IsLoadRequested(IgBlazor))
            {
                IgbMultiColumnComboBoxModule.Register(IgBlazor);
            }
        }
        /// <summary>
        /// Gets the default <see cref="ControlEventBehavior">event behavior</see> of the component.
        /// </summary>
        protected override ControlEventBehavior DefaultEventBehavior
        {
            get
            {
                // Events raised by this control use queued behavior unless the base class is told
                // otherwise.
                return ControlEventBehavior.Queued;
            }
        }
        /// <summary>
        /// 14 is only the C# side value. LabelFontSize, NoMatchesFoundLabelFontSize and FontSize
        /// are serialized only after assignment, so an unassigned size never sends 14.
        /// </summary>
        private double _labelFontSize = 14d;
        private double _noMatchesFoundLabelFontSize = 14d;
        private double _fontSize = 14d;
        /// <summary>
        /// Initializes a new instance of <see cref="IgbMultiColumnComboBox"/>.
        /// </summary>
        public IgbMultiColumnComboBox() : base()
        {
            // Hook that runs after the base constructor. It is empty here, so construction adds
            // nothing beyond the base.
            this.OnCreatedIgbMultiColumnComboBox();
        }
        private void OnCreatedIgbMultiColumnComboBox()
        {
        }

        /// <summary>
        /// Gets or sets whether the combo clear button should be visible
        /// </summary>
        [Parameter]
        public bool ShowClearButton { get => this._showClearButton; set { if(this._showClearButton != value || !IsPropDirty("ShowClearButton")) {;MarkPropDirty("ShowClearButton");} this._showClearButton = value; } }
        /// <summary>
        /// The setter marks the flag when the value differs or when the flag is not set yet. After
        /// any assignment the property is dirty, even when the value equals the current one.
        /// Assigning false on the first render therefore still sends false. A second identical
        /// assignment changes nothing because the flag is already set.
        /// </summary>
        private bool _showClearButton;
        /// <summary>
        /// Gets or sets the column names (keys) inside the columns collection which should be shown in the combo drop down. 
        /// </summary>
        [Parameter]
        public string[] Fields { get => this._fields; set { if(this._fields != value || !IsPropDirty("Fields")) {;MarkPropDirty("Fields");} this._fields = value; } }
        /// <summary>
        /// string[] is compared by reference. A new array with the same items counts as a change
        /// and is marked dirty. Changing items inside the existing array does not go through the
        /// setter and marks nothing.
        /// </summary>
        private string[] _fields;
        /// <summary>
        /// Gets or sets the background color for a component.
        /// </summary>
        [Parameter]
        public string BackgroundColor { get => this._backgroundColor; set { if(this._backgroundColor != value || !IsPropDirty("BackgroundColor")) {;MarkPropDirty("BackgroundColor");} this._backgroundColor = value; } }
        private string _backgroundColor;
        /// <summary>
        /// Gets or sets the actual background color.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public string ActualBackgroundColor { get => this._actualBackgroundColor; set { if(this._actualBackgroundColor != value || !IsPropDirty("ActualBackgroundColor")) {;MarkPropDirty("ActualBackgroundColor");} this._actualBackgroundColor = value; } }
        private string _actualBackgroundColor;
        /// <summary>
        /// Gets or sets the base theme for the component.
        /// </summary>
        [Parameter]
        public BaseControlTheme BaseTheme { get => this._baseTheme; set { if(this._baseTheme != value || !IsPropDirty("BaseTheme")) {;MarkPropDirty("BaseTheme");} this._baseTheme = value; } }
        private BaseControlTheme _baseTheme;
        /// <summary>
        /// Gets or sets the actual base theme.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public BaseControlTheme ActualBaseTheme { get => this._actualBaseTheme; set { if(this._actualBaseTheme != value || !IsPropDirty("ActualBaseTheme")) {;MarkPropDirty("ActualBaseTheme");} this._actualBaseTheme = value; } }
        private BaseControlTheme _actualBaseTheme;
        /// <summary>
        /// Gets or sets the border color for the component element.
        /// </summary>
        [Parameter]
        public string BorderColor { get => this._borderColor; set { if(this._borderColor != value || !IsPropDirty("BorderColor")) {;MarkPropDirty("BorderColor");} this._borderColor = value; } }
        private string _borderColor;
        /// <summary>
        /// Gets or sets the actual border color for the component element.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public string ActualBorderColor { get => this._actualBorderColor; set { if(this._actualBorderColor != value || !IsPropDirty("ActualBorderColor")) {;MarkPropDirty("ActualBorderColor");} this._actualBorderColor = value; } }
        private string _actualBorderColor;
        /// <summary>
        /// Gets or sets the border width for the component element.
        /// </summary>
        [Parameter]
        public double BorderWidth { get => this._borderWidth; set { if(this._borderWidth != value || !IsPropDirty("BorderWidth")) {;MarkPropDirty("BorderWidth");} this._borderWidth = value; } }
        private double _borderWidth;
        /// <summary>
        /// Gets or sets the actual border width for the component element.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualBorderWidth { get => this._actualBorderWidth; set { if(this._actualBorderWidth != value || !IsPropDirty("ActualBorderWidth")) {;MarkPropDirty("ActualBorderWidth");} this._actualBorderWidth = value; } }
        private double _actualBorderWidth;
        /// <summary>
        /// Gets or sets whether column headers should be visible 
        /// </summary>
        [Parameter]
        public bool ColumnHeadersVisible { get => this._columnHeadersVisible; set { if(this._columnHeadersVisible != value || !IsPropDirty("ColumnHeadersVisible")) {;MarkPropDirty("ColumnHeadersVisible");} this._columnHeadersVisible = value; } }
        private bool _columnHeadersVisible;
        /// <summary>
        /// Gets or sets the content bottom padding for the component element.
        /// </summary>
        [Parameter]
        public double ContentPaddingBottom { get => this._contentPaddingBottom; set { if(this._contentPaddingBottom != value || !IsPropDirty("ContentPaddingBottom")) {;MarkPropDirty("ContentPaddingBottom");} this._contentPaddingBottom = value; } }
        private double _contentPaddingBottom;
        /// <summary>
        /// Gets or sets the content left padding for the component element.
        /// </summary>
        [Parameter]
        public double ContentPaddingLeft { get => this._contentPaddingLeft; set { if(this._contentPaddingLeft != value || !IsPropDirty("ContentPaddingLeft")) {;MarkPropDirty("ContentPaddingLeft");} this._contentPaddingLeft = value; } }
        private double _contentPaddingLeft;
        /// <summary>
        /// Gets or sets the content right padding for the component element.
        /// </summary>
        [Parameter]
        public double ContentPaddingRight { get => this._contentPaddingRight; set { if(this._contentPaddingRight != value || !IsPropDirty("ContentPaddingRight")) {;MarkPropDirty("ContentPaddingRight");} this._contentPaddingRight = value; } }
        private double _contentPaddingRight;
        /// <summary>
        /// Gets or sets the content top padding for the component element.
        /// </summary>
        [Parameter]
        public double ContentPaddingTop { get => this._contentPaddingTop; set { if(this._contentPaddingTop != value || !IsPropDirty("ContentPaddingTop")) {;MarkPropDirty("ContentPaddingTop");} this._contentPaddingTop = value; } }
        private double _contentPaddingTop;
        /// <summary>
        /// Gets or sets the actual content bottom padding for the component element.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualContentPaddingBottom { get => this._actualContentPaddingBottom; set { if(this._actualContentPaddingBottom != value || !IsPropDirty("ActualContentPaddingBottom")) {;MarkPropDirty("ActualContentPaddingBottom");} this._actualContentPaddingBottom = value; } }
        private double _actualContentPaddingBottom;
        /// <summary>
        /// Gets or sets the actual content left padding for the component element.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualContentPaddingLeft { get => this._actualContentPaddingLeft; set { if(this._actualContentPaddingLeft != value || !IsPropDirty("ActualContentPaddingLeft")) {;MarkPropDirty("ActualContentPaddingLeft");} this._actualContentPaddingLeft = value; } }
        private double _actualContentPaddingLeft;
        /// <summary>
        /// Gets or sets the actual content right padding for the component element.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualContentPaddingRight { get => this._actualContentPaddingRight; set { if(this._actualContentPaddingRight != value || !IsPropDirty("ActualContentPaddingRight")) {;MarkPropDirty("ActualContentPaddingRight");} this._actualContentPaddingRight = value; } }
        private double _actualContentPaddingRight;
        /// <summary>
        /// Gets or sets the actual content top padding for the component element.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualContentPaddingTop { get => this._actualContentPaddingTop; set { if(this._actualContentPaddingTop != value || !IsPropDirty("ActualContentPaddingTop")) {;MarkPropDirty("ActualContentPaddingTop");} this._actualContentPaddingTop = value; } }
        private double _actualContentPaddingTop;
        /// <summary>
        /// Gets or sets the bottom right corner radius for the component element.
        /// </summary>
        [Parameter]
        public double CornerRadiusBottomRight { get => this._cornerRadiusBottomRight; set { if(this._cornerRadiusBottomRight != value || !IsPropDirty("CornerRadiusBottomRight")) {;MarkPropDirty("CornerRadiusBottomRight");} this._cornerRadiusBottomRight = value; } }
        private double _cornerRadiusBottomRight;
        /// <summary>
        /// Gets or sets the bottom left corner radius for the component element.
        /// </summary>
        [Parameter]
        public double CornerRadiusBottomLeft { get => this._cornerRadiusBottomLeft; set { if(this._cornerRadiusBottomLeft != value || !IsPropDirty("CornerRadiusBottomLeft")) {;MarkPropDirty("CornerRadiusBottomLeft");} this._cornerRadiusBottomLeft = value; } }
        private double _cornerRadiusBottomLeft;
        /// <summary>
        /// Gets or sets the top left corner radius for the component element.
        /// </summary>
        [Parameter]
        public double CornerRadiusTopLeft { get => this._cornerRadiusTopLeft; set { if(this._cornerRadiusTopLeft != value || !IsPropDirty("CornerRadiusTopLeft")) {;MarkPropDirty("CornerRadiusTopLeft");} this._cornerRadiusTopLeft = value; } }
        private double _cornerRadiusTopLeft;
        /// <summary>
        /// Gets or sets the top right corner radius for the component element.
        /// </summary>
        [Parameter]
        public double CornerRadiusTopRight { get => this._cornerRadiusTopRight; set { if(this._cornerRadiusTopRight != value || !IsPropDirty("CornerRadiusTopRight")) {;MarkPropDirty("CornerRadiusTopRight");} this._cornerRadiusTopRight = value; } }
        private double _cornerRadiusTopRight;
        /// <summary>
        /// Gets or sets the actual bottom right corner radius for the component element.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualCornerRadiusBottomRight { get => this._actualCornerRadiusBottomRight; set { if(this._actualCornerRadiusBottomRight != value || !IsPropDirty("ActualCornerRadiusBottomRight")) {;MarkPropDirty("ActualCornerRadiusBottomRight");} this._actualCornerRadiusBottomRight = value; } }
        private double _actualCornerRadiusBottomRight;
        /// <summary>
        /// Gets or sets the actual bottom left corner radius for the component element.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualCornerRadiusBottomLeft { get => this._actualCornerRadiusBottomLeft; set { if(this._actualCornerRadiusBottomLeft != value || !IsPropDirty("ActualCornerRadiusBottomLeft")) {;MarkPropDirty("ActualCornerRadiusBottomLeft");} this._actualCornerRadiusBottomLeft = value; } }
        private double _actualCornerRadiusBottomLeft;
        /// <summary>
        /// Gets or sets the actual top left corner radius for the component element.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualCornerRadiusTopLeft { get => this._actualCornerRadiusTopLeft; set { if(this._actualCornerRadiusTopLeft != value || !IsPropDirty("ActualCornerRadiusTopLeft")) {;MarkPropDirty("ActualCornerRadiusTopLeft");} this._actualCornerRadiusTopLeft = value; } }
        private double _actualCornerRadiusTopLeft;
        /// <summary>
        /// Gets or sets the actual top right corner radius for the component element.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualCornerRadiusTopRight { get => this._actualCornerRadiusTopRight; set { if(this._actualCornerRadiusTopRight != value || !IsPropDirty("ActualCornerRadiusTopRight")) {;MarkPropDirty("ActualCornerRadiusTopRight");} this._actualCornerRadiusTopRight = value; } }
        private double _actualCornerRadiusTopRight;
        /// <summary>
        /// Desired properties from the Data Source. This is used when executing remote paging and filtering against API endpoints. 
        /// </summary>
        [Parameter]
        public string[] DataSourceDesiredProperties { get => this._dataSourceDesiredProperties; set { if(this._dataSourceDesiredProperties != value || !IsPropDirty("DataSourceDesiredProperties")) {;MarkPropDirty("DataSourceDesiredProperties");} this._dataSourceDesiredProperties = value; } }
        /// <summary>
        /// Compared by reference, like Fields. Replace the array instead of editing it in place, or
        /// the change is not sent.
        /// </summary>
        private string[] _dataSourceDesiredProperties;
        /// <summary>
        /// Gets or sets the display density.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity Density { get => this._density; set { if(this._density != value || !IsPropDirty("Density")) {;MarkPropDirty("Density");} this._density = value; } }
        private ControlDisplayDensity _density;
        /// <summary>
        /// Gets or sets the actual display density.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public ControlDisplayDensity ActualDensity { get => this._actualDensity; set { if(this._actualDensity != value || !IsPropDirty("ActualDensity")) {;MarkPropDirty("ActualDensity");} this._actualDensity = value; } }
        private ControlDisplayDensity _actualDensity;
        /// <summary>
        /// Gets or sets the dropdown button visibility of the component.
        /// </summary>
        [Parameter]
        public bool DropDownButtonVisible { get => this._dropDownButtonVisible; set { if(this._dropDownButtonVisible != value || !IsPropDirty("DropDownButtonVisible")) {;MarkPropDirty("DropDownButtonVisible");} this._dropDownButtonVisible = value; } }
        private bool _dropDownButtonVisible;
        /// <summary>
        /// Gets or sets the focused border color for the component element.
        /// </summary>
        [Parameter]
        public string FocusBorderColor { get => this._focusBorderColor; set { if(this._focusBorderColor != value || !IsPropDirty("FocusBorderColor")) {;MarkPropDirty("FocusBorderColor");} this._focusBorderColor = value; } }
        private string _focusBorderColor;
        /// <summary>
        /// Gets or sets the actual focused border color for the component element.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public string ActualFocusBorderColor { get => this._actualFocusBorderColor; set { if(this._actualFocusBorderColor != value || !IsPropDirty("ActualFocusBorderColor")) {;MarkPropDirty("ActualFocusBorderColor");} this._actualFocusBorderColor = value; } }
        private string _actualFocusBorderColor;
        /// <summary>
        /// Gets or sets the focused border width for the component element.
        /// </summary>
        [Parameter]
        public double FocusBorderWidth { get => this._focusBorderWidth; set { if(this._focusBorderWidth != value || !IsPropDirty("FocusBorderWidth")) {;MarkPropDirty("FocusBorderWidth");} this._focusBorderWidth = value; } }
        private double _focusBorderWidth;
        /// <summary>
        /// Gets or sets the actual focused border width for the component element.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualFocusBorderWidth { get => this._actualFocusBorderWidth; set { if(this._actualFocusBorderWidth != value || !IsPropDirty("ActualFocusBorderWidth")) {;MarkPropDirty("ActualFocusBorderWidth");} this._actualFocusBorderWidth = value; } }
        private double _actualFocusBorderWidth;
        /// <summary>
        /// Specifies the color of the component's focused underline, overrides the __underlineColor__ property value.
        /// </summary>
        [Parameter]
        public string FocusUnderlineColor { get => this._focusUnderlineColor; set { if(this._focusUnderlineColor != value || !IsPropDirty("FocusUnderlineColor")) {;MarkPropDirty("FocusUnderlineColor");} this._focusUnderlineColor = value; } }
        private string _focusUnderlineColor;
        /// <summary>
        /// Specifies the actual color of the component's focused underline, overrides the __underlineColor__ property value. Setter usage is recommended if the __theme__ property is explicitly set to __none__.
        /// </summary>
        [Parameter]
        public string ActualFocusUnderlineColor { get => this._actualFocusUnderlineColor; set { if(this._actualFocusUnderlineColor != value || !IsPropDirty("ActualFocusUnderlineColor")) {;MarkPropDirty("ActualFocusUnderlineColor");} this._actualFocusUnderlineColor = value; } }
        private string _actualFocusUnderlineColor;
        /// <summary>
        /// Specifies the opacity of the component's focused underline, overrides the __underlineOpacity__ property value.
        /// </summary>
        [Parameter]
        public double FocusUnderlineOpacity { get => this._focusUnderlineOpacity; set { if(this._focusUnderlineOpacity != value || !IsPropDirty("FocusUnderlineOpacity")) {;MarkPropDirty("FocusUnderlineOpacity");} this._focusUnderlineOpacity = value; } }
        private double _focusUnderlineOpacity;
        /// <summary>
        /// Gets or sets the actual opacity of the component's focused underline, overrides the __underlineOpacity__ property value. Setter usage is recommended if the __theme__ property is explicitly set to __none__.
        /// </summary>
        [Parameter]
        public double ActualFocusUnderlineOpacity { get => this._actualFocusUnderlineOpacity; set { if(this._actualFocusUnderlineOpacity != value || !IsPropDirty("ActualFocusUnderlineOpacity")) {;MarkPropDirty("ActualFocusUnderlineOpacity");} this._actualFocusUnderlineOpacity = value; } }
        private double _actualFocusUnderlineOpacity;
        /// <summary>
        /// Specifies the opacity of the component's focused underline ripple, overrides the __underlineRippleOpacity__ property value.
        /// </summary>
        [Parameter]
        public double FocusUnderlineRippleOpacity { get => this._focusUnderlineRippleOpacity; set { if(this._focusUnderlineRippleOpacity != value || !IsPropDirty("FocusUnderlineRippleOpacity")) {;MarkPropDirty("FocusUnderlineRippleOpacity");} this._focusUnderlineRippleOpacity = value; } }
        private double _focusUnderlineRippleOpacity;
        /// <summary>
        /// Gets or sets the actual opacity of the component's focused underline ripple, overrides the __underlineRippleOpacity__ property value. Setter usage is recommended if the __theme__ property is explicitly set to __none__.
        /// </summary>
        [Parameter]
        public double ActualFocusUnderlineRippleOpacity { get => this._actualFocusUnderlineRippleOpacity; set { if(this._actualFocusUnderlineRippleOpacity != value || !IsPropDirty("ActualFocusUnderlineRippleOpacity")) {;MarkPropDirty("ActualFocusUnderlineRippleOpacity");} this._actualFocusUnderlineRippleOpacity = value; } }
        private double _actualFocusUnderlineRippleOpacity;
        /// <summary>
        /// Specifies the color of the component's hover underline, overrides the __underlineColor__ property value.
        /// </summary>
        [Parameter]
        public string HoverUnderlineColor { get => this._hoverUnderlineColor; set { if(this._hoverUnderlineColor != value || !IsPropDirty("HoverUnderlineColor")) {;MarkPropDirty("HoverUnderlineColor");} this._hoverUnderlineColor = value; } }
        private string _hoverUnderlineColor;
        /// <summary>
        /// Specifies the actual color of the component's hover underline, overrides the __underlineColor__ property value. Setter usage is recommended if the __theme__ property is explicitly set to __none__.
        /// </summary>
        [Parameter]
        public string ActualHoverUnderlineColor { get => this._actualHoverUnderlineColor; set { if(this._actualHoverUnderlineColor != value || !IsPropDirty("ActualHoverUnderlineColor")) {;MarkPropDirty("ActualHoverUnderlineColor");} this._actualHoverUnderlineColor = value; } }
        private string _actualHoverUnderlineColor;
        /// <summary>
        /// Specifies the opacity of the component's hover underline, overrides the __underlineOpacity__ property value.
        /// </summary>
        [Parameter]
        public double HoverUnderlineOpacity { get => this._hoverUnderlineOpacity; set { if(this._hoverUnderlineOpacity != value || !IsPropDirty("HoverUnderlineOpacity")) {;MarkPropDirty("HoverUnderlineOpacity");} this._hoverUnderlineOpacity = value; } }
        private double _hoverUnderlineOpacity;
        /// <summary>
        /// Gets or sets the actual opacity of the component's hover underline, overrides the __underlineOpacity__ property value. Setter usage is recommended if the __theme__ property is explicitly set to __none__.
        /// </summary>
        [Parameter]
        public double ActualHoverUnderlineOpacity { get => this._actualHoverUnderlineOpacity; set { if(this._actualHoverUnderlineOpacity != value || !IsPropDirty("ActualHoverUnderlineOpacity")) {;MarkPropDirty("ActualHoverUnderlineOpacity");} this._actualHoverUnderlineOpacity = value; } }
        private double _actualHoverUnderlineOpacity;
        /// <summary>
        /// Specifies the width for the component's hover underline.
        /// </summary>
        [Parameter]
        public double HoverUnderlineWidth { get => this._hoverUnderlineWidth; set { if(this._hoverUnderlineWidth != value || !IsPropDirty("HoverUnderlineWidth")) {;MarkPropDirty("HoverUnderlineWidth");} this._hoverUnderlineWidth = value; } }
        private double _hoverUnderlineWidth;
        /// <summary>
        /// Specifies the actual width for the component's hover underline.
        /// </summary>
        [Parameter]
        public double ActualHoverUnderlineWidth { get => this._actualHoverUnderlineWidth; set { if(this._actualHoverUnderlineWidth != value || !IsPropDirty("ActualHoverUnderlineWidth")) {;MarkPropDirty("ActualHoverUnderlineWidth");} this._actualHoverUnderlineWidth = value; } }
        private double _actualHoverUnderlineWidth;
        /// <summary>
        /// Holds the reference name that OnRefChanged reports for the bound data. SerializeCore
        /// writes this name as dataSourceRef. The data object itself is not written by
        /// SerializeCore.
        /// </summary>
        private string _dataSourceRef = null;
        private object _dataSource = null;
        /// <summary>
        /// Gets or sets the data to be bound to the grid. This property supports two-way binding.
        /// </summary>
        [Parameter]
        public object DataSource { get => this._dataSource; set 
        {
                // The old value is captured before the field changes, because OnRefChanged
                // receives both the old and the new value.
                object oldValue = this._dataSource;
                // Reference comparison. Passing the same collection instance again after the first
                // assignment skips the ref update entirely, so changes made inside that collection
                // are not re-announced by this setter.
                if(oldValue != value || !IsPropDirty("DataSource")) 
                {
                    MarkPropDirty("DataSource");
                    this._dataSource = value;
                    // The callback stores the reported ref name and flags DataSourceRef. The
                    // dataSourceRef entry goes out on the next serialization only because of that
                    // flag.
                    OnRefChanged("DataSource", oldValue, value, false, false, (string refName, object old, object newValue) => { this._dataSourceRef = refName; MarkPropDirty("DataSourceRef");});
                }
        } }
        private string _dataSourceScript = null;
         /// <summary>
        /// Gets or sets the data to be bound to the grid. This property supports two-way binding.
        /// </summary>
        [Parameter]
        public string DataSourceScript { get => this._dataSourceScript; set 
        {
                string oldValue = this._dataSourceScript;
                if(oldValue != value || !IsPropDirty("DataSource")) 
                {
                    MarkPropDirty("DataSource");
                    OnRefChanged("DataSource", oldValue, value, true, false, (string refName, object old, object newValue) => { this._dataSourceRef = refName; MarkPropDirty("DataSourceRef");});
                }
        } }
        /// <summary>
        /// Gets or sets the label text of the combo. 
        /// </summary>
        [Parameter]
        public string Label { get => this._label; set { if(this._label != value || !IsPropDirty("Label")) {;MarkPropDirty("Label");} this._label = value; } }
        private string _label;
        /// <summary>
        /// Gets or sets the label text color.  
        /// </summary>
        [Parameter]
        public string LabelTextColor { get => this._labelTextColor; set { if(this._labelTextColor != value || !IsPropDirty("LabelTextColor")) {;MarkPropDirty("LabelTextColor");} this._labelTextColor = value; } }
        private string _labelTextColor;
        /// <summary>
        /// Gets or sets the actual label text color.  
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public string ActualLabelTextColor { get => this._actualLabelTextColor; set { if(this._actualLabelTextColor != value || !IsPropDirty("ActualLabelTextColor")) {;MarkPropDirty("ActualLabelTextColor");} this._actualLabelTextColor = value; } }
        private string _actualLabelTextColor;
        /// <summary>
        /// Gets or sets the font family of the component when in pre/post input group.
        /// </summary>
        [Parameter]
        public string LabelFontFamily { get => this._labelFontFamily; set { this._labelFontFamily = value; MarkPropDirty("LabelFontFamily"); } }
        /// <summary>
        /// Unlike the color and size setters, the font setters mark the property dirty on every
        /// assignment with no comparison. The value is resent each time the parameter is set, even
        /// when unchanged.
        /// </summary>
        private string _labelFontFamily;
        /// <summary>
        /// Gets or sets the font size of the component when in pre/post input group.
        /// </summary>
        [Parameter]
        public double LabelFontSize { get => this._labelFontSize; set { this._labelFontSize = value; MarkPropDirty("LabelFontSize"); } }
        /// <summary>
        /// Gets or sets the font style of the component when in pre/post input group.
        /// </summary>
        [Parameter]
        public string LabelFontStyle { get => this._labelFontStyle; set { this._labelFontStyle = value; MarkPropDirty("LabelFontStyle"); } }
        private string _labelFontStyle;
        /// <summary>
        /// Gets or sets the font weight of the component when in pre/post input group.
        /// </summary>
        [Parameter]
        public string LabelFontWeight { get => this._labelFontWeight; set { this._labelFontWeight = value; MarkPropDirty("LabelFontWeight"); } }
        private string _labelFontWeight;
        /// <summary>
        /// Gets or sets a whether the combo should display a label. 
        /// </summary>
        [Parameter]
        public bool ActualLabelVisible { get => this._actualLabelVisible; set { if(this._actualLabelVisible != value || !IsPropDirty("ActualLabelVisible")) {;MarkPropDirty("ActualLabelVisible");} this._actualLabelVisible = value; } }
        private bool _actualLabelVisible;
        /// <summary>
        /// Gets or sets the text to be shown in the drop down list when there are no results that match a filter. 
        /// </summary>
        [Parameter]
        public string NoMatchesFoundLabel { get => this._noMatchesFoundLabel; set { if(this._noMatchesFoundLabel != value || !IsPropDirty("NoMatchesFoundLabel")) {;MarkPropDirty("NoMatchesFoundLabel");} this._noMatchesFoundLabel = value; } }
        private string _noMatchesFoundLabel;
        /// <summary>
        /// Gets or sets the actual text to be shown in the drop down list when there are no results that match a filter. 
        /// </summary>
        [Parameter]
        public string ActualNoMatchesFoundLabel { get => this._actualNoMatchesFoundLabel; set { if(this._actualNoMatchesFoundLabel != value || !IsPropDirty("ActualNoMatchesFoundLabel")) {;MarkPropDirty("ActualNoMatchesFoundLabel");} this._actualNoMatchesFoundLabel = value; } }
        private string _actualNoMatchesFoundLabel;
        /// <summary>
        /// Gets or sets the background color of the label element visible when no results are visibles. 
        /// </summary>
        [Parameter]
        public string NoMatchesFoundLabelBackgroundColor { get => this._noMatchesFoundLabelBackgroundColor; set { if(this._noMatchesFoundLabelBackgroundColor != value || !IsPropDirty("NoMatchesFoundLabelBackgroundColor")) {;MarkPropDirty("NoMatchesFoundLabelBackgroundColor");} this._noMatchesFoundLabelBackgroundColor = value; } }
        private string _noMatchesFoundLabelBackgroundColor;
        /// <summary>
        /// Gets or sets the actual background color of the label element visible when no results are visibles. 
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public string ActualNoMatchesFoundLabelBackgroundColor { get => this._actualNoMatchesFoundLabelBackgroundColor; set { if(this._actualNoMatchesFoundLabelBackgroundColor != value || !IsPropDirty("ActualNoMatchesFoundLabelBackgroundColor")) {;MarkPropDirty("ActualNoMatchesFoundLabelBackgroundColor");} this._actualNoMatchesFoundLabelBackgroundColor = value; } }
        private string _actualNoMatchesFoundLabelBackgroundColor;
        /// <summary>
        /// Gets or sets the text color of the label element visible when no results are visibles. 
        /// </summary>
        [Parameter]
        public string NoMatchesFoundLabelTextColor { get => this._noMatchesFoundLabelTextColor; set { if(this._noMatchesFoundLabelTextColor != value || !IsPropDirty("NoMatchesFoundLabelTextColor")) {;MarkPropDirty("NoMatchesFoundLabelTextColor");} this._noMatchesFoundLabelTextColor = value; } }
        private string _noMatchesFoundLabelTextColor;
        /// <summary>
        /// Gets or sets the actual text color of the label element visible when no results are visibles. 
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public string ActualNoMatchesFoundLabelTextColor { get => this._actualNoMatchesFoundLabelTextColor; set { if(this._actualNoMatchesFoundLabelTextColor != value || !IsPropDirty("ActualNoMatchesFoundLabelTextColor")) {;MarkPropDirty("ActualNoMatchesFoundLabelTextColor");} this._actualNoMatchesFoundLabelTextColor = value; } }
        private string _actualNoMatchesFoundLabelTextColor;
        /// <summary>
        /// Gets or sets the font family of the label element that is visible when there are no results. 
        /// </summary>
        [Parameter]
        public string NoMatchesFoundLabelFontFamily { get => this._noMatchesFoundLabelFontFamily; set { this._noMatchesFoundLabelFontFamily = value; MarkPropDirty("NoMatchesFoundLabelFontFamily"); } }
        private string _noMatchesFoundLabelFontFamily;
        /// <summary>
        /// Gets or sets the font size of the label element that is visible when there are no results. 
        /// </summary>
        [Parameter]
        public double NoMatchesFoundLabelFontSize { get => this._noMatchesFoundLabelFontSize; set { this._noMatchesFoundLabelFontSize = value; MarkPropDirty("NoMatchesFoundLabelFontSize"); } }
        /// <summary>
        /// Gets or sets the font style of the label element that is visible when there are no results.
        /// </summary>
        [Parameter]
        public string NoMatchesFoundLabelFontStyle { get => this._noMatchesFoundLabelFontStyle; set { this._noMatchesFoundLabelFontStyle = value; MarkPropDirty("NoMatchesFoundLabelFontStyle"); } }
        private string _noMatchesFoundLabelFontStyle;
        /// <summary>
        /// Gets or sets the font weight of the label element that is visible when there are no results.
        /// </summary>
        [Parameter]
        public string NoMatchesFoundLabelFontWeight { get => this._noMatchesFoundLabelFontWeight; set { this._noMatchesFoundLabelFontWeight = value; MarkPropDirty("NoMatchesFoundLabelFontWeight"); } }
        private string _noMatchesFoundLabelFontWeight;
        /// <summary>
        /// Gets or sets the placeholder of the combo box when its empty
        /// </summary>
        [Parameter]
        public string Placeholder { get => this._placeholder; set { if(this._placeholder != value || !IsPropDirty("Placeholder")) {;MarkPropDirty("Placeholder");} this._placeholder = value; } }
        private string _placeholder;
        /// <summary>
        /// Gets or sets whether row separator should be visible 
        /// </summary>
        [Parameter]
        public bool RowSeparatorsVisible { get => this._rowSeparatorsVisible; set { if(this._rowSeparatorsVisible != value || !IsPropDirty("RowSeparatorsVisible")) {;MarkPropDirty("RowSeparatorsVisible");} this._rowSeparatorsVisible = value; } }
        private bool _rowSeparatorsVisible;
        /// <summary>
        /// Gets or sets the text color.  
        /// </summary>
        [Parameter]
        public string TextColor { get => this._textColor; set { if(this._textColor != value || !IsPropDirty("TextColor")) {;MarkPropDirty("TextColor");} this._textColor = value; } }
        private string _textColor;
        /// <summary>
        /// Gets or sets the actual text color.  
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public string ActualTextColor { get => this._actualTextColor; set { if(this._actualTextColor != value || !IsPropDirty("ActualTextColor")) {;MarkPropDirty("ActualTextColor");} this._actualTextColor = value; } }
        private string _actualTextColor;
        /// <summary>
        /// Gets or sets the font family of the text input. This affects the font family of the component and columns values.
        /// </summary>
        [Parameter]
        public string FontFamily { get => this._fontFamily; set { this._fontFamily = value; MarkPropDirty("FontFamily"); } }
        private string _fontFamily;
        /// <summary>
        /// Gets or sets the font size of the text input. This affects the font size of the component and columns values.
        /// </summary>
        [Parameter]
        public double FontSize { get => this._fontSize; set { this._fontSize = value; MarkPropDirty("FontSize"); } }
        /// <summary>
        /// Gets or sets the font style of the text input. This affects the font style of the component and columns values.
        /// </summary>
        [Parameter]
        public string FontStyle { get => this._fontStyle; set { this._fontStyle = value; MarkPropDirty("FontStyle"); } }
        private string _fontStyle;
        /// <summary>
        /// Gets or sets the font weight of the text input. This affects the font weight of the component and columns values. 
        /// </summary>
        [Parameter]
        public string FontWeight { get => this._fontWeight; set { this._fontWeight = value; MarkPropDirty("FontWeight"); } }
        private string _fontWeight;
        /// <summary>
        /// Gets or sets the color for default state of underline.
        /// </summary>
        [Parameter]
        public string UnderlineColor { get => this._underlineColor; set { if(this._underlineColor != value || !IsPropDirty("UnderlineColor")) {;MarkPropDirty("UnderlineColor");} this._underlineColor = value; } }
        private string _underlineColor;
        /// <summary>
        /// Gets or sets the actual color for default state of underline.
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public string ActualUnderlineColor { get => this._actualUnderlineColor; set { if(this._actualUnderlineColor != value || !IsPropDirty("ActualUnderlineColor")) {;MarkPropDirty("ActualUnderlineColor");} this._actualUnderlineColor = value; } }
        private string _actualUnderlineColor;
        /// <summary>
        /// Gets or sets the opacity for default state of underline 
        /// </summary>
        [Parameter]
        public double UnderlineOpacity { get => this._underlineOpacity; set { if(this._underlineOpacity != value || !IsPropDirty("UnderlineOpacity")) {;MarkPropDirty("UnderlineOpacity");} this._underlineOpacity = value; } }
        private double _underlineOpacity;
        /// <summary>
        /// Gets or sets the actual opacity for default state of underline 
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualUnderlineOpacity { get => this._actualUnderlineOpacity; set { if(this._actualUnderlineOpacity != value || !IsPropDirty("ActualUnderlineOpacity")) {;MarkPropDirty("ActualUnderlineOpacity");} this._actualUnderlineOpacity = value; } }
        private double _actualUnderlineOpacity;
        /// <summary>
        /// Gets or sets the color for  Ripple state of underline 
        /// </summary>
        [Parameter]
        public string UnderlineRippleColor { get => this._underlineRippleColor; set { if(this._underlineRippleColor != value || !IsPropDirty("UnderlineRippleColor")) {;MarkPropDirty("UnderlineRippleColor");} this._underlineRippleColor = value; } }
        private string _underlineRippleColor;
        /// <summary>
        /// Gets or sets the actual color for  Ripple state of underline 
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public string ActualUnderlineRippleColor { get => this._actualUnderlineRippleColor; set { if(this._actualUnderlineRippleColor != value || !IsPropDirty("ActualUnderlineRippleColor")) {;MarkPropDirty("ActualUnderlineRippleColor");} this._actualUnderlineRippleColor = value; } }
        private string _actualUnderlineRippleColor;
        /// <summary>
        /// Gets or sets the opacity for  Ripple state of underline 
        /// </summary>
        [Parameter]
        public double UnderlineRippleOpacity { get => this._underlineRippleOpacity; set { if(this._underlineRippleOpacity != value || !IsPropDirty("UnderlineRippleOpacity")) {;MarkPropDirty("UnderlineRippleOpacity");} this._underlineRippleOpacity = value; } }
        private double _underlineRippleOpacity;
        /// <summary>
        /// Gets or sets the actual opacity for  Ripple state of underline 
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualUnderlineRippleOpacity { get => this._actualUnderlineRippleOpacity; set { if(this._actualUnderlineRippleOpacity != value || !IsPropDirty("ActualUnderlineRippleOpacity")) {;MarkPropDirty("ActualUnderlineRippleOpacity");} this._actualUnderlineRippleOpacity = value; } }
        private double _actualUnderlineRippleOpacity;
        /// <summary>
        /// Gets or sets the width for  Ripple state of underline 
        /// </summary>
        [Parameter]
        public double UnderlineRippleWidth { get => this._underlineRippleWidth; set { if(this._underlineRippleWidth != value || !IsPropDirty("UnderlineRippleWidth")) {;MarkPropDirty("UnderlineRippleWidth");} this._underlineRippleWidth = value; } }
        private double _underlineRippleWidth;
        /// <summary>
        /// Gets or sets the actual width for  Ripple state of underline 
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualUnderlineRippleWidth { get => this._actualUnderlineRippleWidth; set { if(this._actualUnderlineRippleWidth != value || !IsPropDirty("ActualUnderlineRippleWidth")) {;MarkPropDirty("ActualUnderlineRippleWidth");} this._actualUnderlineRippleWidth = value; } }
        private double _actualUnderlineRippleWidth;
        /// <summary>
        /// Gets or sets the width of the underline 
        /// </summary>
        [Parameter]
        public double UnderlineWidth { get => this._underlineWidth; set { if(this._underlineWidth != value || !IsPropDirty("UnderlineWidth")) {;MarkPropDirty("UnderlineWidth");} this._underlineWidth = value; } }
        private double _underlineWidth;
        /// <summary>
        /// Gets or sets the actual width of the underline 
        /// Setter usage is only recommended if the `theme` is set to `none` 
        /// </summary>
        [Parameter]
        public double ActualUnderlineWidth { get => this._actualUnderlineWidth; set { if(this._actualUnderlineWidth != value || !IsPropDirty("ActualUnderlineWidth")) {;MarkPropDirty("ActualUnderlineWidth");} this._actualUnderlineWidth = value; } }
        private double _actualUnderlineWidth;
        private bool _allowFilter;
        /// <summary>
        /// Specifies whether the control should filter the options according to the typed value.
        /// </summary>
        [Parameter]
        public bool AllowFilter { get => this._allowFilter; set { if(this._allowFilter != value || !IsPropDirty("AllowFilter")) {;MarkPropDirty("AllowFilter");} this._allowFilter = value; } }
        private SortMode _sortMode;
        /// <summary>
        /// Gets or sets the sort mode of the multicolumn combo or tree grid header when sorting. 
        /// </summary>
        [Parameter]
        public SortMode SortMode { get => this._sortMode; set { if(this._sortMode != value || !IsPropDirty("SortMode")) {;MarkPropDirty("SortMode");} this._sortMode = value; } }
        private string _textField;
        /// <summary>
        /// Specifies the data entity field, which will be used to present the component selection.
        /// </summary>
        [Parameter]
        public string TextField { get => this._textField; set { if(this._textField != value || !IsPropDirty("TextField")) {;MarkPropDirty("TextField");} this._textField = value; } }
        private string _text;
        /// <summary>
        /// Gets or sets the text in the editor. Also you could get current text by calling __getCurrentText__. Useful when you want to get the current text while a scripted event is fired.
        /// </summary>
        [Parameter]
        public string Text { get => this._text; set { if(this._text != value || !IsPropDirty("Text")) {;MarkPropDirty("Text");} this._text = value; } }
        /// <summary>
        /// Reads the text from the browser-side control rather than from the Text field. The field
        /// is refreshed from the client only while a TextChanged callback is registered, so it can
        /// lag behind what the user typed.
        /// </summary>
        public async Task<string> GetCurrentTextAsync()
        {
            var inv = await InvokeMethod("p:Text");
            return ReturnToString(inv);
        }
        /// <summary>
        /// Synchronous counterpart of GetCurrentTextAsync. It reads the same client-side text and
        /// converts it with ReturnToString.
        /// </summary>
        public string GetCurrentText()
        {
            return ReturnToString(InvokeMethodSync("p:Text"));
        }
        /// <summary>
        /// Compared by reference, like Fields. A rebuilt array with the same field names is still
        /// sent again.
        /// </summary>
        private string[] _valueField;
        /// <summary>
        /// Specifies the entity fields, which would be used as ValueKey for the component selection. If you leave this option blank, you will have to manually implement the FormattedValueBinding function in __ValueFormatted__ event.
        /// </summary>
        [Parameter]
        public string[] ValueField { get => this._valueField; set { if(this._valueField != value || !IsPropDirty("ValueField")) {;MarkPropDirty("ValueField");} this._valueField = value; } }
        private string[] _actualValueField;
        /// <summary>
        /// Specifies the entity fields, which would be used as ValueKey for the component selection. If you leave this option blank, you will have to manually implement the FormattedValueBinding function in __ValueFormatted__ event. Setter usage is recommended if the __theme__ property is explicitly set to __none__.
        /// </summary>
        [Parameter]
        public string[] ActualValueField { get => this._actualValueField; set { if(this._actualValueField != value || !IsPropDirty("ActualValueField")) {;MarkPropDirty("ActualValueField");} this._actualValueField = value; } }
        /// <summary>
        /// Value is object, so != compares references. Two separately boxed equal numbers count as
        /// different and the property is marked dirty.
        /// </summary>
        private object _value;
        /// <summary>
        /// Gets or sets the underlying value.
        /// </summary>
        [Parameter]
        public object Value { get => this._value; set { if(this._value != value || !IsPropDirty("Value")) {;MarkPropDirty("Value");} this._value = value; } }
        /// <summary>
        /// Gets the value from the client side. If TwoWayBinding parameter is set the local variable will be automatically updated.
        /// </summary>
        public async Task<object> GetCurrentValueAsync()
        {
            // The live value comes from the client and is converted with ReturnToPrimitive. The
            // Value field itself is updated from the client only while a ValueChanged callback is
            // registered.
            var inv = await InvokeMethod("p:Value");
            return ReturnToPrimitive(inv);
        }
        /// <summary>
        /// Gets the value from the client side. If TwoWayBinding parameter is set the local variable will be automatically updated.
        /// </summary>
        public object GetCurrentValue()
        {
            // Same read as GetCurrentValueAsync, made synchronously. The result is not stored in
            // the Value field.
            object result = InvokeMethodSync("p:Value");
            return ReturnToPrimitive(result);
        }
        private bool _isFixed;
        /// <summary>
        /// Gets or sets whether the combo is fixed. 
        /// </summary>
        [Parameter]
        public bool IsFixed { get => this._isFixed; set { if(this._isFixed != value || !IsPropDirty("IsFixed")) {;MarkPropDirty("IsFixed");} this._isFixed = value; } }
        private bool _openAsChild;
        /// <summary>
        /// Gets or sets whether the combo is open as child element 
        /// </summary>
        [Parameter]
        public bool OpenAsChild { get => this._openAsChild; set { if(this._openAsChild != value || !IsPropDirty("OpenAsChild")) {;MarkPropDirty("OpenAsChild");} this._openAsChild = value; } }
        private bool _useTopLayer;
        /// <summary>
        /// Gets or sets whether the combo is using top layer to open up 
        /// </summary>
        [Parameter]
        public bool UseTopLayer { get => this._useTopLayer; set { if(this._useTopLayer != value || !IsPropDirty("UseTopLayer")) {;MarkPropDirty("UseTopLayer");} this._useTopLayer = value; } }
        /// <summary>
        /// Gets a sub-component using its name
        /// </summary>
        public override object FindByName(string name)
        {
            // This control holds no named sub-components of its own, so lookup goes through the
            // base class. A null from the base stays null.
            object baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }
            return null;
        }
        /// <summary>
        /// You could close up the list container by invoking the closeUp method
        /// </summary>
        public async Task CloseUpAsync()
        {
            await InvokeMethod("closeUp");
        }
        /// <summary>
        /// You could close up the list container by invoking the closeUp method
        /// </summary>
        public void CloseUp()
        {
            // The result of the synchronous call is discarded. CloseUp gives no sign of whether
            // the list was open.
            InvokeMethodSync("closeUp");
        }
        /// <summary>
        /// You could open the list container by invoking the dropDown method
        /// </summary>
        public async Task DropDownAsync()
        {
            await InvokeMethod("dropDown");
        }
        /// <summary>
        /// You could open the list container by invoking the dropDown method
        /// </summary>
        public void DropDown()
        {
            InvokeMethodSync("dropDown");
        }
        /// <summary>
        /// You could automatically select the text in the input element by invoking the select method
        /// </summary>
        public async Task SelectAsync()
        {
            await InvokeMethod("select");
        }
        /// <summary>
        /// You could automatically select the text in the input element by invoking the select method
        /// </summary>
        public void Select()
        {
            InvokeMethodSync("select");
        }
        /// <summary>
        /// Export the visual model of the component. The exported object is a JS version of your component. For example if you have the combo object you could get the selection from e.detail.visual_model._value
        /// </summary>
        public async Task<object> ExportVisualModelAsync()
        {
            // A null reply from the client and a reply that ReturnToObject turns into null both
            // come back as null. Callers cannot tell the two apart.
            var inv = await InvokeMethod("exportVisualModel");
                
            if (inv == null)
            {
                return null;
            }
            var inv0 = this.ReturnToObject<object>(inv);
            if (inv0 == null)
            {
                return null;
            }
            return inv0;
        }
        /// <summary>
        /// Export the visual model of the component. The exported object is a JS version of your component. For example if you have the combo object you could get the selection from e.detail.visual_model._value
        /// </summary>
        public object ExportVisualModel()
        {
            // Synchronous counterpart with the same null handling as ExportVisualModelAsync.
            object result = InvokeMethodSync("exportVisualModel");
                
            if (result == null)
            {
                return null;
            }
            var res0 = this.ReturnToObject<object>(result);
            if (res0 == null)
            {
                return null;
            }
            return res0;
        }
        /// <summary>
        /// Export the visual model of the component into JSON format. Those could be used if you need to save the custom state of the component to a data store for example.
        /// </summary>
        public async Task<string> ExportSerializedVisualModelAsync()
        {
            // Returns the exported model as a string through ReturnToString. A caller that stores
            // it keeps text, not a live object.
            var inv = await InvokeMethod("exportSerializedVisualModel");
            return ReturnToString(inv);
        }
        /// <summary>
        /// Export the visual model of the component into JSON format. Those could be used if you need to save the custom state of the component to a data store for example.
        /// </summary>
        public string ExportSerializedVisualModel()
        {
            object result = InvokeMethodSync("exportSerializedVisualModel");
            return ReturnToString(result);
        }

        /// <summary>
        /// Filled in by OnRefChanged when a GotFocus handler is set or cleared. It is serialized as
        /// gotFocusRef.
        /// </summary>
        private string _gotFocusRef = null;
        private string _gotFocusScript = null;
        /// <summary>
        /// Script reference of event handler to be called when event is emitted. 
        /// </summary>

        [Parameter]
        public string GotFocusScript { get => this._gotFocusScript; set 
                {
                    // The script name goes to OnRefChanged as the new value. The callback stores
                    // the reported ref name and flags GotFocusRef so it is sent on the next
                    // serialization.
                    OnRefChanged("GotFocus", null, value, true, false, (string refName, object oldValue, object newValue) => { this._gotFocusRef = refName; MarkPropDirty("GotFocusRef"); });
                } }
        private EventCallback<IgbGotFocusEventArgs>? _gotFocus = null;
        /// <summary>
        /// Emitted when combo got focus.
        /// </summary>
        [Parameter] public EventCallback<IgbGotFocusEventArgs> GotFocus { 
            // When no callback is stored, the getter hands back EventCallback.Empty instead of a
            // null wrapper, so callers always get a usable callback.
            get 
            { 
                if (this._gotFocus == null)
                {
                    return EventCallback<IgbGotFocusEventArgs>.Empty;
                }
                return (EventCallback<IgbGotFocusEventArgs>)this._gotFocus; 
            } 

            set 
            {
                // Assigning Empty means removal. The stored callback, the handler and the ref name
                // are all cleared, and GotFocusRef is flagged so the cleared ref is also sent to
                // the client.
                if (value.Equals(EventCallback<IgbGotFocusEventArgs>.Empty))
                {
                    this._gotFocus = null;
                        // A null handler removes any handler registered earlier under the name
                        // GotFocus.
                        this.SetHandler<IgbGotFocusEventArgs>(this.Name, "GotFocus", null, null);
                        OnRefChanged("GotFocus", null, null, true, false, (string refName, object oldValue, object newValue) => { this._gotFocusRef = null; MarkPropDirty("GotFocusRef"); });
                }
                else
                {
                    // Blazor reassigns parameters on every parent render. Registration runs only
                    // when CompareEventCallbacks reports a different callback, so an unchanged
                    // handler is not registered again on each render.
                    if (!CompareEventCallbacks(value, this._gotFocus, ref this.eventCallbacksCache))
                    {
                        this._gotFocus = value;
                        // The local action passed after the callback is empty, so this event
                        // updates no field on this component.
                        this.SetHandler<IgbGotFocusEventArgs>(this.Name, "GotFocus", value, (IgbGotFocusEventArgs args) => {  } );
                        // The ref passed is the fixed string event:::GotFocus, not a script name.
                        // The callback stores whatever name OnRefChanged reports.
                        OnRefChanged("GotFocus", null, "event:::GotFocus", true, false, (string refName, object oldValue, object newValue) => { this._gotFocusRef = refName; MarkPropDirty("GotFocusRef"); });
                    }
                }
            } 
        }
        private string _lostFocusRef = null;
        private string _lostFocusScript = null;
        /// <summary>
        /// Script reference of event handler to be called when event is emitted. 
        /// </summary>

        [Parameter]
        public string LostFocusScript { get => this._lostFocusScript; set 
                {
                    // Same ref handling as GotFocusScript, recorded under LostFocus and sent as
                    // lostFocusRef.
                    OnRefChanged("LostFocus", null, value, true, false, (string refName, object oldValue, object newValue) => { this._lostFocusRef = refName; MarkPropDirty("LostFocusRef"); });
                } }
        private EventCallback<IgbLostFocusEventArgs>? _lostFocus = null;
        /// <summary>
        /// Emitted when combo lost focus.
        /// </summary>
        [Parameter] public EventCallback<IgbLostFocusEventArgs> LostFocus { 
            get 
            { 
                // Returns Empty when nothing is stored, as GotFocus does.
                if (this._lostFocus == null)
                {
                    return EventCallback<IgbLostFocusEventArgs>.Empty;
                }
                return (EventCallback<IgbLostFocusEventArgs>)this._lostFocus; 
            } 

            set 
            {
                // Assigning Empty removes the LostFocus handler and clears its ref, following the
                // same steps as GotFocus.
                if (value.Equals(EventCallback<IgbLostFocusEventArgs>.Empty))
                {
                    this._lostFocus = null;
                        this.SetHandler<IgbLostFocusEventArgs>(this.Name, "LostFocus", null, null);
                        OnRefChanged("LostFocus", null, null, true, false, (string refName, object oldValue, object newValue) => { this._lostFocusRef = null; MarkPropDirty("LostFocusRef"); });
                }
                else
                {
                    // Re-registers only when the callback differs from the stored one, so repeated
                    // renders with the same handler cost nothing here.
                    if (!CompareEventCallbacks(value, this._lostFocus, ref this.eventCallbacksCache))
                    {
                        this._lostFocus = value;
                        this.SetHandler<IgbLostFocusEventArgs>(this.Name, "LostFocus", value, (IgbLostFocusEventArgs args) => {  } );
                        OnRefChanged("LostFocus", null, "event:::LostFocus", true, false, (string refName, object oldValue, object newValue) => { this._lostFocusRef = refName; MarkPropDirty("LostFocusRef"); });
                    }
                }
            } 
        }
        private string _textValueChangedRef = null;
        private string _textValueChangedScript = null;
        /// <summary>
        /// Script reference of event handler to be called when event is emitted. 
        /// </summary>

        [Parameter]
        public string TextValueChangedScript { get => this._textValueChangedScript; set 
                {
                    // Same ref handling, recorded under TextValueChanged.
                    OnRefChanged("TextValueChanged", null, value, true, false, (string refName, object oldValue, object newValue) => { this._textValueChangedRef = refName; MarkPropDirty("TextValueChangedRef"); });
                } }
        private EventCallback<IgbMultiColumnComboBoxTextChangedEventArgs>? _textValueChanged = null;
        /// <summary>
        /// Fires when the text value of the combo is changed.
        /// </summary>
        [Parameter] public EventCallback<IgbMultiColumnComboBoxTextChangedEventArgs> TextValueChanged { 
            get 
            { 
                // Returns Empty when nothing is stored.
                if (this._textValueChanged == null)
                {
                    return EventCallback<IgbMultiColumnComboBoxTextChangedEventArgs>.Empty;
                }
                return (EventCallback<IgbMultiColumnComboBoxTextChangedEventArgs>)this._textValueChanged; 
            } 

            set 
            {
                // Assigning Empty removes the TextValueChanged handler and clears its ref.
                if (value.Equals(EventCallback<IgbMultiColumnComboBoxTextChangedEventArgs>.Empty))
                {
                    this._textValueChanged = null;
                        this.SetHandler<IgbMultiColumnComboBoxTextChangedEventArgs>(this.Name, "TextValueChanged", null, null);
                        OnRefChanged("TextValueChanged", null, null, true, false, (string refName, object oldValue, object newValue) => { this._textValueChangedRef = null; MarkPropDirty("TextValueChangedRef"); });
                }
                else
                {
                    // This event carries IgbMultiColumnComboBoxTextChangedEventArgs and updates no
                    // local field. The Text field is kept in step by TextChanged, not by this
                    // event.
                    if (!CompareEventCallbacks(value, this._textValueChanged, ref this.eventCallbacksCache))
                    {
                        this._textValueChanged = value;
                        this.SetHandler<IgbMultiColumnComboBoxTextChangedEventArgs>(this.Name, "TextValueChanged", value, (IgbMultiColumnComboBoxTextChangedEventArgs args) => {  } );
                        OnRefChanged("TextValueChanged", null, "event:::TextValueChanged", true, false, (string refName, object oldValue, object newValue) => { this._textValueChangedRef = refName; MarkPropDirty("TextValueChangedRef"); });
                    }
                }
            } 
        }
        private string _selectedValueChangedRef = null;
        private string _selectedValueChangedScript = null;
        /// <summary>
        /// Script reference of event handler to be called when event is emitted. 
        /// </summary>

        [Parameter]
        public string SelectedValueChangedScript { get => this._selectedValueChangedScript; set 
                {
                    // Same ref handling, recorded under SelectedValueChanged.
                    OnRefChanged("SelectedValueChanged", null, value, true, false, (string refName, object oldValue, object newValue) => { this._selectedValueChangedRef = refName; MarkPropDirty("SelectedValueChangedRef"); });
                } }
        private EventCallback<IgbMultiColumnComboBoxValueChangedEventArgs>? _selectedValueChanged = null;
        /// <summary>
        /// Fires when the selected value of the combo is changed.
        /// </summary>
        [Parameter] public EventCallback<IgbMultiColumnComboBoxValueChangedEventArgs> SelectedValueChanged { 
            get 
            { 
                // Returns Empty when nothing is stored.
                if (this._selectedValueChanged == null)
                {
                    return EventCallback<IgbMultiColumnComboBoxValueChangedEventArgs>.Empty;
                }
                return (EventCallback<IgbMultiColumnComboBoxValueChangedEventArgs>)this._selectedValueChanged; 
            } 

            set 
            {
                // Assigning Empty removes the SelectedValueChanged handler and clears its ref.
                if (value.Equals(EventCallback<IgbMultiColumnComboBoxValueChangedEventArgs>.Empty))
                {
                    this._selectedValueChanged = null;
                        this.SetHandler<IgbMultiColumnComboBoxValueChangedEventArgs>(this.Name, "SelectedValueChanged", null, null);
                        OnRefChanged("SelectedValueChanged", null, null, true, false, (string refName, object oldValue, object newValue) => { this._selectedValueChangedRef = null; MarkPropDirty("SelectedValueChangedRef"); });
                }
                else
                {
                    // This event updates no local field. The Value field is kept in step by
                    // ValueChanged, not by this event.
                    if (!CompareEventCallbacks(value, this._selectedValueChanged, ref this.eventCallbacksCache))
                    {
                        this._selectedValueChanged = value;
                        this.SetHandler<IgbMultiColumnComboBoxValueChangedEventArgs>(this.Name, "SelectedValueChanged", value, (IgbMultiColumnComboBoxValueChangedEventArgs args) => {  } );
                        OnRefChanged("SelectedValueChanged", null, "event:::SelectedValueChanged", true, false, (string refName, object oldValue, object newValue) => { this._selectedValueChangedRef = refName; MarkPropDirty("SelectedValueChangedRef"); });
                    }
                }
            } 
        }
        private string _keyDownRef = null;
        private string _keyDownScript = null;
        /// <summary>
        /// Script reference of event handler to be called when event is emitted. 
        /// </summary>

        [Parameter]
        public string KeyDownScript { get => this._keyDownScript; set 
                {
                    // Same ref handling, recorded under KeyDown.
                    OnRefChanged("KeyDown", null, value, true, false, (string refName, object oldValue, object newValue) => { this._keyDownRef = refName; MarkPropDirty("KeyDownRef"); });
                } }
        private EventCallback<IgbKeyEventArgs>? _keyDown = null;
        /// <summary>
        /// Fires when a key has been pressed
        /// </summary>
        [Parameter] public EventCallback<IgbKeyEventArgs> KeyDown { 
            get 
            { 
                // Returns Empty when nothing is stored.
                if (this._keyDown == null)
                {
                    return EventCallback<IgbKeyEventArgs>.Empty;
                }
                return (EventCallback<IgbKeyEventArgs>)this._keyDown; 
            } 

            set 
            {
                // Assigning Empty removes the KeyDown handler and clears its ref.
                if (value.Equals(EventCallback<IgbKeyEventArgs>.Empty))
                {
                    this._keyDown = null;
                        this.SetHandler<IgbKeyEventArgs>(this.Name, "KeyDown", null, null);
                        OnRefChanged("KeyDown", null, null, true, false, (string refName, object oldValue, object newValue) => { this._keyDownRef = null; MarkPropDirty("KeyDownRef"); });
                }
                else
                {
                    // Re-registers only when the callback differs from the stored one.
                    if (!CompareEventCallbacks(value, this._keyDown, ref this.eventCallbacksCache))
                    {
                        this._keyDown = value;
                        this.SetHandler<IgbKeyEventArgs>(this.Name, "KeyDown", value, (IgbKeyEventArgs args) => {  } );
                        OnRefChanged("KeyDown", null, "event:::KeyDown", true, false, (string refName, object oldValue, object newValue) => { this._keyDownRef = refName; MarkPropDirty("KeyDownRef"); });
                    }
                }
            } 
        }
        private string _changeRef = null;
        private string _changeScript = null;
        /// <summary>
        /// Script reference of event handler to be called when event is emitted. 
        /// </summary>

        [Parameter]
        public string ChangeScript { get => this._changeScript; set 
                {
                    // Same ref handling, recorded under Change.
                    OnRefChanged("Change", null, value, true, false, (string refName, object oldValue, object newValue) => { this._changeRef = refName; MarkPropDirty("ChangeRef"); });
                } }
        private EventCallback<IgbInputChangeEventArgs>? _change = null;
        /// <summary>
        /// Fires when the value has changed.
        /// </summary>
        [Parameter] public EventCallback<IgbInputChangeEventArgs> Change { 
            get 
            { 
                // Returns Empty when nothing is stored.
                if (this._change == null)
                {
                    return EventCallback<IgbInputChangeEventArgs>.Empty;
                }
                return (EventCallback<IgbInputChangeEventArgs>)this._change; 
            } 

            set 
            {
                // Assigning Empty removes the Change handler and clears its ref.
                if (value.Equals(EventCallback<IgbInputChangeEventArgs>.Empty))
                {
                    this._change = null;
                        this.SetHandler<IgbInputChangeEventArgs>(this.Name, "Change", null, null);
                        OnRefChanged("Change", null, null, true, false, (string refName, object oldValue, object newValue) => { this._changeRef = null; MarkPropDirty("ChangeRef"); });
                }
                else
                {
                    // Change and Changing both carry IgbInputChangeEventArgs but register under
                    // separate names and refs.
                    if (!CompareEventCallbacks(value, this._change, ref this.eventCallbacksCache))
                    {
                        this._change = value;
                        this.SetHandler<IgbInputChangeEventArgs>(this.Name, "Change", value, (IgbInputChangeEventArgs args) => {  } );
                        OnRefChanged("Change", null, "event:::Change", true, false, (string refName, object oldValue, object newValue) => { this._changeRef = refName; MarkPropDirty("ChangeRef"); });
                    }
                }
            } 
        }
        private string _changingRef = null;
        private string _changingScript = null;
        /// <summary>
        /// Script reference of event handler to be called when event is emitted. 
        /// </summary>

        [Parameter]
        public string ChangingScript { get => this._changingScript; set 
                {
                    // Same ref handling, recorded under Changing.
                    OnRefChanged("Changing", null, value, true, false, (string refName, object oldValue, object newValue) => { this._changingRef = refName; MarkPropDirty("ChangingRef"); });
                } }
        private EventCallback<IgbInputChangeEventArgs>? _changing = null;
        /// <summary>
        /// Fires when the value is changing.
        /// </summary>
        [Parameter] public EventCallback<IgbInputChangeEventArgs> Changing { 
            get 
            { 
                // Returns Empty when nothing is stored.
                if (this._changing == null)
                {
                    return EventCallback<IgbInputChangeEventArgs>.Empty;
                }
                return (EventCallback<IgbInputChangeEventArgs>)this._changing; 
            } 

            set 
            {
                // Assigning Empty removes the Changing handler and clears its ref.
                if (value.Equals(EventCallback<IgbInputChangeEventArgs>.Empty))
                {
                    this._changing = null;
                        this.SetHandler<IgbInputChangeEventArgs>(this.Name, "Changing", null, null);
                        OnRefChanged("Changing", null, null, true, false, (string refName, object oldValue, object newValue) => { this._changingRef = null; MarkPropDirty("ChangingRef"); });
                }
                else
                {
                    // Re-registers only when the callback differs from the stored one.
                    if (!CompareEventCallbacks(value, this._changing, ref this.eventCallbacksCache))
                    {
                        this._changing = value;
                        this.SetHandler<IgbInputChangeEventArgs>(this.Name, "Changing", value, (IgbInputChangeEventArgs args) => {  } );
                        OnRefChanged("Changing", null, "event:::Changing", true, false, (string refName, object oldValue, object newValue) => { this._changingRef = refName; MarkPropDirty("ChangingRef"); });
                    }
                }
            } 
        }
        private string _textChangedRef = null;
        private string _textChangedScript = null;
        /// <summary>
        /// Script reference of event handler to be called when event is emitted. 
        /// </summary>

        [Parameter]
        public string TextChangedScript { get => this._textChangedScript; set 
                {
                    // The event is named TextChange across the bridge, not TextChanged. The ref
                    // flag is TextChangeRef and the serialized key is textChangeRef, while the
                    // field is _textChangedRef. All of these spellings have to stay in step.
                    OnRefChanged("TextChange", null, value, true, false, (string refName, object oldValue, object newValue) => { this._textChangedRef = refName; MarkPropDirty("TextChangeRef"); });
                } }
        private EventCallback<string>? _TextChanged = null;
        /// <summary>
        /// Fires when the text value is changed.
        /// </summary>
        [Parameter] public EventCallback<string> TextChanged { 
            get 
            { 
                // Returns Empty when nothing is stored.
                if (this._TextChanged == null)
                {
                    return EventCallback<string>.Empty;
                }
                return (EventCallback<string>)this._TextChanged; 
            } 

            set 
            {
                if (value.Equals(EventCallback<string>.Empty))
                {
                    this._TextChanged = null;
                        // Removal still passes the ReturnToString converter but no local updater.
                        // From then on the Text field no longer follows the client.
                        this.SetHandlerSimple<string>(this.Name, "TextChange", null, (object iv) => { return ReturnToString(iv); }, null);
                        OnRefChanged("TextChange", null, null, true, false, (string refName, object oldValue, object newValue) => { this._textChangedRef = null; MarkPropDirty("TextChangeRef"); });
                }
                else
                {
                    if (!CompareEventCallbacks(value, this._TextChanged, ref this.eventCallbacksCache))
                    {
                        this._TextChanged = value;
                        // The updater writes _text directly and does not call the Text setter. The
                        // text that came from the client is not flagged dirty and so is not sent
                        // back to the client on the next serialization.
                        this.SetHandlerSimple<string>(this.Name, "TextChange", value, (object iv) => { return ReturnToString(iv); }, (string e) => { _text = e; } );
                        OnRefChanged("TextChange", null, "event:::TextChange", true, false, (string refName, object oldValue, object newValue) => { this._textChangedRef = refName; MarkPropDirty("TextChangeRef"); });
                    }
                }
            } 
        }
        private string _valueChangedRef = null;
        private string _valueChangedScript = null;
        /// <summary>
        /// Script reference of event handler to be called when event is emitted. 
        /// </summary>

        [Parameter]
        public string ValueChangedScript { get => this._valueChangedScript; set 
                {
                    // Recorded under ValueChange, with the same spelling rule as TextChange. The
                    // flag is ValueChangeRef and the key is valueChangeRef.
                    OnRefChanged("ValueChange", null, value, true, false, (string refName, object oldValue, object newValue) => { this._valueChangedRef = refName; MarkPropDirty("ValueChangeRef"); });
                } }
        private EventCallback<object>? _ValueChanged = null;
        /// <summary>
        /// Fires when the value is changed.
        /// </summary>
        [Parameter] public EventCallback<object> ValueChanged { 
            get 
            { 
                // Returns Empty when nothing is stored.
                if (this._ValueChanged == null)
                {
                    return EventCallback<object>.Empty;
                }
                return (EventCallback<object>)this._ValueChanged; 
            } 

            set 
            {
                if (value.Equals(EventCallback<object>.Empty))
                {
                    this._ValueChanged = null;
                        // Removal keeps the ReturnToPrimitive converter but drops the updater, so
                        // the Value field stops following the client.
                        this.SetHandlerSimple<object>(this.Name, "ValueChange", null, (object iv) => { return ReturnToPrimitive(iv); }, null);
                        OnRefChanged("ValueChange", null, null, true, false, (string refName, object oldValue, object newValue) => { this._valueChangedRef = null; MarkPropDirty("ValueChangeRef"); });
                }
                else
                {
                    if (!CompareEventCallbacks(value, this._ValueChanged, ref this.eventCallbacksCache))
                    {
                        this._ValueChanged = value;
                        // The updater writes _value directly, bypassing the setter. The value that
                        // came from the client is not marked dirty and not echoed back.
                        this.SetHandlerSimple<object>(this.Name, "ValueChange", value, (object iv) => { return ReturnToPrimitive(iv); }, (object e) => { _value = e; } );
                        OnRefChanged("ValueChange", null, "event:::ValueChange", true, false, (string refName, object oldValue, object newValue) => { this._valueChangedRef = refName; MarkPropDirty("ValueChangeRef"); });
                    }
                }
            } 
        }
        /// <summary>
        /// Holds the one property written outside the main list. SerializeCore calls it right after
        /// the base class output.
        /// </summary>
        private void SerializeCoreIgbMultiColumnComboBox(RendererSerializer ser)
        {
            // Only an assigned width is written. An unassigned DefaultColumnWidth sends nothing,
            // not 0.
            if (IsPropDirty ("DefaultColumnWidth")) {
                ser.AddNumberProp("defaultColumnWidth", this._defaultColumnWidth);
            }
        }
        /// <summary>
        /// Serializes the component to JSON
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base class output is written before anything from this class.
            base.SerializeCore(ser);
            // DefaultColumnWidth is written before every other property of this control.
            SerializeCoreIgbMultiColumnComboBox(ser);
            // Each entry below follows one rule: write the value only if its dirty flag is set,
            // using the camelCase key the client expects. A property whose flag was never set is
            // absent from the output.
            if (IsPropDirty ("ShowClearButton")) {
                ser.AddBooleanProp("showClearButton", this._showClearButton);
            }
            if (IsPropDirty ("Fields")) {
                // Sent as an array. Null or empty arrays are written as given, with no check here.
                ser.AddArrayProp("fields", this._fields);
            }
            if (IsPropDirty ("BackgroundColor")) {
                ser.AddStringProp("backgroundColor", this._backgroundColor);
            }
            if (IsPropDirty ("ActualBackgroundColor")) {
                ser.AddStringProp("actualBackgroundColor", this._actualBackgroundColor);
            }
            if (IsPropDirty ("BaseTheme")) {
                ser.AddEnumProp("baseTheme", this._baseTheme);
            }
            if (IsPropDirty ("ActualBaseTheme")) {
                ser.AddEnumProp("actualBaseTheme", this._actualBaseTheme);
            }
            if (IsPropDirty ("BorderColor")) {
                ser.AddStringProp("borderColor", this._borderColor);
            }
            if (IsPropDirty ("ActualBorderColor")) {
                ser.AddStringProp("actualBorderColor", this._actualBorderColor);
            }
            if (IsPropDirty ("BorderWidth")) {
                ser.AddNumberProp("borderWidth", this._borderWidth);
            }
            if (IsPropDirty ("ActualBorderWidth")) {
                ser.AddNumberProp("actualBorderWidth", this._actualBorderWidth);
            }
            if (IsPropDirty ("ColumnHeadersVisible")) {
                ser.AddBooleanProp("columnHeadersVisible", this._columnHeadersVisible);
            }
            if (IsPropDirty ("ContentPaddingBottom")) {
                ser.AddNumberProp("contentPaddingBottom", this._contentPaddingBottom);
            }
            if (IsPropDirty ("ContentPaddingLeft")) {
                ser.AddNumberProp("contentPaddingLeft", this._contentPaddingLeft);
            }
            if (IsPropDirty ("ContentPaddingRight")) {
                ser.AddNumberProp("contentPaddingRight", this._contentPaddingRight);
            }
            if (IsPropDirty ("ContentPaddingTop")) {
                ser.AddNumberProp("contentPaddingTop", this._contentPaddingTop);
            }
            // Event ref names are sent only when their flag is set. A cleared handler sends a null
            // ref because the removal path flags it too.
            if (IsPropDirty ("GotFocusRef")) {
                ser.AddStringProp("gotFocusRef", this._gotFocusRef);
            }
            if (IsPropDirty ("LostFocusRef")) {
                ser.AddStringProp("lostFocusRef", this._lostFocusRef);
            }
            if (IsPropDirty ("TextValueChangedRef")) {
                ser.AddStringProp("textValueChangedRef", this._textValueChangedRef);
            }
            if (IsPropDirty ("SelectedValueChangedRef")) {
                ser.AddStringProp("selectedValueChangedRef", this._selectedValueChangedRef);
            }
            if (IsPropDirty ("KeyDownRef")) {
                ser.AddStringProp("keyDownRef", this._keyDownRef);
            }
            if (IsPropDirty ("ChangeRef")) {
                ser.AddStringProp("changeRef", this._changeRef);
            }
            if (IsPropDirty ("ChangingRef")) {
                ser.AddStringProp("changingRef", this._changingRef);
            }
            if (IsPropDirty ("TextChangeRef")) {
                ser.AddStringProp("textChangeRef", this._textChangedRef);
            }
            if (IsPropDirty ("ValueChangeRef")) {
                ser.AddStringProp("valueChangeRef", this._valueChangedRef);
            }
            if (IsPropDirty ("ActualContentPaddingBottom")) {
                ser.AddNumberProp("actualContentPaddingBottom", this._actualContentPaddingBottom);
            }
            if (IsPropDirty ("ActualContentPaddingLeft")) {
                ser.AddNumberProp("actualContentPaddingLeft", this._actualContentPaddingLeft);
            }
            if (IsPropDirty ("ActualContentPaddingRight")) {
                ser.AddNumberProp("actualContentPaddingRight", this._actualContentPaddingRight);
            }
            if (IsPropDirty ("ActualContentPaddingTop")) {
                ser.AddNumberProp("actualContentPaddingTop", this._actualContentPaddingTop);
            }
            if (IsPropDirty ("GotFocusRef")) {
                ser.AddStringProp("gotFocusRef", this._gotFocusRef);
            }
            if (IsPropDirty ("LostFocusRef")) {
                ser.AddStringProp("lostFocusRef", this._lostFocusRef);
            }
            if (IsPropDirty ("TextValueChangedRef")) {
                ser.AddStringProp("textValueChangedRef", this._textValueChangedRef);
            }
            if (IsPropDirty ("SelectedValueChangedRef")) {
                ser.AddStringProp("selectedValueChangedRef", this._selectedValueChangedRef);
            }
            if (IsPropDirty ("KeyDownRef")) {
                ser.AddStringProp("keyDownRef", this._keyDownRef);
            }
            if (IsPropDirty ("ChangeRef")) {
                ser.AddStringProp("changeRef", this._changeRef);
            }
            if (IsPropDirty ("ChangingRef")) {
                ser.AddStringProp("changingRef", this._changingRef);
            }
            if (IsPropDirty ("TextChangeRef")) {
                ser.AddStringProp("textChangeRef", this._textChangedRef);
            }
            if (IsPropDirty ("ValueChangeRef")) {
                ser.AddStringProp("valueChangeRef", this._valueChangedRef);
            }
            if (IsPropDirty ("CornerRadiusBottomRight")) {
                ser.AddNumberProp("cornerRadiusBottomRight", this._cornerRadiusBottomRight);
            }
            if (IsPropDirty ("CornerRadiusBottomLeft")) {
                ser.AddNumberProp("cornerRadiusBottomLeft", this._cornerRadiusBottomLeft);
            }
            if (IsPropDirty ("CornerRadiusTopLeft")) {
                ser.AddNumberProp("cornerRadiusTopLeft", this._cornerRadiusTopLeft);
            }
            if (IsPropDirty ("CornerRadiusTopRight")) {
                ser.AddNumberProp("cornerRadiusTopRight", this._cornerRadiusTopRight);
            }
            if (IsPropDirty ("GotFocusRef")) {
                ser.AddStringProp("gotFocusRef", this._gotFocusRef);
            }
            if (IsPropDirty ("LostFocusRef")) {
                ser.AddStringProp("lostFocusRef", this._lostFocusRef);
            }
            if (IsPropDirty ("TextValueChangedRef")) {
                ser.AddStringProp("textValueChangedRef", this._textValueChangedRef);
            }
            if (IsPropDirty ("SelectedValueChangedRef")) {
                ser.AddStringProp("selectedValueChangedRef", this._selectedValueChangedRef);
            }
            if (IsPropDirty ("KeyDownRef")) {
                ser.AddStringProp("keyDownRef", this._keyDownRef);
            }
            if (IsPropDirty ("ChangeRef")) {
                ser.AddStringProp("changeRef", this._changeRef);
            }
            if (IsPropDirty ("ChangingRef")) {
                ser.AddStringProp("changingRef", this._changingRef);
            }
            if (IsPropDirty ("TextChangeRef")) {
                ser.AddStringProp("textChangeRef", this._textChangedRef);
            }
            if (IsPropDirty ("ValueChangeRef")) {
                ser.AddStringProp("valueChangeRef", this._valueChangedRef);
            }
            if (IsPropDirty ("ActualCornerRadiusBottomRight")) {
                ser.AddNumberProp("actualCornerRadiusBottomRight", this._actualCornerRadiusBottomRight);
            }
            if (IsPropDirty ("ActualCornerRadiusBottomLeft")) {
                ser.AddNumberProp("actualCornerRadiusBottomLeft", this._actualCornerRadiusBottomLeft);
            }
            if (IsPropDirty ("ActualCornerRadiusTopLeft")) {
                ser.AddNumberProp("actualCornerRadiusTopLeft", this._actualCornerRadiusTopLeft);
            }
            if (IsPropDirty ("ActualCornerRadiusTopRight")) {
                ser.AddNumberProp("actualCornerRadiusTopRight", this._actualCornerRadiusTopRight);
            }
            if (IsPropDirty ("GotFocusRef")) {
                ser.AddStringProp("gotFocusRef", this._gotFocusRef);
            }
            if (IsPropDirty ("LostFocusRef")) {
                ser.AddStringProp("lostFocusRef", this._lostFocusRef);
            }
            if (IsPropDirty ("TextValueChangedRef")) {
                ser.AddStringProp("textValueChangedRef", this._textValueChangedRef);
            }
            if (IsPropDirty ("SelectedValueChangedRef")) {
                ser.AddStringProp("selectedValueChangedRef", this._selectedValueChangedRef);
            }
            if (IsPropDirty ("KeyDownRef")) {
                ser.AddStringProp("keyDownRef", this._keyDownRef);
            }
            if (IsPropDirty ("ChangeRef")) {
                ser.AddStringProp("changeRef", this._changeRef);
            }
            if (IsPropDirty ("ChangingRef")) {
                ser.AddStringProp("changingRef", this._changingRef);
            }
            if (IsPropDirty ("TextChangeRef")) {
                ser.AddStringProp("textChangeRef", this._textChangedRef);
            }
            if (IsPropDirty ("ValueChangeRef")) {
                ser.AddStringProp("valueChangeRef", this._valueChangedRef);
            }
            if (IsPropDirty ("DataSourceDesiredProperties")) {
                ser.AddArrayProp("dataSourceDesiredProperties", this._dataSourceDesiredProperties);
            }
            if (IsPropDirty ("Density")) {
                ser.AddEnumProp("density", this._density);
            }
            if (IsPropDirty ("ActualDensity")) {
                ser.AddEnumProp("actualDensity", this._actualDensity);
            }
            if (IsPropDirty ("DropDownButtonVisible")) {
                ser.AddBooleanProp("dropDownButtonVisible", this._dropDownButtonVisible);
            }
            if (IsPropDirty ("FocusBorderColor")) {
                ser.AddStringProp("focusBorderColor", this._focusBorderColor);
            }
            if (IsPropDirty ("ActualFocusBorderColor")) {
                ser.AddStringProp("actualFocusBorderColor", this._actualFocusBorderColor);
            }
            if (IsPropDirty ("FocusBorderWidth")) {
                ser.AddNumberProp("focusBorderWidth", this._focusBorderWidth);
            }
            if (IsPropDirty ("ActualFocusBorderWidth")) {
                ser.AddNumberProp("actualFocusBorderWidth", this._actualFocusBorderWidth);
            }
            if (IsPropDirty ("FocusUnderlineColor")) {
                ser.AddStringProp("focusUnderlineColor", this._focusUnderlineColor);
            }
            if (IsPropDirty ("ActualFocusUnderlineColor")) {
                ser.AddStringProp("actualFocusUnderlineColor", this._actualFocusUnderlineColor);
            }
            if (IsPropDirty ("FocusUnderlineOpacity")) {
                ser.AddNumberProp("focusUnderlineOpacity", this._focusUnderlineOpacity);
            }
            if (IsPropDirty ("ActualFocusUnderlineOpacity")) {
                ser.AddNumberProp("actualFocusUnderlineOpacity", this._actualFocusUnderlineOpacity);
            }
            if (IsPropDirty ("FocusUnderlineRippleOpacity")) {
                ser.AddNumberProp("focusUnderlineRippleOpacity", this._focusUnderlineRippleOpacity);
            }
            if (IsPropDirty ("ActualFocusUnderlineRippleOpacity")) {
                ser.AddNumberProp("actualFocusUnderlineRippleOpacity", this._actualFocusUnderlineRippleOpacity);
            }
            if (IsPropDirty ("HoverUnderlineColor")) {
                ser.AddStringProp("hoverUnderlineColor", this._hoverUnderlineColor);
            }
            if (IsPropDirty ("ActualHoverUnderlineColor")) {
                ser.AddStringProp("actualHoverUnderlineColor", this._actualHoverUnderlineColor);
            }
            if (IsPropDirty ("HoverUnderlineOpacity")) {
                ser.AddNumberProp("hoverUnderlineOpacity", this._hoverUnderlineOpacity);
            }
            if (IsPropDirty ("ActualHoverUnderlineOpacity")) {
                ser.AddNumberProp("actualHoverUnderlineOpacity", this._actualHoverUnderlineOpacity);
            }
            if (IsPropDirty ("HoverUnderlineWidth")) {
                ser.AddNumberProp("hoverUnderlineWidth", this._hoverUnderlineWidth);
            }
            if (IsPropDirty ("ActualHoverUnderlineWidth")) {
                ser.AddNumberProp("actualHoverUnderlineWidth", this._actualHoverUnderlineWidth);
            }
            // The data binding goes out only as the dataSourceRef name. It depends on the
            // DataSourceRef flag that the DataSource setter's callback sets, not on the DataSource
            // flag.
            if (IsPropDirty("DataSourceRef")) { ser.AddStringProp("dataSourceRef", _dataSourceRef); } 
                        if (IsPropDirty ("Label")) {
                ser.AddStringProp("label", this._label);
            }
            if (IsPropDirty ("LabelTextColor")) {
                ser.AddStringProp("labelTextColor", this._labelTextColor);
            }
            if (IsPropDirty ("ActualLabelTextColor")) {
                ser.AddStringProp("actualLabelTextColor", this._actualLabelTextColor);
            }
            if (IsPropDirty ("LabelFontFamily")) {
                ser.AddStringProp("labelFontFamily", this._labelFontFamily);
            }
            // Written only after LabelFontSize has been assigned, even though the field starts at
            // 14.
            if (IsPropDirty ("LabelFontSize")) {
                ser.AddNumberProp("labelFontSize", this._labelFontSize);
            }
            if (IsPropDirty ("LabelFontStyle")) {
                ser.AddStringProp("labelFontStyle", this._labelFontStyle);
            }
            if (IsPropDirty ("LabelFontWeight")) {
                ser.AddStringProp("labelFontWeight", this._labelFontWeight);
            }
            if (IsPropDirty ("ActualLabelVisible")) {
                ser.AddBooleanProp("actualLabelVisible", this._actualLabelVisible);
            }
            if (IsPropDirty ("NoMatchesFoundLabel")) {
                ser.AddStringProp("noMatchesFoundLabel", this._noMatchesFoundLabel);
            }
            if (IsPropDirty ("ActualNoMatchesFoundLabel")) {
                ser.AddStringProp("actualNoMatchesFoundLabel", this._actualNoMatchesFoundLabel);
            }
            if (IsPropDirty ("NoMatchesFoundLabelBackgroundColor")) {
                ser.AddStringProp("noMatchesFoundLabelBackgroundColor", this._noMatchesFoundLabelBackgroundColor);
            }
            if (IsPropDirty ("ActualNoMatchesFoundLabelBackgroundColor")) {
                ser.AddStringProp("actualNoMatchesFoundLabelBackgroundColor", this._actualNoMatchesFoundLabelBackgroundColor);
            }
            if (IsPropDirty ("NoMatchesFoundLabelTextColor")) {
                ser.AddStringProp("noMatchesFoundLabelTextColor", this._noMatchesFoundLabelTextColor);
            }
            if (IsPropDirty ("ActualNoMatchesFoundLabelTextColor")) {
                ser.AddStringProp("actualNoMatchesFoundLabelTextColor", this._actualNoMatchesFoundLabelTextColor);
            }
            if (IsPropDirty ("NoMatchesFoundLabelFontFamily")) {
                ser.AddStringProp("noMatchesFoundLabelFontFamily", this._noMatchesFoundLabelFontFamily);
            }
            if (IsPropDirty ("NoMatchesFoundLabelFontSize")) {
                // Written only after assignment. The starting 14 is never sent on its own.
                ser.AddNumberProp("noMatchesFoundLabelFontSize", this._noMatchesFoundLabelFontSize);
            }
            if (IsPropDirty ("NoMatchesFoundLabelFontStyle")) {
                ser.AddStringProp("noMatchesFoundLabelFontStyle", this._noMatchesFoundLabelFontStyle);
            }
            if (IsPropDirty ("NoMatchesFoundLabelFontWeight")) {
                ser.AddStringProp("noMatchesFoundLabelFontWeight", this._noMatchesFoundLabelFontWeight);
            }
            if (IsPropDirty ("Placeholder")) {
                ser.AddStringProp("placeholder", this._placeholder);
            }
            if (IsPropDirty ("RowSeparatorsVisible")) {
                ser.AddBooleanProp("rowSeparatorsVisible", this._rowSeparatorsVisible);
            }
            if (IsPropDirty ("TextColor")) {
                ser.AddStringProp("textColor", this._textColor);
            }
            if (IsPropDirty ("ActualTextColor")) {
                ser.AddStringProp("actualTextColor", this._actualTextColor);
            }
            if (IsPropDirty ("FontFamily")) {
                ser.AddStringProp("fontFamily", this._fontFamily);
            }
            if (IsPropDirty ("FontSize")) {
                // Written only after assignment. The starting 14 is never sent on its own.
                ser.AddNumberProp("fontSize", this._fontSize);
            }
            if (IsPropDirty ("FontStyle")) {
                ser.AddStringProp("fontStyle", this._fontStyle);
            }
            if (IsPropDirty ("FontWeight")) {
                ser.AddStringProp("fontWeight", this._fontWeight);
            }
            if (IsPropDirty ("UnderlineColor")) {
                ser.AddStringProp("underlineColor", this._underlineColor);
            }
            if (IsPropDirty ("ActualUnderlineColor")) {
                ser.AddStringProp("actualUnderlineColor", this._actualUnderlineColor);
            }
            if (IsPropDirty ("UnderlineOpacity")) {
                ser.AddNumberProp("underlineOpacity", this._underlineOpacity);
            }
            if (IsPropDirty ("ActualUnderlineOpacity")) {
                ser.AddNumberProp("actualUnderlineOpacity", this._actualUnderlineOpacity);
            }
            if (IsPropDirty ("UnderlineRippleColor")) {
                ser.AddStringProp("underlineRippleColor", this._underlineRippleColor);
            }
            if (IsPropDirty ("ActualUnderlineRippleColor")) {
                ser.AddStringProp("actualUnderlineRippleColor", this._actualUnderlineRippleColor);
            }
            if (IsPropDirty ("UnderlineRippleOpacity")) {
                ser.AddNumberProp("underlineRippleOpacity", this._underlineRippleOpacity);
            }
            if (IsPropDirty ("ActualUnderlineRippleOpacity")) {
                ser.AddNumberProp("actualUnderlineRippleOpacity", this._actualUnderlineRippleOpacity);
            }
            if (IsPropDirty ("UnderlineRippleWidth")) {
                ser.AddNumberProp("underlineRippleWidth", this._underlineRippleWidth);
            }
            if (IsPropDirty ("ActualUnderlineRippleWidth")) {
                ser.AddNumberProp("actualUnderlineRippleWidth", this._actualUnderlineRippleWidth);
            }
            if (IsPropDirty ("UnderlineWidth")) {
                ser.AddNumberProp("underlineWidth", this._underlineWidth);
            }
            if (IsPropDirty ("ActualUnderlineWidth")) {
                ser.AddNumberProp("actualUnderlineWidth", this._actualUnderlineWidth);
            }
            if (IsPropDirty ("AllowFilter")) {
                ser.AddBooleanProp("allowFilter", this._allowFilter);
            }
            if (IsPropDirty ("SortMode")) {
                ser.AddEnumProp("sortMode", this._sortMode);
            }
            if (IsPropDirty ("TextField")) {
                ser.AddStringProp("textField", this._textField);
            }
            if (IsPropDirty ("Text")) {
                // Sends the last text assigned through the Text setter. Text that came in through
                // TextChanged is not flagged and is not resent here.
                ser.AddStringProp("text", this._text);
            }
            if (IsPropDirty ("ValueField")) {
                ser.AddArrayProp("valueField", this._valueField);
            }
            if (IsPropDirty ("ActualValueField")) {
                ser.AddArrayProp("actualValueField", this._actualValueField);
            }
            if (IsPropDirty ("Value")) {
                // Value is object, so it goes through AddPrimitiveProp rather than a typed writer.
                // Text that came in through ValueChanged is not flagged and is not resent.
                ser.AddPrimitiveProp("value", this._value);
            }
            if (IsPropDirty ("IsFixed")) {
                ser.AddBooleanProp("isFixed", this._isFixed);
            }
            if (IsPropDirty ("OpenAsChild")) {
                ser.AddBooleanProp("openAsChild", this._openAsChild);
            }
            if (IsPropDirty ("UseTopLayer")) {
                ser.AddBooleanProp("useTopLayer", this._useTopLayer);
            }
            if (IsPropDirty ("GotFocusRef")) {
                ser.AddStringProp("gotFocusRef", this._gotFocusRef);
            }
            if (IsPropDirty ("LostFocusRef")) {
                ser.AddStringProp("lostFocusRef", this._lostFocusRef);
            }
            if (IsPropDirty ("TextValueChangedRef")) {
                ser.AddStringProp("textValueChangedRef", this._textValueChangedRef);
            }
            if (IsPropDirty ("SelectedValueChangedRef")) {
                ser.AddStringProp("selectedValueChangedRef", this._selectedValueChangedRef);
            }
            if (IsPropDirty ("KeyDownRef")) {
                ser.AddStringProp("keyDownRef", this._keyDownRef);
            }
            if (IsPropDirty ("ChangeRef")) {
                ser.AddStringProp("changeRef", this._changeRef);
            }
            if (IsPropDirty ("ChangingRef")) {
                ser.AddStringProp("changingRef", this._changingRef);
            }
            if (IsPropDirty ("TextChangeRef")) {
                ser.AddStringProp("textChangeRef", this._textChangedRef);
            }
            if (IsPropDirty ("ValueChangeRef")) {
                ser.AddStringProp("valueChangeRef", this._valueChangedRef);
            }
        }
    }
}
