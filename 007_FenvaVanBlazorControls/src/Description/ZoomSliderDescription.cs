using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using FenvaVan.Blazor.Controls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
        /// <summary>
        /// Zoom slider settings. Each setter stores the value and then records the change through
        /// MarkDirty, using the C# property name. Getters only read the backing field.
        /// </summary>
        [DontHide]
        [DontObfuscate]
        public class ZoomSliderDescription : Description
        {
            /// <summary>
            /// Fields start at CLR defaults: 0 for numbers, null for strings and references, false
            /// for bool. An unset double reads 0, the same as one explicitly set to 0. Only the
            /// dirty mark tells the two apart.
            /// </summary>
            int _panTransitionDuration;
            double _maxZoomWidth;
            double _pixelScalingRatio;
            double _actualPixelScalingRatio;
            RectDescription _windowRect;
            double _minZoomWidth;
            double _startInset;
            double _endInset;
            double _trackStartInset;
            double _trackEndInset;
            double _barExtent;
            string _orientation;
            string _lowerThumbBrush;
            double _lowerThumbStrokeThickness;
            double _higherThumbStrokeThickness;
            string _higherThumbBrush;
            string _lowerThumbOutline;
            string _higherThumbOutline;
            string _lowerThumbRidgesBrush;
            string _higherThumbRidgesBrush;
            double _lowerThumbWidth;
            double _higherThumbWidth;
            double _lowerThumbHeight;
            double _higherThumbHeight;
            string _lowerShadeBrush;
            string _lowerShadeOutline;
            double _lowerShadeStrokeThickness;
            string _higherShadeBrush;
            string _higherShadeOutline;
            double _higherShadeStrokeThickness;
            string _barBrush;
            string _barOutline;
            double _barStrokeThickness;
            string _rangeThumbBrush;
            string _rangeThumbOutline;
            double _rangeThumbStrokeThickness;
            string _rangeThumbRidgesBrush;
            string _lowerCalloutBrush;
            string _lowerCalloutTextColor;
            string _lowerCalloutOutline;
            double _lowerCalloutStrokeThickness;
            string _higherCalloutBrush;
            string _higherCalloutTextColor;
            string _higherCalloutOutline;
            double _higherCalloutStrokeThickness;
            bool _areThumbCalloutsEnabled;
            string _thumbCalloutFontFamily;
            double _thumbCalloutFontSize;
            string _thumbCalloutFontStyle;
            string _thumbCalloutFontWeight;
            /// <summary>
            /// This field lacks the "Ref" suffix, but both the property and its dirty name use
            /// ResolvingAxisValueRef.
            /// </summary>
            string _resolvingAxisValue;
            string _windowRectChanged;
            string _width;
            string _height;
            string _background;
            #region Public properties

            /// <summary>
            /// Virtual, so a subclass can report a different type name. This class reports
            /// "ZoomSlider".
            /// </summary>
            public virtual string Type
            {
                get
                {
                    return "ZoomSlider";
                }
            }
            /// <summary>
            /// ClientName gives the camelCase name; MarkDirty below takes the PascalCase property
            /// name. Renaming the property means updating both strings.
            /// </summary>
            [ClientName("panTransitionDuration")]
            public int PanTransitionDuration
            {
                get
                {
                    return this._panTransitionDuration;
                }
                set
                {
                    // There is no equality check before marking. Assigning the value the field
                    // already holds still marks the property dirty.
                    _panTransitionDuration = value;
                    MarkDirty("PanTransitionDuration");
                }
            }

            /// <summary>
            /// No range check here. This value is not compared with MinZoomWidth, and any double,
            /// including NaN or a negative value, is stored as given.
            /// </summary>
            [ClientName("maxZoomWidth")]
            public double MaxZoomWidth
            {
                get
                {
                    return this._maxZoomWidth;
                }
                set
                {
                    _maxZoomWidth = value;
                    MarkDirty("MaxZoomWidth");
                }
            }

            [ClientName("pixelScalingRatio")]
            public double PixelScalingRatio
            {
                get
                {
                    return this._pixelScalingRatio;
                }
                set
                {
                    _pixelScalingRatio = value;
                    MarkDirty("PixelScalingRatio");
                }
            }

            /// <summary>
            /// Settable and marked dirty exactly like PixelScalingRatio; nothing here derives it
            /// from that property.
            /// </summary>
            [ClientName("actualPixelScalingRatio")]
            public double ActualPixelScalingRatio
            {
                get
                {
                    return this._actualPixelScalingRatio;
                }
                set
                {
                    _actualPixelScalingRatio = value;
                    MarkDirty("ActualPixelScalingRatio");
                }
            }

            /// <summary>
            /// Stores the reference only. Changing members of the same RectDescription afterwards
            /// does not run this setter, so WindowRect is not marked dirty again. Assign the
            /// rectangle anew to record a change.
            /// </summary>
            [ClientName("windowRect")]
            public RectDescription WindowRect
            {
                get
                {
                    return this._windowRect;
                }
                set
                {
                    _windowRect = value;
                    MarkDirty("WindowRect");
                }
            }

            /// <summary>
            /// Stored as given, with no check against MaxZoomWidth; a minimum larger than the
            /// maximum is accepted here.
            /// </summary>
            [ClientName("minZoomWidth")]
            public double MinZoomWidth
            {
                get
                {
                    return this._minZoomWidth;
                }
                set
                {
                    _minZoomWidth = value;
                    MarkDirty("MinZoomWidth");
                }
            }

            [ClientName("startInset")]
            public double StartInset
            {
                get
                {
                    return this._startInset;
                }
                set
                {
                    _startInset = value;
                    MarkDirty("StartInset");
                }
            }

            [ClientName("endInset")]
            public double EndInset
            {
                get
                {
                    return this._endInset;
                }
                set
                {
                    _endInset = value;
                    MarkDirty("EndInset");
                }
            }

            [ClientName("trackStartInset")]
            public double TrackStartInset
            {
                get
                {
                    return this._trackStartInset;
                }
                set
                {
                    _trackStartInset = value;
                    MarkDirty("TrackStartInset");
                }
            }

            [ClientName("trackEndInset")]
            public double TrackEndInset
            {
                get
                {
                    return this._trackEndInset;
                }
                set
                {
                    _trackEndInset = value;
                    MarkDirty("TrackEndInset");
                }
            }

            [ClientName("barExtent")]
            public double BarExtent
            {
                get
                {
                    return this._barExtent;
                }
                set
                {
                    _barExtent = value;
                    MarkDirty("BarExtent");
                }
            }

            /// <summary>
            /// A free string. Unlike the enum entries in the XYChart metadata, no list of accepted
            /// names is checked here.
            /// </summary>
            [ClientName("orientation")]
            public string Orientation
            {
                get
                {
                    return this._orientation;
                }
                set
                {
                    _orientation = value;
                    MarkDirty("Orientation");
                }
            }

            /// <summary>
            /// Brushes, outlines and colours in this class are plain strings passed through
            /// unchanged, and null is allowed.
            /// </summary>
            [ClientName("lowerThumbBrush")]
            public string LowerThumbBrush
            {
                get
                {
                    return this._lowerThumbBrush;
                }
                set
                {
                    _lowerThumbBrush = value;
                    MarkDirty("LowerThumbBrush");
                }
            }

            [ClientName("lowerThumbStrokeThickness")]
            public double LowerThumbStrokeThickness
            {
                get
                {
                    return this._lowerThumbStrokeThickness;
                }
                set
                {
                    _lowerThumbStrokeThickness = value;
                    MarkDirty("LowerThumbStrokeThickness");
                }
            }

            [ClientName("higherThumbStrokeThickness")]
            public double HigherThumbStrokeThickness
            {
                get
                {
                    return this._higherThumbStrokeThickness;
                }
                set
                {
                    _higherThumbStrokeThickness = value;
                    MarkDirty("HigherThumbStrokeThickness");
                }
            }

            [ClientName("higherThumbBrush")]
            public string HigherThumbBrush
            {
                get
                {
                    return this._higherThumbBrush;
                }
                set
                {
                    _higherThumbBrush = value;
                    MarkDirty("HigherThumbBrush");
                }
            }

            [ClientName("lowerThumbOutline")]
            public string LowerThumbOutline
            {
                get
                {
                    return this._lowerThumbOutline;
                }
                set
                {
                    _lowerThumbOutline = value;
                    MarkDirty("LowerThumbOutline");
                }
            }

            [ClientName("higherThumbOutline")]
            public string HigherThumbOutline
            {
                get
                {
                    return this._higherThumbOutline;
                }
                set
                {
                    _higherThumbOutline = value;
                    MarkDirty("HigherThumbOutline");
                }
            }

            [ClientName("lowerThumbRidgesBrush")]
            public string LowerThumbRidgesBrush
            {
                get
                {
                    return this._lowerThumbRidgesBrush;
                }
                set
                {
                    _lowerThumbRidgesBrush = value;
                    MarkDirty("LowerThumbRidgesBrush");
                }
            }

            [ClientName("higherThumbRidgesBrush")]
            public string HigherThumbRidgesBrush
            {
                get
                {
                    return this._higherThumbRidgesBrush;
                }
                set
                {
                    _higherThumbRidgesBrush = value;
                    MarkDirty("HigherThumbRidgesBrush");
                }
            }

            [ClientName("lowerThumbWidth")]
            public double LowerThumbWidth
            {
                get
                {
                    return this._lowerThumbWidth;
                }
                set
                {
                    _lowerThumbWidth = value;
                    MarkDirty("LowerThumbWidth");
                }
            }

            [ClientName("higherThumbWidth")]
            public double HigherThumbWidth
            {
                get
                {
                    return this._higherThumbWidth;
                }
                set
                {
                    _higherThumbWidth = value;
                    MarkDirty("HigherThumbWidth");
                }
            }

            [ClientName("lowerThumbHeight")]
            public double LowerThumbHeight
            {
                get
                {
                    return this._lowerThumbHeight;
                }
                set
                {
                    _lowerThumbHeight = value;
                    MarkDirty("LowerThumbHeight");
                }
            }

            [ClientName("higherThumbHeight")]
            public double HigherThumbHeight
            {
                get
                {
                    return this._higherThumbHeight;
                }
                set
                {
                    _higherThumbHeight = value;
                    MarkDirty("HigherThumbHeight");
                }
            }

            [ClientName("lowerShadeBrush")]
            public string LowerShadeBrush
            {
                get
                {
                    return this._lowerShadeBrush;
                }
                set
                {
                    _lowerShadeBrush = value;
                    MarkDirty("LowerShadeBrush");
                }
            }

            [ClientName("lowerShadeOutline")]
            public string LowerShadeOutline
            {
                get
                {
                    return this._lowerShadeOutline;
                }
                set
                {
                    _lowerShadeOutline = value;
                    MarkDirty("LowerShadeOutline");
                }
            }

            [ClientName("lowerShadeStrokeThickness")]
            public double LowerShadeStrokeThickness
            {
                get
                {
                    return this._lowerShadeStrokeThickness;
                }
                set
                {
                    _lowerShadeStrokeThickness = value;
                    MarkDirty("LowerShadeStrokeThickness");
                }
            }

            [ClientName("higherShadeBrush")]
            public string HigherShadeBrush
            {
                get
                {
                    return this._higherShadeBrush;
                }
                set
                {
                    _higherShadeBrush = value;
                    MarkDirty("HigherShadeBrush");
                }
            }

            [ClientName("higherShadeOutline")]
            public string HigherShadeOutline
            {
                get
                {
                    return this._higherShadeOutline;
                }
                set
                {
                    _higherShadeOutline = value;
                    MarkDirty("HigherShadeOutline");
                }
            }

            [ClientName("higherShadeStrokeThickness")]
            public double HigherShadeStrokeThickness
            {
                get
                {
                    return this._higherShadeStrokeThickness;
                }
                set
                {
                    _higherShadeStrokeThickness = value;
                    MarkDirty("HigherShadeStrokeThickness");
                }
            }

            [ClientName("barBrush")]
            public string BarBrush
            {
                get
                {
                    return this._barBrush;
                }
                set
                {
                    _barBrush = value;
                    MarkDirty("BarBrush");
                }
            }

            [ClientName("barOutline")]
            public string BarOutline
            {
                get
                {
                    return this._barOutline;
                }
                set
                {
                    _barOutline = value;
                    MarkDirty("BarOutline");
                }
            }

            [ClientName("barStrokeThickness")]
            public double BarStrokeThickness
            {
                get
                {
                    return this._barStrokeThickness;
                }
                set
                {
                    _barStrokeThickness = value;
                    MarkDirty("BarStrokeThickness");
                }
            }

            [ClientName("rangeThumbBrush")]
            public string RangeThumbBrush
            {
                get
                {
                    return this._rangeThumbBrush;
                }
                set
                {
                    _rangeThumbBrush = value;
                    MarkDirty("RangeThumbBrush");
                }
            }

            [ClientName("rangeThumbOutline")]
            public string RangeThumbOutline
            {
                get
                {
                    return this._rangeThumbOutline;
                }
                set
                {
                    _rangeThumbOutline = value;
                    MarkDirty("RangeThumbOutline");
                }
            }

            [ClientName("rangeThumbStrokeThickness")]
            public double RangeThumbStrokeThickness
            {
                get
                {
                    return this._rangeThumbStrokeThickness;
                }
                set
                {
                    _rangeThumbStrokeThickness = value;
                    MarkDirty("RangeThumbStrokeThickness");
                }
            }

            [ClientName("rangeThumbRidgesBrush")]
            public string RangeThumbRidgesBrush
            {
                get
                {
                    return this._rangeThumbRidgesBrush;
                }
                set
                {
                    _rangeThumbRidgesBrush = value;
                    MarkDirty("RangeThumbRidgesBrush");
                }
            }

            [ClientName("lowerCalloutBrush")]
            public string LowerCalloutBrush
            {
                get
                {
                    return this._lowerCalloutBrush;
                }
                set
                {
                    _lowerCalloutBrush = value;
                    MarkDirty("LowerCalloutBrush");
                }
            }

            [ClientName("lowerCalloutTextColor")]
            public string LowerCalloutTextColor
            {
                get
                {
                    return this._lowerCalloutTextColor;
                }
                set
                {
                    _lowerCalloutTextColor = value;
                    MarkDirty("LowerCalloutTextColor");
                }
            }

            [ClientName("lowerCalloutOutline")]
            public string LowerCalloutOutline
            {
                get
                {
                    return this._lowerCalloutOutline;
                }
                set
                {
                    _lowerCalloutOutline = value;
                    MarkDirty("LowerCalloutOutline");
                }
            }

            [ClientName("lowerCalloutStrokeThickness")]
            public double LowerCalloutStrokeThickness
            {
                get
                {
                    return this._lowerCalloutStrokeThickness;
                }
                set
                {
                    _lowerCalloutStrokeThickness = value;
                    MarkDirty("LowerCalloutStrokeThickness");
                }
            }

            [ClientName("higherCalloutBrush")]
            public string HigherCalloutBrush
            {
                get
                {
                    return this._higherCalloutBrush;
                }
                set
                {
                    _higherCalloutBrush = value;
                    MarkDirty("HigherCalloutBrush");
                }
            }

            [ClientName("higherCalloutTextColor")]
            public string HigherCalloutTextColor
            {
                get
                {
                    return this._higherCalloutTextColor;
                }
                set
                {
                    _higherCalloutTextColor = value;
                    MarkDirty("HigherCalloutTextColor");
                }
            }

            [ClientName("higherCalloutOutline")]
            public string HigherCalloutOutline
            {
                get
                {
                    return this._higherCalloutOutline;
                }
                set
                {
                    _higherCalloutOutline = value;
                    MarkDirty("HigherCalloutOutline");
                }
            }

            [ClientName("higherCalloutStrokeThickness")]
            public double HigherCalloutStrokeThickness
            {
                get
                {
                    return this._higherCalloutStrokeThickness;
                }
                set
                {
                    _higherCalloutStrokeThickness = value;
                    MarkDirty("HigherCalloutStrokeThickness");
                }
            }

            /// <summary>
            /// Defaults to false until set.
            /// </summary>
            [ClientName("areThumbCalloutsEnabled")]
            public bool AreThumbCalloutsEnabled
            {
                get
                {
                    return this._areThumbCalloutsEnabled;
                }
                set
                {
                    _areThumbCalloutsEnabled = value;
                    MarkDirty("AreThumbCalloutsEnabled");
                }
            }

            /// <summary>
            /// The four thumb callout font properties and the two Ref properties below carry
            /// NativeProperty in addition to ClientName.
            /// </summary>
            [NativeProperty]
            [ClientName("thumbCalloutFontFamily")]
            public string ThumbCalloutFontFamily
            {
                get
                {
                    return this._thumbCalloutFontFamily;
                }
                set
                {
                    _thumbCalloutFontFamily = value;
                    MarkDirty("ThumbCalloutFontFamily");
                }
            }

            [NativeProperty]
            [ClientName("thumbCalloutFontSize")]
            public double ThumbCalloutFontSize
            {
                get
                {
                    return this._thumbCalloutFontSize;
                }
                set
                {
                    _thumbCalloutFontSize = value;
                    MarkDirty("ThumbCalloutFontSize");
                }
            }

            [NativeProperty]
            [ClientName("thumbCalloutFontStyle")]
            public string ThumbCalloutFontStyle
            {
                get
                {
                    return this._thumbCalloutFontStyle;
                }
                set
                {
                    _thumbCalloutFontStyle = value;
                    MarkDirty("ThumbCalloutFontStyle");
                }
            }

            [NativeProperty]
            [ClientName("thumbCalloutFontWeight")]
            public string ThumbCalloutFontWeight
            {
                get
                {
                    return this._thumbCalloutFontWeight;
                }
                set
                {
                    _thumbCalloutFontWeight = value;
                    MarkDirty("ThumbCalloutFontWeight");
                }
            }

            /// <summary>
            /// The client name ends in "Ref", and the dirty name is the property name, not the
            /// backing field's name.
            /// </summary>
            [NativeProperty]
            [ClientName("resolvingAxisValueRef")]
            public string ResolvingAxisValueRef
            {
                get
                {
                    return this._resolvingAxisValue;
                }
                set
                {
                    _resolvingAxisValue = value;
                    MarkDirty("ResolvingAxisValueRef");
                }
            }

            [NativeProperty]
            [ClientName("windowRectChangedRef")]
            public string WindowRectChangedRef
            {
                get
                {
                    return this._windowRectChanged;
                }
                set
                {
                    _windowRectChanged = value;
                    MarkDirty("WindowRectChangedRef");
                }
            }

            /// <summary>
            /// Width, Height and Background carry no ClientName attribute, unlike every other
            /// property in this class.
            /// </summary>
            public string Width
            {
                get
                {
                    return this._width;
                }
                set
                {
                    _width = value;
                    MarkDirty("Width");
                }
            }

            public string Height
            {
                get
                {
                    return this._height;
                }
                set
                {
                    _height = value;
                    MarkDirty("Height");
                }
            }

            public string Background
            {
                get
                {
                    return this._background;
                }
                set
                {
                    _background = value;
                    MarkDirty("Background");
                }
            }
            #endregion Public properties

            /// <summary>
            /// Sets no properties, so a new instance starts with nothing marked dirty.
            /// </summary>
            public ZoomSliderDescription()
                : base()
            {
            }
        }
}
