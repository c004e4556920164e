using Microsoft.AspNetCore.Components;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Text.Json;
using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A chart series layer that marks Value on the bound axis with a line, with an optional axis
    /// annotation and overlay text. Each parameter setter records its property name as dirty, and
    /// SerializeCore sends only the dirty settings to the browser-side chart. Queries are forwarded
    /// as method calls, and their replies are converted back to .NET types.
    /// </summary>
    public class IgbValueOverlay : IgbSeries
    {
        private string _axisRef;

        private IgbAxis _axis;

        /// <summary>
        /// none
        /// </summary>
        [Parameter]
        public IgbAxis Axis 
        {
            get { return _axis; }
            set 
            {
                // Captured before the field is overwritten because OnRefChanged receives both the
                // old and the new axis.
                var oldValue = _axis;
                // The object casts force a reference comparison, so an overloaded == on the axis
                // type cannot change what counts as a change. The second half of the test makes
                // the first assignment mark Axis dirty even when nothing changes, for example null
                // over null.
                if ((object)oldValue != (object)value || !IsPropDirty("Axis"))
                {
                    MarkPropDirty("Axis");
                    this._axis = value;
                    // The axis object itself is never serialized. OnRefChanged resolves it to a
                    // ref name, which the callback stores in _axisRef and sends as axisRef. The
                    // field is assigned before this call, so the new axis is already in place when
                    // it runs.
                    OnRefChanged(nameof(Axis), oldValue, value, false, true, (refName, old, newValue) => { this._axisRef = refName; MarkPropDirty("AxisRef"); });
                }
            }
        }

        private string _axisScript;

        /// <summary>
        /// none
        /// </summary>
        [Parameter]
        public string AxisScript
        {
            get { return _axisScript; }
            set 
            {
                var oldValue = _axisScript;
                // Axis and AxisScript share the "Axis" dirty key, and both callbacks write
                // _axisRef. The two parameters therefore feed the same axisRef value.
                if (oldValue != value || !IsPropDirty("Axis"))
                {
                    MarkPropDirty("Axis");
                    // Same call as in the Axis setter except that the fourth argument is true.
                    OnRefChanged(nameof(Axis), oldValue, value, true, true, (refName, old, newValue) => { this._axisRef = refName; MarkPropDirty("AxisRef"); });
                }
            }
        }

        private string _axisName;

        /// <summary>
        /// none
        /// </summary>
        [Parameter]
        public string AxisName
        {
            get { return _axisName; }
            set 
            {
                // AxisName is neither marked dirty nor serialized. Its only use here is matching
                // an axis by name in BindAxes.
                this._axisName = value; 
            }
        }

        private double _value;

        /// <summary>
        /// none
        /// </summary>
        [Parameter]
        public double Value
        {
            get { return _value; }
            set 
            {
                // Setters of this shape mark the property dirty when the value changes or when it
                // is not dirty yet. The first assignment is therefore sent even if it equals the
                // field default, such as 0. Because NaN != NaN, assigning NaN always passes the
                // check.
                if (_value != value || !IsPropDirty("Value")) {
                    MarkPropDirty("Value");
                }
                this._value = value; 
            }
        }

        private bool _isAxisAnnotationEnabled;

        /// <summary>
        /// Gets or sets whether the axis annotation is enabled.
        /// The axis annotation is the small tick within the bounds of the axis.
        /// </summary>
        [Parameter]
        public bool IsAxisAnnotationEnabled
        {
            get { return _isAxisAnnotationEnabled; }
            set 
            {
                if (_isAxisAnnotationEnabled != value || !IsPropDirty("IsAxisAnnotationEnabled")) {
                    MarkPropDirty("IsAxisAnnotationEnabled");
                }
                this._isAxisAnnotationEnabled = value; 
            }
        }

        private string _axisAnnotationFormatLabelRef;
        
        private string _axisAnnotationFormatLabel;
        
        /// <summary>
        /// Gets or sets a function used to format the string displayed in the axis annotation. The function takes a string as
        /// its only parameter and returns a string as a result.
        /// </summary>
        [Parameter]
        public string AxisAnnotationFormatLabel
        {
            get { return _axisAnnotationFormatLabel; }
            set 
            {
                var oldValue = _axisAnnotationFormatLabel;
                // Like Axis, the format label goes out only as a ref name in
                // axisAnnotationFormatLabelRef, never as the raw string. This setter and
                // AxisAnnotationFormatLabelScript share the dirty key, and both write that ref.
                if (oldValue != value || !IsPropDirty("AxisAnnotationFormatLabel"))
                {
                    MarkPropDirty("AxisAnnotationFormatLabel");
                    this._axisAnnotationFormatLabel = value;
                    OnRefChanged(nameof(AxisAnnotationFormatLabel), oldValue, value, false, false, (refName, old, newValue) => { this._axisAnnotationFormatLabelRef = refName; MarkPropDirty("AxisAnnotationFormatLabelRef"); });
                }
            }
        }


        private string _axisAnnotationFormatLabelScript;

        /// <summary>
        /// Gets or sets a function used to format the string displayed in the axis annotation. The function takes a string as
        /// its only parameter and returns a string as a result.
        /// </summary>
        [Parameter]
        public string AxisAnnotationFormatLabelScript
        {
            get { return _axisAnnotationFormatLabelScript; }
            set
            {
                var oldValue = _axisAnnotationFormatLabelScript;
                if (oldValue != value || !IsPropDirty("AxisAnnotationFormatLabel"))
                {
                    MarkPropDirty("AxisAnnotationFormatLabel");
                    OnRefChanged(nameof(AxisAnnotationFormatLabel), oldValue, value, true, false, (refName, old, newValue) => { this._axisAnnotationFormatLabelRef = refName; MarkPropDirty("AxisAnnotationFormatLabelRef"); });
                }
            }
        }

        private string _axisAnnotationTextColor;

        /// <summary>
        /// Gets or sets the color of the text in the axis annotation.
        /// </summary>
        [Parameter]
        public string AxisAnnotationTextColor
        {
            get { return _axisAnnotationTextColor; }
            set 
            {
                if (_axisAnnotationTextColor != value || !IsPropDirty("AxisAnnotationTextColor")) {
                    MarkPropDirty("AxisAnnotationTextColor");
                }
                this._axisAnnotationTextColor = value; 
            }
        }

        private string _axisAnnotationBackground;

        /// <summary>
        /// Gets or sets the color of the background in the axis annotation.
        /// </summary>
        [Parameter]
        public string AxisAnnotationBackground
        {
            get { return _axisAnnotationBackground; }
            set 
            {
                if (_axisAnnotationBackground != value || !IsPropDirty("AxisAnnotationBackground")) {
                    MarkPropDirty("AxisAnnotationBackground");
                }
                this._axisAnnotationBackground = value; 
            }
        }

        private double _axisAnnotationBackgroundCornerRadius;

        /// <summary>
        /// Gets or sets the corner radius of the background in the axis annotation.
        /// </summary>
        [Parameter]
        public double AxisAnnotationBackgroundCornerRadius
        {
            get { return _axisAnnotationBackgroundCornerRadius; }
            set 
            {
                if (_axisAnnotationBackgroundCornerRadius != value || !IsPropDirty("AxisAnnotationBackgroundCornerRadius")) {
                    MarkPropDirty("AxisAnnotationBackgroundCornerRadius");
                }
                this._axisAnnotationBackgroundCornerRadius = value; 
            }
        }

        private int _axisAnnotationInterpolatedValuePrecision;

        /// <summary>
        /// Gets or sets the precision for displaying the value in the axis annotation.
        /// The value is the number of digits after the decimal point.
        /// </summary>
        [Parameter]
        public int AxisAnnotationInterpolatedValuePrecision
        {
            get { return _axisAnnotationInterpolatedValuePrecision; }
            set 
            {
                // Per the summary, this counts digits after the decimal point. For example, 2
                // would show 3.14159 as 3.14.
                if (_axisAnnotationInterpolatedValuePrecision != value || !IsPropDirty("AxisAnnotationInterpolatedValuePrecision")) {
                    MarkPropDirty("AxisAnnotationInterpolatedValuePrecision");
                }
                this._axisAnnotationInterpolatedValuePrecision = value; 
            }
        }

        private string _axisAnnotationOutline;

        /// <summary>
        /// Gets or sets the color of the border around the annotation.
        /// </summary>
        [Parameter]
        public string AxisAnnotationOutline
        {
            get { return _axisAnnotationOutline; }
            set 
            {
                if (_axisAnnotationOutline != value || !IsPropDirty("AxisAnnotationOutline")) {
                    MarkPropDirty("AxisAnnotationOutline");
                }
                this._axisAnnotationOutline = value; 
            }
        }

        private double _axisAnnotationPaddingLeft;

        /// <summary>
        /// Gets or sets the amount of padding between the left edge of the
        /// annotation and the content within the annotation's bounds.
        /// </summary>
        [Parameter]
        public double AxisAnnotationPaddingLeft
        {
            get { return _axisAnnotationPaddingLeft; }
            set 
            {
                if (_axisAnnotationPaddingLeft != value || !IsPropDirty("AxisAnnotationPaddingLeft")) {
                    MarkPropDirty("AxisAnnotationPaddingLeft");
                }
                this._axisAnnotationPaddingLeft = value; 
            }
        }

        private double _axisAnnotationPaddingTop;

        /// <summary>
        /// Gets or sets the amount of padding between the top edge of the
        /// annotation and the content within the annotation's bounds.
        /// </summary>
        [Parameter]
        public double AxisAnnotationPaddingTop
        {
            get { return _axisAnnotationPaddingTop; }
            set 
            {
                if (_axisAnnotationPaddingTop != value || !IsPropDirty("AxisAnnotationPaddingTop")) {
                    MarkPropDirty("AxisAnnotationPaddingTop");
                }
                this._axisAnnotationPaddingTop = value; 
            }
        }

        private double _axisAnnotationPaddingRight;

        /// <summary>
        /// Gets or sets the amount of padding between the right edge of the
        /// annotation and the content within the annotation's bounds.
        /// </summary>
        [Parameter]
        public double AxisAnnotationPaddingRight
        {
            get { return _axisAnnotationPaddingRight; }
            set 
            {
                if (_axisAnnotationPaddingRight != value || !IsPropDirty("AxisAnnotationPaddingRight")) {
                    MarkPropDirty("AxisAnnotationPaddingRight");
                }
                this._axisAnnotationPaddingRight = value; 
            }
        }

        private double _axisAnnotationPaddingBottom;

        /// <summary>
        /// Gets or sets the amount of padding between the bottom edge of the
        /// annotation and the content within the annotation's bounds.
        /// </summary>
        [Parameter]
        public double AxisAnnotationPaddingBottom
        {
            get { return _axisAnnotationPaddingBottom; }
            set 
            {
                if (_axisAnnotationPaddingBottom != value || !IsPropDirty("AxisAnnotationPaddingBottom")) {
                    MarkPropDirty("AxisAnnotationPaddingBottom");
                }
                this._axisAnnotationPaddingBottom = value; 
            }
        }

        private double _axisAnnotationStrokeThickness;

        /// <summary>
        /// Gets or sets the thickness of the line separating the segments displayed in the axis annotation.
        /// </summary>
        [Parameter]
        public double AxisAnnotationStrokeThickness
        {
            get { return _axisAnnotationStrokeThickness; }
            set 
            {
                if (_axisAnnotationStrokeThickness != value || !IsPropDirty("AxisAnnotationStrokeThickness")) {
                    MarkPropDirty("AxisAnnotationStrokeThickness");
                }
                this._axisAnnotationStrokeThickness = value; 
            }
        }

        private OverlayTextLocation _overlayTextLocation;

        /// <summary>
        /// Gets or sets the location of the overlay text.
        /// </summary>
        [Parameter]
        public OverlayTextLocation OverlayTextLocation
        {
            get { return _overlayTextLocation; }
            set 
            {
                if (_overlayTextLocation != value || !IsPropDirty("OverlayTextLocation")) {
                    MarkPropDirty("OverlayTextLocation");
                }
                this._overlayTextLocation = value; 
            }
        }

        private double _overlayTextHorizontalMargin;

        /// <summary>
        /// Gets or sets the horizontal margin between the overlay's bounds and the text.
        /// </summary>
        [Parameter]
        public double OverlayTextHorizontalMargin
        {
            get { return _overlayTextHorizontalMargin; }
            set 
            {
                if (_overlayTextHorizontalMargin != value || !IsPropDirty("OverlayTextHorizontalMargin")) {
                    MarkPropDirty("OverlayTextHorizontalMargin");
                }
                this._overlayTextHorizontalMargin = value; 
            }
        }

        private double _overlayTextVerticalMargin;

        /// <summary>
        /// Gets or sets the vertical margin between the overlay's bounds and the text.
        /// </summary>
        [Parameter]
        public double OverlayTextVerticalMargin
        {
            get { return _overlayTextVerticalMargin; }
            set 
            {
                if (_overlayTextVerticalMargin != value || !IsPropDirty("OverlayTextVerticalMargin")) {
                    MarkPropDirty("OverlayTextVerticalMargin");
                }
                this._overlayTextVerticalMargin = value; 
            }
        }

        private double _overlayTextHorizontalPadding;

        /// <summary>
        /// Gets or sets the horizontal padding between the text and the text background.
        /// </summary>
        [Parameter]
        public double OverlayTextHorizontalPadding
        {
            get { return _overlayTextHorizontalPadding; }
            set 
            {
                if (_overlayTextHorizontalPadding != value || !IsPropDirty("OverlayTextHorizontalPadding")) {
                    MarkPropDirty("OverlayTextHorizontalPadding");
                }
                this._overlayTextHorizontalPadding = value; 
            }
        }

        private double _overlayTextVerticalPadding;

        /// <summary>
        /// Gets or sets the vertical padding between the text and the text background.
        /// </summary>
        [Parameter]
        public double OverlayTextVerticalPadding
        {
            get { return _overlayTextVerticalPadding; }
            set 
            {
                if (_overlayTextVerticalPadding != value || !IsPropDirty("OverlayTextVerticalPadding")) {
                    MarkPropDirty("OverlayTextVerticalPadding");
                }
                this._overlayTextVerticalPadding = value; 
            }
        }

        private double _overlayTextAngle;

        /// <summary>
        /// Gets or sets the angle at which the overlay text is to be rotated.
        /// </summary>
        [Parameter]
        public double OverlayTextAngle
        {
            get { return _overlayTextAngle; }
            set 
            {
                if (_overlayTextAngle != value || !IsPropDirty("OverlayTextAngle")) {
                    MarkPropDirty("OverlayTextAngle");
                }
                this._overlayTextAngle = value; 
            }
        }

        private string _overlayTextColor;

        /// <summary>
        /// Gets or sets the color for the text of the overlay.
        /// </summary>
        [Parameter]
        public string OverlayTextColor
        {
            get { return _overlayTextColor; }
            set 
            {
                if (_overlayTextColor != value || !IsPropDirty("OverlayTextColor")) {
                    MarkPropDirty("OverlayTextColor");
                }
                this._overlayTextColor = value; 
            }
        }

        private string _overlayTextBackground;

        /// <summary>
        /// Gets or sets the color of the background of the overlay text.
        /// </summary>
        [Parameter]
        public string OverlayTextBackground
        {
            get { return _overlayTextBackground; }
            set 
            {
                if (_overlayTextBackground != value || !IsPropDirty("OverlayTextBackground")) {
                    MarkPropDirty("OverlayTextBackground");
                }
                this._overlayTextBackground = value; 
            }
        }

        private string _overlayTextBorderColor;

        /// <summary>
        /// Gets or sets the color of the border of the overlay text.
        /// </summary>
        [Parameter]
        public string OverlayTextBorderColor
        {
            get { return _overlayTextBorderColor; }
            set 
            {
                if (_overlayTextBorderColor != value || !IsPropDirty("OverlayTextBorderColor")) {
                    MarkPropDirty("OverlayTextBorderColor");
                }
                this._overlayTextBorderColor = value; 
            }
        }

        private double _overlayTextBorderRadius;

        /// <summary>
        /// Gets or sets the radius size of border of the overlay text.
        /// </summary>
        [Parameter]
        public double OverlayTextBorderRadius
        {
            get { return _overlayTextBorderRadius; }
            set 
            {
                if (_overlayTextBorderRadius != value || !IsPropDirty("OverlayTextBorderRadius")) {
                    MarkPropDirty("OverlayTextBorderRadius");
                }
                this._overlayTextBorderRadius = value; 
            }
        }

        private double _overlayTextBorderThickness;

        /// <summary>
        /// Gets or sets the thickness of the border of the overlay text.
        /// </summary>
        [Parameter]
        public double OverlayTextBorderThickness
        {
            get { return _overlayTextBorderThickness; }
            set 
            {
                if (_overlayTextBorderThickness != value || !IsPropDirty("OverlayTextBorderThickness")) {
                    MarkPropDirty("OverlayTextBorderThickness");
                }
                this._overlayTextBorderThickness = value; 
            }
        }

        private bool _overlayTextVisible;

        /// <summary>
        /// Gets or sets whether the overlay text is visible.
        /// </summary>
        [Parameter]
        public bool OverlayTextVisible
        {
            get { return _overlayTextVisible; }
            set 
            {
                if (_overlayTextVisible != value || !IsPropDirty("OverlayTextVisible")) {
                    MarkPropDirty("OverlayTextVisible");
                }
                this._overlayTextVisible = value; 
            }
        }

        private string _overlayText;

        /// <summary>
        /// Update the current text for the overlay.
        /// </summary>
        [Parameter]
        public string OverlayText
        {
            get { return _overlayText; }
            set 
            {
                if (_overlayText != value || !IsPropDirty("OverlayText")) {
                    MarkPropDirty("OverlayText");
                }
                this._overlayText = value; 
            }
        }

        private double _overlayTextColorShift;

        /// <summary>
        /// Gets a value that indicates the amount of color shift for a target color.
        /// For "tinted" mode, this is the blending factor between the base color and the target color.
        /// For "toned" mode, this is how much darker or lighter the color is compared to the base color, expressed in HSL lightness.
        /// </summary>
        [Parameter]
        public double OverlayTextColorShift
        {
            get { return _overlayTextColorShift; }
            set 
            {
                // This shift is read together with OverlayTextColorMode. The mode and the shift
                // have separate dirty flags, so setting one does not resend the other. The
                // background and border shift and mode pairs work the same way.
                if (_overlayTextColorShift != value || !IsPropDirty("OverlayTextColorShift")) {
                    MarkPropDirty("OverlayTextColorShift");
                }
                this._overlayTextColorShift = value; 
            }
        }

        private AnnotationAppearanceMode _overlayTextColorMode;

        /// <summary>
        /// Gets or sets the method used to transform the base color.
        /// The possible values are: "tinted" - Linear gradient blend between base color and a target color and "toned" - Shifts how light or dark a color is relative to the base color.
        /// </summary>
        [Parameter]
        public AnnotationAppearanceMode OverlayTextColorMode
        {
            get { return _overlayTextColorMode; }
            set 
            {
                if (_overlayTextColorMode != value || !IsPropDirty("OverlayTextColorMode")) {
                    MarkPropDirty("OverlayTextColorMode");
                }
                this._overlayTextColorMode = value; 
            }
        }

        private bool _overlayTextColorMatchLayer;

        /// <summary>
        /// Gets or sets a value that indicates whether the color of the overlay is as same as series'
        /// </summary>
        [Parameter]
        public bool OverlayTextColorMatchLayer
        {
            get { return _overlayTextColorMatchLayer; }
            set
            {
                if (_overlayTextColorMatchLayer != value || !IsPropDirty("OverlayTextColorMatchLayer"))
                {
                    MarkPropDirty("OverlayTextColorMatchLayer");
                }
                this._overlayTextColorMatchLayer = value;
            }
        }

        private double _overlayTextBackgroundShift;

        /// <summary>
        /// Gets or sets a value that indicates the amount of color shift for the target color.
        /// For "tinted" mode, this is the blending factor between the base color and the target color.
        /// For "toned" mode, this is how much darker or lighter the color is compared to the base color, expressed in HSL lightness.
        /// </summary>
        [Parameter]
        public double OverlayTextBackgroundShift
        {
            get { return _overlayTextBackgroundShift; }
            set 
            {
                if (_overlayTextBackgroundShift != value || !IsPropDirty("OverlayTextBackgroundShift")) {
                    MarkPropDirty("OverlayTextBackgroundShift");
                }
                this._overlayTextBackgroundShift = value; 
            }
        }

        private AnnotationAppearanceMode _overlayTextBackgroundMode;

        /// <summary>
        /// Gets or sets the method used to transform the base color.
        /// Possible values are: "tinted" - linear gradient blend between the base color and a target color or "toned" - Shifts how light or darkth a color is relative to the base color.
        /// </summary>
        [Parameter]
        public AnnotationAppearanceMode OverlayTextBackgroundMode
        {
            get { return _overlayTextBackgroundMode; }
            set 
            {
                if (_overlayTextBackgroundMode != value || !IsPropDirty("OverlayTextBackgroundMode")) {
                    MarkPropDirty("OverlayTextBackgroundMode");
                }
                this._overlayTextBackgroundMode = value; 
            }
        }

        private bool _overlayTextBackgroundMatchLayer;

        /// <summary>
        /// Gets or sets whether the color of the overlay is as same as series'
        /// </summary>
        [Parameter]
        public bool OverlayTextBackgroundMatchLayer
        {
            get { return _overlayTextBackgroundMatchLayer; }
            set
            {
                if (_overlayTextBackgroundMatchLayer != value || !IsPropDirty("OverlayTextBackgroundMatchLayer"))
                {
                    MarkPropDirty("OverlayTextBackgroundMatchLayer");
                }
                this._overlayTextBackgroundMatchLayer = value;
            }
        }
        
        private double _overlayTextBorderShift;

        /// <summary>
        /// Gets or sets a value that indicates the amount of color shift for the target color.
        /// For "tinted" mode, this is the blending factor between the base color and the target color.
        /// For "toned" mode, this is how much darker or lighter the color is compared to the base color, expressed in HSL lightness.
        /// </summary>
        [Parameter]
        public double OverlayTextBorderShift
        {
            get { return _overlayTextBorderShift; }
            set 
            {
                if (_overlayTextBorderShift != value || !IsPropDirty("OverlayTextBorderShift")) {
                    MarkPropDirty("OverlayTextBorderShift");
                }
                this._overlayTextBorderShift = value; 
            }
        }

        private AnnotationAppearanceMode _overlayTextBorderMode;

        /// <summary>
        /// Gets or sets the method used to transform the base color.
        /// Possible values are: "tinted" - linear gradient blend between the base color and a target color or "toned" - Shifts how light or darkth a color is relative to the base color.
        /// </summary>
        [Parameter]
        public AnnotationAppearanceMode OverlayTextBorderMode
        {
            get { return _overlayTextBorderMode; }
            set 
            {
                if (_overlayTextBorderMode != value || !IsPropDirty("OverlayTextBorderMode")) {
                    MarkPropDirty("OverlayTextBorderMode");
                }
                this._overlayTextBorderMode = value; 
            }
        }

        private bool _overlayTextBorderMatchLayer;

        /// <summary>
        /// Gets or sets whether the color of the overlay is as same as series'
        /// </summary>
        [Parameter]
        public bool OverlayTextBorderMatchLayer
        {
            get { return _overlayTextBorderMatchLayer; }
            set
            {
                if (_overlayTextBorderMatchLayer != value || !IsPropDirty("OverlayTextBorderMatchLayer"))
                {
                    MarkPropDirty("OverlayTextBorderMatchLayer");
                }
                this._overlayTextBorderMatchLayer = value;
            }
        }

        private string _overlayTextFontFamily;

        /// <summary>
        /// Gets or sets the font family of the text.
        /// </summary>
        [Parameter]
        public string OverlayTextFontFamily
        {
            get { return _overlayTextFontFamily; }
            set 
            { 
                // The font setters mark the property dirty on every assignment, without comparing
                // against the stored value.
                this._overlayTextFontFamily = value;
                MarkPropDirty("OverlayTextFontFamily");
            }
        }

        /// <summary>
        /// Starts at 14 but is not dirty until the setter runs. This class serializes that starting
        /// value only after the property has been assigned.
        /// </summary>
        private double _overlayTextFontSize = 14;

        /// <summary>
        /// Gets or sets the font size of the text.
        /// </summary>
        [Parameter]
        public double OverlayTextFontSize
        {
            get { return _overlayTextFontSize; }
            set 
            { 
                this._overlayTextFontSize = value;
                MarkPropDirty("OverlayTextFontSize");
            }
        }

        private string _overlayTextFontStyle;

        /// <summary>
        /// Gets or sets the font style of the text.
        /// </summary>
        [Parameter]
        public string OverlayTextFontStyle
        {
            get { return _overlayTextFontStyle; }
            set 
            { 
                this._overlayTextFontStyle = value;
                MarkPropDirty("OverlayTextFontStyle");
            }
        }

        private string _overlayTextFontWeight;

        /// <summary>
        /// Gets or sets the font weight for the text.
        /// </summary>
        [Parameter]
        public string OverlayTextFontWeight
        {
            get { return _overlayTextFontWeight; }
            set 
            { 
                this._overlayTextFontWeight = value;
                MarkPropDirty("OverlayTextFontWeight");
            }
        }

        protected override void EnsureModulesLoaded()
        {
            // The value overlay and annotation modules are registered only when the value overlay
            // module has not already been requested on IgBlazor.
            if (!IgbValueOverlayModule.IsLoadRequested(IgBlazor))
            {
                IgbValueOverlayModule.Register(IgBlazor);
                IgbDataChartAnnotationModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Determines if the axis parameter is named and binds it.
        /// </summary>
        /// <param name="Axes"></param>
        protected internal override void BindAxes(IgbAxis[] Axes) {
            // The base binding runs first. Axes must be non-null, because its Length is always
            // read. Entries are read only when AxisName is non-empty, so a null or empty AxisName
            // binds nothing. The loop does not stop at a match: when several axes share the name,
            // the last one wins. Assigning through the Axis property rather than the field makes
            // the ref resolve and marks AxisRef dirty.
            base.BindAxes(Axes);
            for (int i = 0; i < Axes.Length; i++) 
            {
                if (AxisName != null && AxisName.Length > 0 && Axes[i].Name == AxisName) {
                    this.Axis = Axes[i];   
                }
            }


        }

        /// <summary>
        /// Find the child object by its name.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override object FindByName(string name)
        {
            // Only the base lookup can produce a result here. Any name it does not find yields
            // null.
            var item = base.FindByName(name);
            if (item != null)
            {
                return item;
            }
            
            item = null;
            if (item != null)
            {
                return item;
            }
            return default;
        }

        /// <summary>
        /// Returns the series value from series for given point   
        /// </summary>
        /// <param name="world"></param>
        /// <param name="useInterpolation"></param>
        /// <param name="skipUnknowns"></param>
        /// <returns></returns>
        public override async System.Threading.Tasks.Task<double> GetSeriesValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // The point is sent as JSON text and each flag as a string. The type array holds one
            // entry per argument, in the same order. Adding or reordering arguments means changing
            // both arrays together.
            var res = await InvokeMethod("getSeriesValue", new object[]{PointToJson(world),BooleanToString(useInterpolation),BooleanToString(skipUnknowns)}, new[] { "String", "bool", "bool" });
            return ReturnToDouble(res);
        }

        /// <summary>
        /// Returns the series value from series for given point   
        /// </summary>
        /// <param name="world"></param>
        /// <param name="useInterpolation"></param>
        /// <param name="skipUnknowns"></param>
        /// <returns></returns>
        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // Blocking counterpart of GetSeriesValueAsync. It takes the same arguments and
            // converts the reply to a double the same way.
            var res = InvokeMethodSync("getSeriesValue", new object[]{PointToJson(world),BooleanToString(useInterpolation),BooleanToString(skipUnknowns)}, new[] { "String", "bool", "bool" });
            return ReturnToDouble(res);
        }

        /// <summary>
        /// Gets the True Point on the series for the provided World Point
        /// </summary>
        /// <param name="world"></param>
        /// <param name="useInterpolation"></param>
        /// <param name="skipUnknowns"></param>
        /// <returns></returns>
        public override async System.Threading.Tasks.Task<Point> GetSeriesValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // Same arguments as getSeriesValue, but the reply is read back as a point rather than
            // a number.
            var res = await InvokeMethod("getSeriesValuePosition", new object[]{PointToJson(world),BooleanToString(useInterpolation),BooleanToString(skipUnknowns)}, new[] { "String", "bool", "bool" });
            return JsonToPoint(res);
        }

        /// <summary>
        /// Gets the True Point on the series for the provided World Point
        /// </summary>
        /// <param name="world"></param>
        /// <param name="useInterpolation"></param>
        /// <param name="skipUnknowns"></param>
        /// <returns></returns>
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var res = InvokeMethodSync("getSeriesValuePosition", new object[]{PointToJson(world),BooleanToString(useInterpolation),BooleanToString(skipUnknowns)}, new[] { "String", "bool", "bool" });
            return JsonToPoint(res);
        }

        /// <summary>
        /// Returns the series index at the specified position.  
        /// </summary>
        /// <param name="world"></param>
        /// <returns></returns>
        public override async System.Threading.Tasks.Task<int> GetItemIndexAsync(Point world)
        {
            // A single point argument, typed String to match its JSON form. The reply is converted
            // to an int index.
            var res = await InvokeMethod("getItemIndex", new object[]{PointToJson(world)}, new[] { "String" });
            return ReturnToInt(res);
        }

        /// <summary>
        /// Returns the series index at the specified position.  
        /// </summary>
        /// <param name="world"></param>
        /// <returns></returns>
        public override int GetItemIndex(Point world)
        {
            var res = InvokeMethodSync("getItemIndex", new object[]{PointToJson(world)}, new[] { "String" });
            return ReturnToInt(res);
        }

        /// <summary>
        /// Gets the first data item at the specified Point.   
        /// </summary>
        /// <param name="world"></param>
        /// <returns></returns>
        public override async System.Threading.Tasks.Task<object> GetItemAsync(Point world)
        {
            var res = await InvokeMethod("getItem", new object[]{PointToJson(world)}, new[] { "String" });
            // An empty reply returns null without attempting any conversion. A reply that converts
            // to null also yields null, so null means no item was found at the point.
            if (res == null)
                return default(object);
                
            var item = ReturnToObject<object>(res);
            if (item != null)
                return item;
                
            return default(object);
        }

        /// <summary>
        /// Gets the first data item at the specified Point.   
        /// </summary>
        /// <param name="world"></param>
        /// <returns></returns>
        public override object GetItem(Point world)
        {
            var res = InvokeMethodSync("getItem", new object[]{PointToJson(world)}, new[] { "String" });
            // Same null handling as GetItemAsync, through the blocking call.
            if (res == null)
                return default(object);
                
            var item = ReturnToObject<object>(res);
            if (item != null)
                return item;
                
            return default(object);
        }

        /// <summary>
        /// Scrolls the data item into the view, if it's not in view already.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override async System.Threading.Tasks.Task<bool> ScrollIntoViewAsync(object item)
        {
            // The item is passed through ObjectToParam and typed Json, unlike the point arguments,
            // which are typed String.
            var res = await InvokeMethod("scrollIntoView", new object[]{ObjectToParam(item)}, new[] { "Json" });
            return ReturnToBoolean(res);
        }

        /// <summary>
        /// Scrolls the data item into the view, if it's not in view already.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool ScrollIntoView(object item)
        {
            var res = InvokeMethodSync("scrollIntoView", new object[]{ObjectToParam(item)}, new[] { "Json" });
            return ReturnToBoolean(res);
        }

        public async System.Threading.Tasks.Task<string> GetLabelAsync(double value)
        {
            // The value goes across as a raw double typed Number. It gets no text conversion,
            // unlike the points.
            var res = await InvokeMethod("getLabel", new object[]{value}, new[] { "Number" });
            return ReturnToString(res);
        }

        public string GetLabel(double value)
        {
            var res = InvokeMethodSync("getLabel", new object[]{value}, new[] { "Number" });
            return ReturnToString(res);
        }

        private string _stylingOverlayTextRef;
        
        private string _stylingOverlayTextScript;
        /// <summary>
        /// Gets link to event with signature {callbackScript | getStylingOverlayText}, Item
        /// </summary>
        [Parameter]
        public string StylingOverlayTextScript
        {
            get { return _stylingOverlayTextScript; }
            set 
            {
                // oldValue is always passed as null here. The resolved ref name replaces any
                // earlier one and goes out as stylingOverlayTextRef.
                OnRefChanged<IgbOverlayTextUpdatingEventArgs>("StylingOverlayText", null, value, true, false, (refName, oldValue,
                    newValue) => {
                        _stylingOverlayTextRef = refName;
                        MarkPropDirty("StylingOverlayTextRef");
                });
            }
        }
        /// <summary>
        /// Nullable so that a callback that was never set can be told apart from one that was. The
        /// getter maps the unset state to EventCallback.Empty.
        /// </summary>
        private System.Nullable<EventCallback<IgbOverlayTextUpdatingEventArgs>> _stylingOverlayText;

        [Parameter]
        public EventCallback<IgbOverlayTextUpdatingEventArgs> StylingOverlayText
        {
            get { return _stylingOverlayText.HasValue ? _stylingOverlayText.Value : EventCallback<IgbOverlayTextUpdatingEventArgs>.Empty; }
            set
            {
                // Assigning EventCallback.Empty is how the handler is detached. The stored
                // callback, the registered handler and the ref are all cleared.
                // StylingOverlayTextRef is still marked dirty, so the null stylingOverlayTextRef
                // is serialized as well.
                if ( value.Equals( EventCallback<IgbOverlayTextUpdatingEventArgs>.Empty ) ) {
                    _stylingOverlayText = null;
                    this.SetHandler<IgbOverlayTextUpdatingEventArgs>(this.Name, "StylingOverlayText", null, null);
                    OnRefChanged<IgbOverlayTextUpdatingEventArgs>("StylingOverlayText", null, null, true, false, (refName, oldValue, newValue) => {
                        _stylingOverlayTextRef = null;
                        MarkPropDirty("StylingOverlayTextRef");
                    });
                } else {
                    // Blazor assigns parameters again on every parent render, often with an equal
                    // callback. The comparison, helped by eventCallbacksCache, then skips
                    // re-registering the handler and re-marking the ref. A new handler is
                    // registered only when the callback really differs from the stored one.
                    if (!BaseRendererElement.CompareEventCallbacks(new System.Nullable<EventCallback<IgbOverlayTextUpdatingEventArgs>>(value), _stylingOverlayText, ref eventCallbacksCache)) {
                        _stylingOverlayText = value;
                        this.SetHandler<IgbOverlayTextUpdatingEventArgs>(this.Name, "StylingOverlayText", value, (IgbOverlayTextUpdatingEventArgs args)=>{
                        });
                        // A fixed marker string is passed here in place of a script name. The
                        // resulting ref therefore stands for the .NET handler registered just
                        // above, not for a named script.
                        OnRefChanged<IgbOverlayTextUpdatingEventArgs>("StylingOverlayText", null, "event:::StylingOverlayText", true, false, (refName, oldValue, newValue) => {
                            _stylingOverlayTextRef = refName;
                            MarkPropDirty("StylingOverlayTextRef");
                        });
                    }
                }
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first. Each property below is written only when dirty,
            // so settings never assigned are left out. The camelCase keys are the names the
            // browser-side chart receives, so renaming one changes what that side gets. References
            // go out only as ref names (axisRef, axisAnnotationFormatLabelRef,
            // stylingOverlayTextRef), never as objects or callbacks.
            base.SerializeCore(ser);
            if (IsPropDirty("AxisRef")) {
                ser.AddStringProp("axisRef", _axisRef);
            }
            if (IsPropDirty("Value")) {
                ser.AddNumberProp("value", _value);
            }
            if (IsPropDirty("IsAxisAnnotationEnabled")) {
                ser.AddBooleanProp("isAxisAnnotationEnabled", _isAxisAnnotationEnabled);
            }
            if (IsPropDirty("AxisAnnotationFormatLabelRef")) {
                ser.AddStringProp("axisAnnotationFormatLabelRef", _axisAnnotationFormatLabelRef);
            }
            if (IsPropDirty("AxisAnnotationTextColor")) {
                ser.AddStringProp("axisAnnotationTextColor", _axisAnnotationTextColor);
            }
            if (IsPropDirty("AxisAnnotationBackground")) {
                ser.AddStringProp("axisAnnotationBackground", _axisAnnotationBackground);
            }
            if (IsPropDirty("AxisAnnotationBackgroundCornerRadius")) {
                ser.AddNumberProp("axisAnnotationBackgroundCornerRadius", _axisAnnotationBackgroundCornerRadius);
            }
            if (IsPropDirty("AxisAnnotationInterpolatedValuePrecision")) {
                // The int precision is sent through AddNumberProp, just like the double settings.
                ser.AddNumberProp("axisAnnotationInterpolatedValuePrecision", _axisAnnotationInterpolatedValuePrecision);
            }
            if (IsPropDirty("AxisAnnotationOutline")) {
                ser.AddStringProp("axisAnnotationOutline", _axisAnnotationOutline);
            }
            if (IsPropDirty("AxisAnnotationPaddingLeft")) {
                ser.AddNumberProp("axisAnnotationPaddingLeft", _axisAnnotationPaddingLeft);
            }
            if (IsPropDirty("AxisAnnotationPaddingTop")) {
                ser.AddNumberProp("axisAnnotationPaddingTop", _axisAnnotationPaddingTop);
            }
            if (IsPropDirty("AxisAnnotationPaddingRight")) {
                ser.AddNumberProp("axisAnnotationPaddingRight", _axisAnnotationPaddingRight);
            }
            if (IsPropDirty("AxisAnnotationPaddingBottom")) {
                ser.AddNumberProp("axisAnnotationPaddingBottom", _axisAnnotationPaddingBottom);
            }
            if (IsPropDirty("AxisAnnotationStrokeThickness")) {
                ser.AddNumberProp("axisAnnotationStrokeThickness", _axisAnnotationStrokeThickness);
            }
            if (IsPropDirty("OverlayTextLocation")) {
                // Enum settings are written with AddEnumProp rather than as plain strings or
                // numbers.
                ser.AddEnumProp("overlayTextLocation", _overlayTextLocation);
            }
            if (IsPropDirty("OverlayTextHorizontalMargin")) {
                ser.AddNumberProp("overlayTextHorizontalMargin", _overlayTextHorizontalMargin);
            }
            if (IsPropDirty("OverlayTextVerticalMargin")) {
                ser.AddNumberProp("overlayTextVerticalMargin", _overlayTextVerticalMargin);
            }
            if (IsPropDirty("OverlayTextHorizontalPadding")) {
                ser.AddNumberProp("overlayTextHorizontalPadding", _overlayTextHorizontalPadding);
            }
            if (IsPropDirty("OverlayTextVerticalPadding")) {
                ser.AddNumberProp("overlayTextVerticalPadding", _overlayTextVerticalPadding);
            }
            if (IsPropDirty("OverlayTextAngle")) {
                ser.AddNumberProp("overlayTextAngle", _overlayTextAngle);
            }
            if (IsPropDirty("OverlayTextColor")) {
                ser.AddStringProp("overlayTextColor", _overlayTextColor);
            }
            if (IsPropDirty("OverlayTextBackground")) {
                ser.AddStringProp("overlayTextBackground", _overlayTextBackground);
            }
            if (IsPropDirty("OverlayTextBorderColor")) {
                ser.AddStringProp("overlayTextBorderColor", _overlayTextBorderColor);
            }
            if (IsPropDirty("OverlayTextBorderRadius")) {
                ser.AddNumberProp("overlayTextBorderRadius", _overlayTextBorderRadius);
            }
            if (IsPropDirty("OverlayTextBorderThickness")) {
                ser.AddNumberProp("overlayTextBorderThickness", _overlayTextBorderThickness);
            }
            if (IsPropDirty("OverlayTextVisible")) {
                ser.AddBooleanProp("overlayTextVisible", _overlayTextVisible);
            }
            if (IsPropDirty("OverlayText")) {
                ser.AddStringProp("overlayText", _overlayText);
            }
            if (IsPropDirty("OverlayTextColorShift")) {
                ser.AddNumberProp("overlayTextColorShift", _overlayTextColorShift);
            }
            if (IsPropDirty("OverlayTextColorMode")) {
                ser.AddEnumProp("overlayTextColorMode", _overlayTextColorMode);
            }
            if (IsPropDirty("OverlayTextColorMatchLayer")) {
                ser.AddBooleanProp("overlayTextColorMatchLayer", _overlayTextColorMatchLayer);
            }
            if (IsPropDirty("OverlayTextBackgroundShift")) {
                ser.AddNumberProp("overlayTextBackgroundShift", _overlayTextBackgroundShift);
            }
            if (IsPropDirty("OverlayTextBackgroundMode")) {
                ser.AddEnumProp("overlayTextBackgroundMode", _overlayTextBackgroundMode);
            }
            if (IsPropDirty("OverlayTextBackgroundMatchLayer")) {
                ser.AddBooleanProp("overlayTextBackgroundMatchLayer", _overlayTextBackgroundMatchLayer);
            }
            if (IsPropDirty("OverlayTextBorderShift")) {
                ser.AddNumberProp("overlayTextBorderShift", _overlayTextBorderShift);
            }
            if (IsPropDirty("OverlayTextBorderMode")) {
                ser.AddEnumProp("overlayTextBorderMode", _overlayTextBorderMode);
            }
            if (IsPropDirty("OverlayTextBorderMatchLayer")) {
                ser.AddBooleanProp("overlayTextBorderMatchLayer", _overlayTextBorderMatchLayer);
            }
            if (IsPropDirty("OverlayTextFontFamily")) {
                ser.AddStringProp("overlayTextFontFamily", _overlayTextFontFamily);
            }
            if (IsPropDirty("OverlayTextFontSize")) {
                ser.AddNumberProp("overlayTextFontSize", _overlayTextFontSize);
            }
            if (IsPropDirty("OverlayTextFontStyle")) {
                ser.AddStringProp("overlayTextFontStyle", _overlayTextFontStyle);
            }
            if (IsPropDirty("OverlayTextFontWeight")) {
                ser.AddStringProp("overlayTextFontWeight", _overlayTextFontWeight);
            }
            if (IsPropDirty("StylingOverlayTextRef")) {
                ser.AddStringProp("stylingOverlayTextRef", _stylingOverlayTextRef);
            }
        }

        /// <summary>
        /// The type name this layer reports. It does not depend on any parameter and is the same
        /// for every instance.
        /// </summary>
        public override string Type { get { return "ValueOverlay"; } }
    }
}
