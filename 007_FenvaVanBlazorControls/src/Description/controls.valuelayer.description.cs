using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;


namespace FenvaVan.Blazor.Controls.Description
{
#pragma warning disable 0618
    [DontHide]

    [DontObfuscate]
    public class ValueLayerDescription : AnnotationLayerDescription
    {
        /// <summary>
        /// Backing fields hold only the last assigned value; nothing in this class derives one
        /// property from another.
        /// </summary>
        string _valueMode;

        /// <summary>
        /// Kept as a string rather than an enum. The accepted names are listed under
        /// ValueMode@names in the metadata, from Auto to GlobalAverage. Nothing here checks the
        /// value, so any text, or null, is stored as given.
        /// </summary>
        [ClientName("valueMode")]
        public string ValueMode
        {
            get
            {
                return _valueMode;
            }
            set
            {
                // Every setter stores first and then calls MarkDirty, without comparing against
                // the old value, so assigning the same value again still marks the property.
                _valueMode = value;
                // nameof ties this string to the property name. Renaming the property also means
                // renaming the matching key in FillMetadata, which uses the same spelling.
                MarkDirty(nameof(ValueMode));
            }
        }

        string _horizontalLineStroke;

        /// <summary>
        /// Stroke values are plain strings here. The metadata types them as Brush, as it does every
        /// colour-like property below.
        /// </summary>
        [ClientName("horizontalLineStroke")]
        public string HorizontalLineStroke
        {
            get
            {
                return _horizontalLineStroke;
            }
            set
            {
                _horizontalLineStroke = value;
                MarkDirty(nameof(HorizontalLineStroke));
            }
        }

        string _verticalLineStroke;

        [ClientName("verticalLineStroke")]
        public string VerticalLineStroke
        {
            get
            {
                return _verticalLineStroke;
            }
            set
            {
                _verticalLineStroke = value;
                MarkDirty(nameof(VerticalLineStroke));
            }
        }

        string _targetSeriesRef;

        [ClientName("targetSeriesRef")]
        public string TargetSeriesRef
        {
            get
            {
                return _targetSeriesRef;
            }
            set
            {
                _targetSeriesRef = value;
                MarkDirty(nameof(TargetSeriesRef));
            }
        }

        string _targetAxisRef;

        [ClientName("targetAxisRef")]
        public string TargetAxisRef
        {
            get
            {
                return _targetAxisRef;
            }
            set
            {
                _targetAxisRef = value;
                MarkDirty(nameof(TargetAxisRef));
            }
        }

        bool _useInterpolation;

        /// <summary>
        /// Every bool here starts false, since no initialiser or constructor sets one. An instance
        /// that is never configured carries the CLR defaults: false, 0 and null.
        /// </summary>
        [ClientName("useInterpolation")]
        public bool UseInterpolation
        {
            get
            {
                return _useInterpolation;
            }
            set
            {
                _useInterpolation = value;
                MarkDirty(nameof(UseInterpolation));
            }
        }

        bool _isAxisAnnotationEnabled;

        [ClientName("isAxisAnnotationEnabled")]
        public bool IsAxisAnnotationEnabled
        {
            get
            {
                return _isAxisAnnotationEnabled;
            }
            set
            {
                _isAxisAnnotationEnabled = value;
                MarkDirty(nameof(IsAxisAnnotationEnabled));
            }
        }

        string _xAxisAnnotationFormatLabelRef;

        /// <summary>
        /// The metadata types this as a MethodRef, not as text to display. The Y counterpart below
        /// is typed the same way.
        /// </summary>
        [ClientName("xAxisAnnotationFormatLabelRef")]
        public string XAxisAnnotationFormatLabelRef
        {
            get
            {
                return _xAxisAnnotationFormatLabelRef;
            }
            set
            {
                _xAxisAnnotationFormatLabelRef = value;
                MarkDirty(nameof(XAxisAnnotationFormatLabelRef));
            }
        }

        string _yAxisAnnotationFormatLabelRef;

        [ClientName("yAxisAnnotationFormatLabelRef")]
        public string YAxisAnnotationFormatLabelRef
        {
            get
            {
                return _yAxisAnnotationFormatLabelRef;
            }
            set
            {
                _yAxisAnnotationFormatLabelRef = value;
                MarkDirty(nameof(YAxisAnnotationFormatLabelRef));
            }
        }

        string _xAxisAnnotationTextColor;

        [ClientName("xAxisAnnotationTextColor")]
        public string XAxisAnnotationTextColor
        {
            get
            {
                return _xAxisAnnotationTextColor;
            }
            set
            {
                _xAxisAnnotationTextColor = value;
                MarkDirty(nameof(XAxisAnnotationTextColor));
            }
        }

        string _xAxisAnnotationBackground;

        [ClientName("xAxisAnnotationBackground")]
        public string XAxisAnnotationBackground
        {
            get
            {
                return _xAxisAnnotationBackground;
            }
            set
            {
                _xAxisAnnotationBackground = value;
                MarkDirty(nameof(XAxisAnnotationBackground));
            }
        }

        double _xAxisAnnotationBackgroundCornerRadius;

        [ClientName("xAxisAnnotationBackgroundCornerRadius")]
        public double XAxisAnnotationBackgroundCornerRadius
        {
            get
            {
                return _xAxisAnnotationBackgroundCornerRadius;
            }
            set
            {
                _xAxisAnnotationBackgroundCornerRadius = value;
                MarkDirty(nameof(XAxisAnnotationBackgroundCornerRadius));
            }
        }

        /// <summary>
        /// An int, unlike the doubles around it; the metadata says Number:int. It is stored
        /// unchecked, so a negative precision is kept as given.
        /// </summary>
        int _xAxisAnnotationInterpolatedValuePrecision;

        [ClientName("xAxisAnnotationInterpolatedValuePrecision")]
        public int XAxisAnnotationInterpolatedValuePrecision
        {
            get
            {
                return _xAxisAnnotationInterpolatedValuePrecision;
            }
            set
            {
                _xAxisAnnotationInterpolatedValuePrecision = value;
                MarkDirty(nameof(XAxisAnnotationInterpolatedValuePrecision));
            }
        }

        string _xAxisAnnotationOutline;

        [ClientName("xAxisAnnotationOutline")]
        public string XAxisAnnotationOutline
        {
            get
            {
                return _xAxisAnnotationOutline;
            }
            set
            {
                _xAxisAnnotationOutline = value;
                MarkDirty(nameof(XAxisAnnotationOutline));
            }
        }

        /// <summary>
        /// The four X paddings and the four Y paddings are separate properties with no shared
        /// setter. Setting all sides therefore marks each one on its own.
        /// </summary>
        double _xAxisAnnotationPaddingLeft;

        [ClientName("xAxisAnnotationPaddingLeft")]
        public double XAxisAnnotationPaddingLeft
        {
            get
            {
                return _xAxisAnnotationPaddingLeft;
            }
            set
            {
                _xAxisAnnotationPaddingLeft = value;
                MarkDirty(nameof(XAxisAnnotationPaddingLeft));
            }
        }

        double _xAxisAnnotationPaddingTop;

        [ClientName("xAxisAnnotationPaddingTop")]
        public double XAxisAnnotationPaddingTop
        {
            get
            {
                return _xAxisAnnotationPaddingTop;
            }
            set
            {
                _xAxisAnnotationPaddingTop = value;
                MarkDirty(nameof(XAxisAnnotationPaddingTop));
            }
        }

        double _xAxisAnnotationPaddingRight;

        [ClientName("xAxisAnnotationPaddingRight")]
        public double XAxisAnnotationPaddingRight
        {
            get
            {
                return _xAxisAnnotationPaddingRight;
            }
            set
            {
                _xAxisAnnotationPaddingRight = value;
                MarkDirty(nameof(XAxisAnnotationPaddingRight));
            }
        }

        double _xAxisAnnotationPaddingBottom;

        [ClientName("xAxisAnnotationPaddingBottom")]
        public double XAxisAnnotationPaddingBottom
        {
            get
            {
                return _xAxisAnnotationPaddingBottom;
            }
            set
            {
                _xAxisAnnotationPaddingBottom = value;
                MarkDirty(nameof(XAxisAnnotationPaddingBottom));
            }
        }

        double _yAxisAnnotationPaddingLeft;

        [ClientName("yAxisAnnotationPaddingLeft")]
        public double YAxisAnnotationPaddingLeft
        {
            get
            {
                return _yAxisAnnotationPaddingLeft;
            }
            set
            {
                _yAxisAnnotationPaddingLeft = value;
                MarkDirty(nameof(YAxisAnnotationPaddingLeft));
            }
        }

        double _yAxisAnnotationPaddingTop;

        [ClientName("yAxisAnnotationPaddingTop")]
        public double YAxisAnnotationPaddingTop
        {
            get
            {
                return _yAxisAnnotationPaddingTop;
            }
            set
            {
                _yAxisAnnotationPaddingTop = value;
                MarkDirty(nameof(YAxisAnnotationPaddingTop));
            }
        }

        double _yAxisAnnotationPaddingRight;

        [ClientName("yAxisAnnotationPaddingRight")]
        public double YAxisAnnotationPaddingRight
        {
            get
            {
                return _yAxisAnnotationPaddingRight;
            }
            set
            {
                _yAxisAnnotationPaddingRight = value;
                MarkDirty(nameof(YAxisAnnotationPaddingRight));
            }
        }

        double _yAxisAnnotationPaddingBottom;

        [ClientName("yAxisAnnotationPaddingBottom")]
        public double YAxisAnnotationPaddingBottom
        {
            get
            {
                return _yAxisAnnotationPaddingBottom;
            }
            set
            {
                _yAxisAnnotationPaddingBottom = value;
                MarkDirty(nameof(YAxisAnnotationPaddingBottom));
            }
        }

        double _xAxisAnnotationStrokeThickness;

        [ClientName("xAxisAnnotationStrokeThickness")]
        public double XAxisAnnotationStrokeThickness
        {
            get
            {
                return _xAxisAnnotationStrokeThickness;
            }
            set
            {
                _xAxisAnnotationStrokeThickness = value;
                MarkDirty(nameof(XAxisAnnotationStrokeThickness));
            }
        }

        string _yAxisAnnotationTextColor;

        [ClientName("yAxisAnnotationTextColor")]
        public string YAxisAnnotationTextColor
        {
            get
            {
                return _yAxisAnnotationTextColor;
            }
            set
            {
                _yAxisAnnotationTextColor = value;
                MarkDirty(nameof(YAxisAnnotationTextColor));
            }
        }

        string _yAxisAnnotationBackground;

        [ClientName("yAxisAnnotationBackground")]
        public string YAxisAnnotationBackground
        {
            get
            {
                return _yAxisAnnotationBackground;
            }
            set
            {
                _yAxisAnnotationBackground = value;
                MarkDirty(nameof(YAxisAnnotationBackground));
            }
        }

        double _yAxisAnnotationBackgroundCornerRadius;

        [ClientName("yAxisAnnotationBackgroundCornerRadius")]
        public double YAxisAnnotationBackgroundCornerRadius
        {
            get
            {
                return _yAxisAnnotationBackgroundCornerRadius;
            }
            set
            {
                _yAxisAnnotationBackgroundCornerRadius = value;
                MarkDirty(nameof(YAxisAnnotationBackgroundCornerRadius));
            }
        }

        int _yAxisAnnotationInterpolatedValuePrecision;

        [ClientName("yAxisAnnotationInterpolatedValuePrecision")]
        public int YAxisAnnotationInterpolatedValuePrecision
        {
            get
            {
                return _yAxisAnnotationInterpolatedValuePrecision;
            }
            set
            {
                _yAxisAnnotationInterpolatedValuePrecision = value;
                MarkDirty(nameof(YAxisAnnotationInterpolatedValuePrecision));
            }
        }

        string _yAxisAnnotationOutline;

        [ClientName("yAxisAnnotationOutline")]
        public string YAxisAnnotationOutline
        {
            get
            {
                return _yAxisAnnotationOutline;
            }
            set
            {
                _yAxisAnnotationOutline = value;
                MarkDirty(nameof(YAxisAnnotationOutline));
            }
        }

        double _yAxisAnnotationStrokeThickness;

        [ClientName("yAxisAnnotationStrokeThickness")]
        public double YAxisAnnotationStrokeThickness
        {
            get
            {
                return _yAxisAnnotationStrokeThickness;
            }
            set
            {
                _yAxisAnnotationStrokeThickness = value;
                MarkDirty(nameof(YAxisAnnotationStrokeThickness));
            }
        }

        bool _skipUnknownValues;

        [ClientName("skipUnknownValues")]
        public bool SkipUnknownValues
        {
            get
            {
                return _skipUnknownValues;
            }
            set
            {
                _skipUnknownValues = value;
                MarkDirty(nameof(SkipUnknownValues));
            }
        }

        string _overlayTextLocation;

        /// <summary>
        /// The accepted names are listed under OverlayTextLocation@names, from Auto to Hidden. Like
        /// the other string-backed choices, the value is not validated here.
        /// </summary>
        [ClientName("overlayTextLocation")]
        public string OverlayTextLocation
        {
            get
            {
                return _overlayTextLocation;
            }
            set
            {
                _overlayTextLocation = value;
                MarkDirty(nameof(OverlayTextLocation));
            }
        }

        double _overlayTextHorizontalMargin;

        /// <summary>
        /// Margins and paddings come as separate horizontal and vertical pairs. They are stored
        /// without range checks, so negative or NaN doubles pass through unchanged.
        /// </summary>
        [ClientName("overlayTextHorizontalMargin")]
        public double OverlayTextHorizontalMargin
        {
            get
            {
                return _overlayTextHorizontalMargin;
            }
            set
            {
                _overlayTextHorizontalMargin = value;
                MarkDirty(nameof(OverlayTextHorizontalMargin));
            }
        }

        double _overlayTextVerticalMargin;

        [ClientName("overlayTextVerticalMargin")]
        public double OverlayTextVerticalMargin
        {
            get
            {
                return _overlayTextVerticalMargin;
            }
            set
            {
                _overlayTextVerticalMargin = value;
                MarkDirty(nameof(OverlayTextVerticalMargin));
            }
        }

        double _overlayTextHorizontalPadding;

        [ClientName("overlayTextHorizontalPadding")]
        public double OverlayTextHorizontalPadding
        {
            get
            {
                return _overlayTextHorizontalPadding;
            }
            set
            {
                _overlayTextHorizontalPadding = value;
                MarkDirty(nameof(OverlayTextHorizontalPadding));
            }
        }

        double _overlayTextVerticalPadding;

        [ClientName("overlayTextVerticalPadding")]
        public double OverlayTextVerticalPadding
        {
            get
            {
                return _overlayTextVerticalPadding;
            }
            set
            {
                _overlayTextVerticalPadding = value;
                MarkDirty(nameof(OverlayTextVerticalPadding));
            }
        }

        /// <summary>
        /// Stored as given with no normalisation, so 450 stays 450 rather than becoming 90.
        /// </summary>
        double _overlayTextAngle;

        [ClientName("overlayTextAngle")]
        public double OverlayTextAngle
        {
            get
            {
                return _overlayTextAngle;
            }
            set
            {
                _overlayTextAngle = value;
                MarkDirty(nameof(OverlayTextAngle));
            }
        }

        string _overlayTextColor;

        [ClientName("overlayTextColor")]
        public string OverlayTextColor
        {
            get
            {
                return _overlayTextColor;
            }
            set
            {
                _overlayTextColor = value;
                MarkDirty(nameof(OverlayTextColor));
            }
        }

        string _overlayTextBackground;

        [ClientName("overlayTextBackground")]
        public string OverlayTextBackground
        {
            get
            {
                return _overlayTextBackground;
            }
            set
            {
                _overlayTextBackground = value;
                MarkDirty(nameof(OverlayTextBackground));
            }
        }

        string _overlayTextBorderColor;

        [ClientName("overlayTextBorderColor")]
        public string OverlayTextBorderColor
        {
            get
            {
                return _overlayTextBorderColor;
            }
            set
            {
                _overlayTextBorderColor = value;
                MarkDirty(nameof(OverlayTextBorderColor));
            }
        }

        double _overlayTextBorderRadius;

        [ClientName("overlayTextBorderRadius")]
        public double OverlayTextBorderRadius
        {
            get
            {
                return _overlayTextBorderRadius;
            }
            set
            {
                _overlayTextBorderRadius = value;
                MarkDirty(nameof(OverlayTextBorderRadius));
            }
        }

        double _overlayTextBorderThickness;

        [ClientName("overlayTextBorderThickness")]
        public double OverlayTextBorderThickness
        {
            get
            {
                return _overlayTextBorderThickness;
            }
            set
            {
                _overlayTextBorderThickness = value;
                MarkDirty(nameof(OverlayTextBorderThickness));
            }
        }

        /// <summary>
        /// Starts false on this side, because no initialiser sets it.
        /// </summary>
        bool _overlayTextVisible;

        [ClientName("overlayTextVisible")]
        public bool OverlayTextVisible
        {
            get
            {
                return _overlayTextVisible;
            }
            set
            {
                _overlayTextVisible = value;
                MarkDirty(nameof(OverlayTextVisible));
            }
        }

        string _overlayText;

        [ClientName("overlayText")]
        public string OverlayText
        {
            get
            {
                return _overlayText;
            }
            set
            {
                _overlayText = value;
                MarkDirty(nameof(OverlayText));
            }
        }

        /// <summary>
        /// Text colour, background and border each have a Shift, a Mode and a MatchLayer property.
        /// The three Mode properties share the AnnotationAppearanceMode names in the metadata.
        /// </summary>
        double _overlayTextColorShift;

        [ClientName("overlayTextColorShift")]
        public double OverlayTextColorShift
        {
            get
            {
                return _overlayTextColorShift;
            }
            set
            {
                _overlayTextColorShift = value;
                MarkDirty(nameof(OverlayTextColorShift));
            }
        }

        string _overlayTextColorMode;

        [ClientName("overlayTextColorMode")]
        public string OverlayTextColorMode
        {
            get
            {
                return _overlayTextColorMode;
            }
            set
            {
                _overlayTextColorMode = value;
                MarkDirty(nameof(OverlayTextColorMode));
            }
        }

        bool _overlayTextColorMatchLayer;

        [ClientName("overlayTextColorMatchLayer")]
        public bool OverlayTextColorMatchLayer
        {
            get
            {
                return _overlayTextColorMatchLayer;
            }
            set
            {
                _overlayTextColorMatchLayer = value;
                MarkDirty(nameof(OverlayTextColorMatchLayer));
            }
        }

        double _overlayTextBackgroundShift;

        [ClientName("overlayTextBackgroundShift")]
        public double OverlayTextBackgroundShift
        {
            get
            {
                return _overlayTextBackgroundShift;
            }
            set
            {
                _overlayTextBackgroundShift = value;
                MarkDirty(nameof(OverlayTextBackgroundShift));
            }
        }

        string _overlayTextBackgroundMode;

        [ClientName("overlayTextBackgroundMode")]
        public string OverlayTextBackgroundMode
        {
            get
            {
                return _overlayTextBackgroundMode;
            }
            set
            {
                _overlayTextBackgroundMode = value;
                MarkDirty(nameof(OverlayTextBackgroundMode));
            }
        }

        bool _overlayTextBackgroundMatchLayer;

        [ClientName("overlayTextBackgroundMatchLayer")]
        public bool OverlayTextBackgroundMatchLayer
        {
            get
            {
                return _overlayTextBackgroundMatchLayer;
            }
            set
            {
                _overlayTextBackgroundMatchLayer = value;
                MarkDirty(nameof(OverlayTextBackgroundMatchLayer));
            }
        }

        double _overlayTextBorderShift;

        [ClientName("overlayTextBorderShift")]
        public double OverlayTextBorderShift
        {
            get
            {
                return _overlayTextBorderShift;
            }
            set
            {
                _overlayTextBorderShift = value;
                MarkDirty(nameof(OverlayTextBorderShift));
            }
        }

        string _overlayTextBorderMode;

        [ClientName("overlayTextBorderMode")]
        public string OverlayTextBorderMode
        {
            get
            {
                return _overlayTextBorderMode;
            }
            set
            {
                _overlayTextBorderMode = value;
                MarkDirty(nameof(OverlayTextBorderMode));
            }
        }

        bool _overlayTextBorderMatchLayer;

        [ClientName("overlayTextBorderMatchLayer")]
        public bool OverlayTextBorderMatchLayer
        {
            get
            {
                return _overlayTextBorderMatchLayer;
            }
            set
            {
                _overlayTextBorderMatchLayer = value;
                MarkDirty(nameof(OverlayTextBorderMatchLayer));
            }
        }

        string _overlayTextFontFamily;

        /// <summary>
        /// The four font properties carry NativeProperty. For web, the metadata maps all of them
        /// onto overlayTextStyle, each through its own transform.
        /// </summary>
        [ClientName("overlayTextFontFamily")]
        [NativeProperty]
        public string OverlayTextFontFamily
        {
            get
            {
                return _overlayTextFontFamily;
            }
            set
            {
                _overlayTextFontFamily = value;
                MarkDirty(nameof(OverlayTextFontFamily));
            }
        }

        double _overlayTextFontSize;

        [ClientName("overlayTextFontSize")]
        [NativeProperty]
        public double OverlayTextFontSize
        {
            get
            {
                return _overlayTextFontSize;
            }
            set
            {
                _overlayTextFontSize = value;
                MarkDirty(nameof(OverlayTextFontSize));
            }
        }

        string _overlayTextFontStyle;

        [ClientName("overlayTextFontStyle")]
        [NativeProperty]
        public string OverlayTextFontStyle
        {
            get
            {
                return _overlayTextFontStyle;
            }
            set
            {
                _overlayTextFontStyle = value;
                MarkDirty(nameof(OverlayTextFontStyle));
            }
        }

        string _overlayTextFontWeight;

        [ClientName("overlayTextFontWeight")]
        [NativeProperty]
        public string OverlayTextFontWeight
        {
            get
            {
                return _overlayTextFontWeight;
            }
            set
            {
                _overlayTextFontWeight = value;
                MarkDirty(nameof(OverlayTextFontWeight));
            }
        }

        string _actualValueLayerBrush;

        [ClientName("actualValueLayerBrush")]
        public string ActualValueLayerBrush
        {
            get
            {
                return _actualValueLayerBrush;
            }
            set
            {
                _actualValueLayerBrush = value;
                MarkDirty(nameof(ActualValueLayerBrush));
            }
        }

        /// <summary>
        /// The backing field name drops the Ref suffix that the property and its client name keep.
        /// The metadata registers this property as an EventRef to stylingOverlayText.
        /// </summary>
        string _stylingOverlayText;

        [ClientName("stylingOverlayTextRef")]
        [NativeProperty]
        public string StylingOverlayTextRef
        {
            get
            {
                return _stylingOverlayText;
            }
            set
            {
                _stylingOverlayText = value;
                MarkDirty(nameof(StylingOverlayTextRef));
            }
        }

		/// <summary>
		/// Keep this string identical to the "ValueLayer" key used in
		/// ValueLayerDescriptionMetadata.Register, both for the constructor delegate and for the
		/// metadata table.
		/// </summary>
		public override string Type { get { return "ValueLayer"; } }
		/// <summary>
		/// Sets nothing itself, so all fields start at their defaults. The delegate registered in
		/// the metadata calls this constructor.
		/// </summary>
		public ValueLayerDescription() : base()
		{
		}
    }
#pragma warning restore 0618
}
