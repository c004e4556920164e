using System;

#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Property set for a value overlay series. Each public property matches a key filled by
    /// ValueOverlayDescriptionMetadata.FillMetadata, and the string passed to MarkDirty is that
    /// same key, so rename all three together.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ValueOverlayDescription : SeriesDescription
    {
        /// <summary>
        /// The string "ValueOverlay" is also used twice in
        /// ValueOverlayDescriptionMetadata.Register, for the constructor and for the metadata.
        /// Change all of them together.
        /// </summary>
        public override string Type => "ValueOverlay";

        /// <summary>
        /// String fields set to null! still start out null despite their non-nullable type; the
        /// null! only silences the nullable warning. The getters return null until a value is
        /// assigned.
        /// </summary>
        private string _axisRef = null!;
        /// <summary>
        /// Numeric fields default to 0 and bools to false whether or not this is written out. The
        /// getter returns 0 both before and after an explicit assignment of 0; only the MarkDirty
        /// call records that the value was set.
        /// </summary>
        private double _value = 0;
        private bool _isAxisAnnotationEnabled;
        private string _axisAnnotationFormatLabelRef = null!;
        private string _axisAnnotationTextColor = null!;
        private string _axisAnnotationBackground = null!;
        private double _axisAnnotationBackgroundCornerRadius = 0;
        private int _axisAnnotationInterpolatedValuePrecision;
        private string _axisAnnotationOutline = null!;
        private double _axisAnnotationPaddingLeft;
        private double _axisAnnotationPaddingTop;
        private double _axisAnnotationPaddingRight;
        private double _axisAnnotationPaddingBottom;
        private double _axisAnnotationStrokeThickness = 0;
        private string _overlayTextLocation = null!;
        private double _overlayTextHorizontalMargin = 0;
        private double _overlayTextVerticalMargin = 0;
        private double _overlayTextHorizontalPadding = 0;
        private double _overlayTextVerticalPadding = 0;
        private double _overlayTextAngle;
        private string _overlayTextColor = null!;
        private string _overlayTextBackground = null!;
        private string _overlayTextBorderColor = null!;
        private double _overlayTextBorderRadius = 0;
        private double _overlayTextBorderThickness = 0;
        private bool _overlayTextVisible = false;
        private string _overlayText = null!;
        private double _overlayTextColorShift;
        private string _overlayTextColorMode = null!;
        private bool _overlayTextColorMatchLayer;
        private double _overlayTextBackgroundShift;
        private string _overlayTextBackgroundMode = null!;
        private bool _overlayTextBackgroundMatchLayer;
        private double _overlayTextBorderShift;
        private string _overlayTextBorderMode = null!;
        private bool _overlayTextBorderMatchLayer;
        /// <summary>
        /// The font and styling fields are declared nullable, unlike the other strings, so null is
        /// a valid value for them.
        /// </summary>
        private string? _overlayTextFontFamily;
        private double _overlayTextFontSize;
        private string? _overlayTextFontStyle;
        private string? _overlayTextFontWeight;
        private string? _stylingOverlayText;

        /// <summary>
        /// Every setter calls MarkDirty on each assignment, even one that repeats the current
        /// value. ClientName gives the camel-case name, while MarkDirty and the metadata use the
        /// Pascal-case property name.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("axisRef")]
        public string AxisRef
        {
            get => _axisRef;
            set { _axisRef = value; MarkDirty("AxisRef"); }
        }

        [System.Runtime.CompilerServices.ClientName("value")]
        public double Value
        {
            get => _value;
            set { _value = value; MarkDirty("Value"); }
        }

        [System.Runtime.CompilerServices.ClientName("isAxisAnnotationEnabled")]
        public bool IsAxisAnnotationEnabled
        {
            get => _isAxisAnnotationEnabled;
            set { _isAxisAnnotationEnabled = value; MarkDirty("IsAxisAnnotationEnabled"); }
        }

        /// <summary>
        /// Holds a reference name, not a delegate; the metadata types it as a MethodRef.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("axisAnnotationFormatLabelRef")]
        public string AxisAnnotationFormatLabelRef
        {
            get => _axisAnnotationFormatLabelRef;
            set { _axisAnnotationFormatLabelRef = value; MarkDirty("AxisAnnotationFormatLabelRef"); }
        }

        [System.Runtime.CompilerServices.ClientName("axisAnnotationTextColor")]
        public string AxisAnnotationTextColor
        {
            get => _axisAnnotationTextColor;
            set { _axisAnnotationTextColor = value; MarkDirty("AxisAnnotationTextColor"); }
        }

        [System.Runtime.CompilerServices.ClientName("axisAnnotationBackground")]
        public string AxisAnnotationBackground
        {
            get => _axisAnnotationBackground;
            set { _axisAnnotationBackground = value; MarkDirty("AxisAnnotationBackground"); }
        }

        [System.Runtime.CompilerServices.ClientName("axisAnnotationBackgroundCornerRadius")]
        public double AxisAnnotationBackgroundCornerRadius
        {
            get => _axisAnnotationBackgroundCornerRadius;
            set { _axisAnnotationBackgroundCornerRadius = value; MarkDirty("AxisAnnotationBackgroundCornerRadius"); }
        }

        /// <summary>
        /// This is typed Number:int in the metadata, while the other numeric annotation settings
        /// are doubles.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("axisAnnotationInterpolatedValuePrecision")]
        public int AxisAnnotationInterpolatedValuePrecision
        {
            get => _axisAnnotationInterpolatedValuePrecision;
            set { _axisAnnotationInterpolatedValuePrecision = value; MarkDirty("AxisAnnotationInterpolatedValuePrecision"); }
        }

        [System.Runtime.CompilerServices.ClientName("axisAnnotationOutline")]
        public string AxisAnnotationOutline
        {
            get => _axisAnnotationOutline;
            set { _axisAnnotationOutline = value; MarkDirty("AxisAnnotationOutline"); }
        }

        [System.Runtime.CompilerServices.ClientName("axisAnnotationPaddingLeft")]
        public double AxisAnnotationPaddingLeft
        {
            get => _axisAnnotationPaddingLeft;
            set { _axisAnnotationPaddingLeft = value; MarkDirty("AxisAnnotationPaddingLeft"); }
        }

        [System.Runtime.CompilerServices.ClientName("axisAnnotationPaddingTop")]
        public double AxisAnnotationPaddingTop
        {
            get => _axisAnnotationPaddingTop;
            set { _axisAnnotationPaddingTop = value; MarkDirty("AxisAnnotationPaddingTop"); }
        }

        [System.Runtime.CompilerServices.ClientName("axisAnnotationPaddingRight")]
        public double AxisAnnotationPaddingRight
        {
            get => _axisAnnotationPaddingRight;
            set { _axisAnnotationPaddingRight = value; MarkDirty("AxisAnnotationPaddingRight"); }
        }

        [System.Runtime.CompilerServices.ClientName("axisAnnotationPaddingBottom")]
        public double AxisAnnotationPaddingBottom
        {
            get => _axisAnnotationPaddingBottom;
            set { _axisAnnotationPaddingBottom = value; MarkDirty("AxisAnnotationPaddingBottom"); }
        }

        [System.Runtime.CompilerServices.ClientName("axisAnnotationStrokeThickness")]
        public double AxisAnnotationStrokeThickness
        {
            get => _axisAnnotationStrokeThickness;
            set { _axisAnnotationStrokeThickness = value; MarkDirty("AxisAnnotationStrokeThickness"); }
        }

        /// <summary>
        /// Takes one of the names listed under OverlayTextLocation@names in the metadata, from Auto
        /// to Hidden. The property itself does not check the value.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("overlayTextLocation")]
        public string OverlayTextLocation
        {
            get => _overlayTextLocation;
            set { _overlayTextLocation = value; MarkDirty("OverlayTextLocation"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextHorizontalMargin")]
        public double OverlayTextHorizontalMargin
        {
            get => _overlayTextHorizontalMargin;
            set { _overlayTextHorizontalMargin = value; MarkDirty("OverlayTextHorizontalMargin"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextVerticalMargin")]
        public double OverlayTextVerticalMargin
        {
            get => _overlayTextVerticalMargin;
            set { _overlayTextVerticalMargin = value; MarkDirty("OverlayTextVerticalMargin"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextHorizontalPadding")]
        public double OverlayTextHorizontalPadding
        {
            get => _overlayTextHorizontalPadding;
            set { _overlayTextHorizontalPadding = value; MarkDirty("OverlayTextHorizontalPadding"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextVerticalPadding")]
        public double OverlayTextVerticalPadding
        {
            get => _overlayTextVerticalPadding;
            set { _overlayTextVerticalPadding = value; MarkDirty("OverlayTextVerticalPadding"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextAngle")]
        public double OverlayTextAngle
        {
            get => _overlayTextAngle;
            set { _overlayTextAngle = value; MarkDirty("OverlayTextAngle"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextColor")]
        public string OverlayTextColor
        {
            get => _overlayTextColor;
            set { _overlayTextColor = value; MarkDirty("OverlayTextColor"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextBackground")]
        public string OverlayTextBackground
        {
            get => _overlayTextBackground;
            set { _overlayTextBackground = value; MarkDirty("OverlayTextBackground"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextBorderColor")]
        public string OverlayTextBorderColor
        {
            get => _overlayTextBorderColor;
            set { _overlayTextBorderColor = value; MarkDirty("OverlayTextBorderColor"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextBorderRadius")]
        public double OverlayTextBorderRadius
        {
            get => _overlayTextBorderRadius;
            set { _overlayTextBorderRadius = value; MarkDirty("OverlayTextBorderRadius"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextBorderThickness")]
        public double OverlayTextBorderThickness
        {
            get => _overlayTextBorderThickness;
            set { _overlayTextBorderThickness = value; MarkDirty("OverlayTextBorderThickness"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextVisible")]
        public bool OverlayTextVisible
        {
            get => _overlayTextVisible;
            set { _overlayTextVisible = value; MarkDirty("OverlayTextVisible"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayText")]
        public string OverlayText
        {
            get => _overlayText;
            set { _overlayText = value; MarkDirty("OverlayText"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextColorShift")]
        public double OverlayTextColorShift
        {
            get => _overlayTextColorShift;
            set { _overlayTextColorShift = value; MarkDirty("OverlayTextColorShift"); }
        }

        /// <summary>
        /// Takes one of the names in OverlayTextColorMode@names. The background and border mode
        /// properties below share the same AnnotationAppearanceMode list.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("overlayTextColorMode")]
        public string OverlayTextColorMode
        {
            get => _overlayTextColorMode;
            set { _overlayTextColorMode = value; MarkDirty("OverlayTextColorMode"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextColorMatchLayer")]
        public bool OverlayTextColorMatchLayer
        {
            get => _overlayTextColorMatchLayer;
            set { _overlayTextColorMatchLayer = value; MarkDirty("OverlayTextColorMatchLayer"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextBackgroundShift")]
        public double OverlayTextBackgroundShift
        {
            get => _overlayTextBackgroundShift;
            set { _overlayTextBackgroundShift = value; MarkDirty("OverlayTextBackgroundShift"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextBackgroundMode")]
        public string OverlayTextBackgroundMode
        {
            get => _overlayTextBackgroundMode;
            set { _overlayTextBackgroundMode = value; MarkDirty("OverlayTextBackgroundMode"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextBackgroundMatchLayer")]
        public bool OverlayTextBackgroundMatchLayer
        {
            get => _overlayTextBackgroundMatchLayer;
            set { _overlayTextBackgroundMatchLayer = value; MarkDirty("OverlayTextBackgroundMatchLayer"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextBorderShift")]
        public double OverlayTextBorderShift
        {
            get => _overlayTextBorderShift;
            set { _overlayTextBorderShift = value; MarkDirty("OverlayTextBorderShift"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextBorderMode")]
        public string OverlayTextBorderMode
        {
            get => _overlayTextBorderMode;
            set { _overlayTextBorderMode = value; MarkDirty("OverlayTextBorderMode"); }
        }

        [System.Runtime.CompilerServices.ClientName("overlayTextBorderMatchLayer")]
        public bool OverlayTextBorderMatchLayer
        {
            get => _overlayTextBorderMatchLayer;
            set { _overlayTextBorderMatchLayer = value; MarkDirty("OverlayTextBorderMatchLayer"); }
        }

        /// <summary>
        /// On the web target, the metadata routes all four NativeProperty font settings to
        /// overlayTextStyle, each through its own transform.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("overlayTextFontFamily")]
        public string? OverlayTextFontFamily
        {
            get => _overlayTextFontFamily;
            set { _overlayTextFontFamily = value; MarkDirty("OverlayTextFontFamily"); }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("overlayTextFontSize")]
        public double OverlayTextFontSize
        {
            get => _overlayTextFontSize;
            set { _overlayTextFontSize = value; MarkDirty("OverlayTextFontSize"); }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("overlayTextFontStyle")]
        public string? OverlayTextFontStyle
        {
            get => _overlayTextFontStyle;
            set { _overlayTextFontStyle = value; MarkDirty("OverlayTextFontStyle"); }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("overlayTextFontWeight")]
        public string? OverlayTextFontWeight
        {
            get => _overlayTextFontWeight;
            set { _overlayTextFontWeight = value; MarkDirty("OverlayTextFontWeight"); }
        }

        /// <summary>
        /// The property and its ClientName end in Ref, but the backing field does not. The metadata
        /// registers it as EventRef::stylingOverlayText, so it holds a reference name for that
        /// event, not a handler.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("stylingOverlayTextRef")]
        public string? StylingOverlayTextRef
        {
            get => _stylingOverlayText;
            set { _stylingOverlayText = value; MarkDirty("StylingOverlayTextRef"); }
        }
    }
}
