using System;
using System.Linq;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Dynamic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// Blazor component for the browser-side zoom slider. Each parameter is kept in a backing field
    /// and flagged dirty by its setter. SerializeCore sends only the flagged values, and the event
    /// parameters are forwarded as ref names.
    /// </summary>
    public class IgbZoomSlider : BaseRendererControl {
        /// <summary>
        /// The name by which this control identifies its type to the renderer.
        /// </summary>
        public override string Type =>
        "ZoomSlider";

        ///<Summary>
        /// Loads all module files needed to run this component.
        ///</Summary>
        protected override void EnsureModulesLoaded() {
            // Registers the module only when it has not already been requested for this IgBlazor
            // instance, so repeated calls do not register it twice.
            if (!IgbZoomSliderModule.IsLoadRequested(IgBlazor)) {
                IgbZoomSliderModule.Register(IgBlazor);
            }
        }

        protected override ControlEventBehavior DefaultEventBehavior {
            get {
                // Events from this control use the Queued behavior instead of the base class
                // default.
                return ControlEventBehavior.Queued;
            }
        }

        private int _panTransitionDuration;

        ///<Summary>
        /// Sets/gets a duration value for the animation when panning.
        ///</Summary>
        [Parameter]
        public int PanTransitionDuration {
            get {
                return _panTransitionDuration;
            }
            set {
                // The dirty mark is set when the value changes or when the property has not been
                // marked yet, so the first assignment is always sent, even if it equals the
                // field's default. Example: assigning 0 to a new slider leaves the field at 0, but
                // PanTransitionDuration is still marked dirty and SerializeCore then emits
                // panTransitionDuration = 0. The field is written whether or not the mark is set.
                // Every setter below that uses this same test follows the same rule.
                if ((((_panTransitionDuration != value) || !IsPropDirty("PanTransitionDuration")))) {
                    MarkPropDirty("PanTransitionDuration");
                }
                _panTransitionDuration = value;
            }
        }

        private double _maxZoomWidth;

        ///<Summary>
        /// Sets/gets the max zoom width allowed.
        ///</Summary>
        [Parameter]
        public double MaxZoomWidth {
            get {
                return _maxZoomWidth;
            }
            set {
                if ((((_maxZoomWidth != value) || !IsPropDirty("MaxZoomWidth")))) {
                    MarkPropDirty("MaxZoomWidth");
                }
                _maxZoomWidth = value;
            }
        }

        private double _pixelScalingRatio;

        ///<Summary>
        /// Sets/gets an updated pixel scaling ratio.
        ///</Summary>
        [Parameter]
        public double PixelScalingRatio {
            get {
                return _pixelScalingRatio;
            }
            set {
                if ((((_pixelScalingRatio != value) || !IsPropDirty("PixelScalingRatio")))) {
                    MarkPropDirty("PixelScalingRatio");
                }
                _pixelScalingRatio = value;
            }
        }

        /// <summary>
        /// Although it is described as the actual ratio, this is a settable parameter like the
        /// others. Once assigned, it is sent as actualPixelScalingRatio, separately from
        /// pixelScalingRatio.
        /// </summary>
        private double _actualPixelScalingRatio;

        ///<Summary>
        /// Exposes the actual pixel scaling ratio value, which may be different than the one set with the PixelScalingRatio property.
        ///</Summary>
        [Parameter]
        public double ActualPixelScalingRatio {
            get {
                return _actualPixelScalingRatio;
            }
            set {
                if ((((_actualPixelScalingRatio != value) || !IsPropDirty("ActualPixelScalingRatio")))) {
                    MarkPropDirty("ActualPixelScalingRatio");
                }
                _actualPixelScalingRatio = value;
            }
        }

        /// <summary>
        /// Starts as Rect.Empty. As with every parameter here, it is sent only once assigned, and
        /// it goes through AddRectProp rather than AddNumberProp.
        /// </summary>
        private Rect _windowRect = Rect.Empty;

        ///<Summary>
        /// Sets/gets the window bounds.
        ///</Summary>
        [Parameter]
        public Rect WindowRect {
            get {
                return _windowRect;
            }
            set {
                // Change detection uses Rect's != operator, so whether an equal-looking rect
                // counts as a change depends on how Rect defines equality.
                if ((((_windowRect != value) || !IsPropDirty("WindowRect")))) {
                    MarkPropDirty("WindowRect");
                }
                _windowRect = value;
            }
        }

        private double _minZoomWidth;

        ///<Summary>
        /// Sets/gets a specific minimum allowed zoom level.
        ///</Summary>
        [Parameter]
        public double MinZoomWidth {
            get {
                return _minZoomWidth;
            }
            set {
                if ((((_minZoomWidth != value) || !IsPropDirty("MinZoomWidth")))) {
                    MarkPropDirty("MinZoomWidth");
                }
                _minZoomWidth = value;
            }
        }

        private double _startInset;

        ///<Summary>
        /// Sets/gets the margin configuration in pixels from the start edge of the ZoomSlider.
        ///</Summary>
        [Parameter]
        public double StartInset {
            get {
                return _startInset;
            }
            set {
                if ((((_startInset != value) || !IsPropDirty("StartInset")))) {
                    MarkPropDirty("StartInset");
                }
                _startInset = value;
            }
        }

        private double _endInset;

        ///<Summary>
        /// Sets/gets the margin configuration in pixels from the end edge of the ZoomSlider.
        ///</Summary>
        [Parameter]
        public double EndInset {
            get {
                return _endInset;
            }
            set {
                if ((((_endInset != value) || !IsPropDirty("EndInset")))) {
                    MarkPropDirty("EndInset");
                }
                _endInset = value;
            }
        }

        private double _trackStartInset;

        ///<Summary>
        /// Sets/gets the margin configuration in pixels from the start of the track.
        ///</Summary>
        [Parameter]
        public double TrackStartInset {
            get {
                return _trackStartInset;
            }
            set {
                if ((((_trackStartInset != value) || !IsPropDirty("TrackStartInset")))) {
                    MarkPropDirty("TrackStartInset");
                }
                _trackStartInset = value;
            }
        }

        private double _trackEndInset;

        ///<Summary>
        /// Sets/gets the margin configuration in pixels from the end of the track.
        ///</Summary>
        [Parameter]
        public double TrackEndInset {
            get {
                return _trackEndInset;
            }
            set {
                if ((((_trackEndInset != value) || !IsPropDirty("TrackEndInset")))) {
                    MarkPropDirty("TrackEndInset");
                }
                _trackEndInset = value;
            }
        }

        private double _barExtent;

        ///<Summary>
        /// Sets/gets the extent in pixels of the navigation bar.
        ///</Summary>
        [Parameter]
        public double BarExtent {
            get {
                return _barExtent;
            }
            set {
                if ((((_barExtent != value) || !IsPropDirty("BarExtent")))) {
                    MarkPropDirty("BarExtent");
                }
                _barExtent = value;
            }
        }

        private ZoomSliderOrientation _orientation;

        ///<Summary>
        /// Sets/gets values to indicate layout of the elements.
        ///</Summary>
        [Parameter]
        public ZoomSliderOrientation Orientation {
            get {
                return _orientation;
            }
            set {
                if ((((_orientation != value) || !IsPropDirty("Orientation")))) {
                    MarkPropDirty("Orientation");
                }
                _orientation = value;
            }
        }

        private string _lowerThumbBrush;

        ///<Summary>
        /// Sets/gets the color of the lower thumb.
        ///</Summary>
        [Parameter]
        public string LowerThumbBrush {
            get {
                return _lowerThumbBrush;
            }
            set {
                // Strings compare by value, so once the property is dirty, assigning an equal
                // color string does not mark it again. Null is accepted: a first null assignment
                // still marks the property dirty and passes null to AddStringProp.
                if ((((_lowerThumbBrush != value) || !IsPropDirty("LowerThumbBrush")))) {
                    MarkPropDirty("LowerThumbBrush");
                }
                _lowerThumbBrush = value;
            }
        }

        private double _lowerThumbStrokeThickness;

        ///<Summary>
        /// Sets/gets the stroke thickness of the lower thumb.
        ///</Summary>
        [Parameter]
        public double LowerThumbStrokeThickness {
            get {
                return _lowerThumbStrokeThickness;
            }
            set {
                if ((((_lowerThumbStrokeThickness != value) || !IsPropDirty("LowerThumbStrokeThickness")))) {
                    MarkPropDirty("LowerThumbStrokeThickness");
                }
                _lowerThumbStrokeThickness = value;
            }
        }

        private double _higherThumbStrokeThickness;

        ///<Summary>
        /// Sets/gets the stroke thickness of the higher thumb.
        ///</Summary>
        [Parameter]
        public double HigherThumbStrokeThickness {
            get {
                return _higherThumbStrokeThickness;
            }
            set {
                if ((((_higherThumbStrokeThickness != value) || !IsPropDirty("HigherThumbStrokeThickness")))) {
                    MarkPropDirty("HigherThumbStrokeThickness");
                }
                _higherThumbStrokeThickness = value;
            }
        }

        private string _higherThumbBrush;

        ///<Summary>
        /// Sets/gets the color of the higher thumb.
        ///</Summary>
        [Parameter]
        public string HigherThumbBrush {
            get {
                return _higherThumbBrush;
            }
            set {
                if ((((_higherThumbBrush != value) || !IsPropDirty("HigherThumbBrush")))) {
                    MarkPropDirty("HigherThumbBrush");
                }
                _higherThumbBrush = value;
            }
        }

        private string _lowerThumbOutline;

        ///<Summary>
        /// Sets/gets the outline color of the lower thumb.
        ///</Summary>
        [Parameter]
        public string LowerThumbOutline {
            get {
                return _lowerThumbOutline;
            }
            set {
                if ((((_lowerThumbOutline != value) || !IsPropDirty("LowerThumbOutline")))) {
                    MarkPropDirty("LowerThumbOutline");
                }
                _lowerThumbOutline = value;
            }
        }

        private string _higherThumbOutline;

        ///<Summary>
        /// Sets/gets the outline color of the higher thumb.
        ///</Summary>
        [Parameter]
        public string HigherThumbOutline {
            get {
                return _higherThumbOutline;
            }
            set {
                if ((((_higherThumbOutline != value) || !IsPropDirty("HigherThumbOutline")))) {
                    MarkPropDirty("HigherThumbOutline");
                }
                _higherThumbOutline = value;
            }
        }

        private string _lowerThumbRidgesBrush;

        ///<Summary>
        /// Sets/gets the color of the ridges ornamenting the lower thumb.
        ///</Summary>
        [Parameter]
        public string LowerThumbRidgesBrush {
            get {
                return _lowerThumbRidgesBrush;
            }
            set {
                if ((((_lowerThumbRidgesBrush != value) || !IsPropDirty("LowerThumbRidgesBrush")))) {
                    MarkPropDirty("LowerThumbRidgesBrush");
                }
                _lowerThumbRidgesBrush = value;
            }
        }

        private string _higherThumbRidgesBrush;

        ///<Summary>
        /// Sets/gets the color of the ridges ornamenting the higher thumb.
        ///</Summary>
        [Parameter]
        public string HigherThumbRidgesBrush {
            get {
                return _higherThumbRidgesBrush;
            }
            set {
                if ((((_higherThumbRidgesBrush != value) || !IsPropDirty("HigherThumbRidgesBrush")))) {
                    MarkPropDirty("HigherThumbRidgesBrush");
                }
                _higherThumbRidgesBrush = value;
            }
        }

        private double _lowerThumbWidth;

        ///<Summary>
        /// Sets/gets the width of the lower thumb.
        ///</Summary>
        [Parameter]
        public double LowerThumbWidth {
            get {
                return _lowerThumbWidth;
            }
            set {
                if ((((_lowerThumbWidth != value) || !IsPropDirty("LowerThumbWidth")))) {
                    MarkPropDirty("LowerThumbWidth");
                }
                _lowerThumbWidth = value;
            }
        }

        private double _higherThumbWidth;

        ///<Summary>
        /// Sets/gets the width of the higher thumb.
        ///</Summary>
        [Parameter]
        public double HigherThumbWidth {
            get {
                return _higherThumbWidth;
            }
            set {
                if ((((_higherThumbWidth != value) || !IsPropDirty("HigherThumbWidth")))) {
                    MarkPropDirty("HigherThumbWidth");
                }
                _higherThumbWidth = value;
            }
        }

        private double _lowerThumbHeight;

        ///<Summary>
        /// Sets/gets the height of the lower thumb.
        ///</Summary>
        [Parameter]
        public double LowerThumbHeight {
            get {
                return _lowerThumbHeight;
            }
            set {
                if ((((_lowerThumbHeight != value) || !IsPropDirty("LowerThumbHeight")))) {
                    MarkPropDirty("LowerThumbHeight");
                }
                _lowerThumbHeight = value;
            }
        }

        private double _higherThumbHeight;

        ///<Summary>
        /// Sets/gets the height of the higher thumb.
        ///</Summary>
        [Parameter]
        public double HigherThumbHeight {
            get {
                return _higherThumbHeight;
            }
            set {
                if ((((_higherThumbHeight != value) || !IsPropDirty("HigherThumbHeight")))) {
                    MarkPropDirty("HigherThumbHeight");
                }
                _higherThumbHeight = value;
            }
        }

        private string _lowerShadeBrush;

        ///<Summary>
        /// Sets/gets the color of the shade that masks the range before the lower thumb.
        ///</Summary>
        [Parameter]
        public string LowerShadeBrush {
            get {
                return _lowerShadeBrush;
            }
            set {
                if ((((_lowerShadeBrush != value) || !IsPropDirty("LowerShadeBrush")))) {
                    MarkPropDirty("LowerShadeBrush");
                }
                _lowerShadeBrush = value;
            }
        }

        private string _lowerShadeOutline;

        ///<Summary>
        /// Sets/gets the outline color of the shade that masks the range before the lower thumb.
        ///</Summary>
        [Parameter]
        public string LowerShadeOutline {
            get {
                return _lowerShadeOutline;
            }
            set {
                if ((((_lowerShadeOutline != value) || !IsPropDirty("LowerShadeOutline")))) {
                    MarkPropDirty("LowerShadeOutline");
                }
                _lowerShadeOutline = value;
            }
        }

        private double _lowerShadeStrokeThickness;

        ///<Summary>
        /// Sets/gets the stroke thickness of the lower shade.
        ///</Summary>
        [Parameter]
        public double LowerShadeStrokeThickness {
            get {
                return _lowerShadeStrokeThickness;
            }
            set {
                if ((((_lowerShadeStrokeThickness != value) || !IsPropDirty("LowerShadeStrokeThickness")))) {
                    MarkPropDirty("LowerShadeStrokeThickness");
                }
                _lowerShadeStrokeThickness = value;
            }
        }

        private string _higherShadeBrush;

        ///<Summary>
        /// Sets/gets the color of the shade that masks the range after the higher thumb.
        ///</Summary>
        [Parameter]
        public string HigherShadeBrush {
            get {
                return _higherShadeBrush;
            }
            set {
                if ((((_higherShadeBrush != value) || !IsPropDirty("HigherShadeBrush")))) {
                    MarkPropDirty("HigherShadeBrush");
                }
                _higherShadeBrush = value;
            }
        }

        private string _higherShadeOutline;

        ///<Summary>
        /// Sets/gets the outline color of the shade that masks the range after the higher thumb.
        ///</Summary>
        [Parameter]
        public string HigherShadeOutline {
            get {
                return _higherShadeOutline;
            }
            set {
                if ((((_higherShadeOutline != value) || !IsPropDirty("HigherShadeOutline")))) {
                    MarkPropDirty("HigherShadeOutline");
                }
                _higherShadeOutline = value;
            }
        }

        private double _higherShadeStrokeThickness;

        ///<Summary>
        /// Sets/gets the stroke thickness of the higher shade.
        ///</Summary>
        [Parameter]
        public double HigherShadeStrokeThickness {
            get {
                return _higherShadeStrokeThickness;
            }
            set {
                if ((((_higherShadeStrokeThickness != value) || !IsPropDirty("HigherShadeStrokeThickness")))) {
                    MarkPropDirty("HigherShadeStrokeThickness");
                }
                _higherShadeStrokeThickness = value;
            }
        }

        private string _barBrush;

        ///<Summary>
        /// Sets/gets the color of the navigation bar.
        ///</Summary>
        [Parameter]
        public string BarBrush {
            get {
                return _barBrush;
            }
            set {
                if ((((_barBrush != value) || !IsPropDirty("BarBrush")))) {
                    MarkPropDirty("BarBrush");
                }
                _barBrush = value;
            }
        }

        private string _barOutline;

        ///<Summary>
        /// Sets/gets the outline color of the navigation bar.
        ///</Summary>
        [Parameter]
        public string BarOutline {
            get {
                return _barOutline;
            }
            set {
                if ((((_barOutline != value) || !IsPropDirty("BarOutline")))) {
                    MarkPropDirty("BarOutline");
                }
                _barOutline = value;
            }
        }

        private double _barStrokeThickness;

        ///<Summary>
        /// Sets/gets the stroke thickness of the navigation bar.
        ///</Summary>
        [Parameter]
        public double BarStrokeThickness {
            get {
                return _barStrokeThickness;
            }
            set {
                if ((((_barStrokeThickness != value) || !IsPropDirty("BarStrokeThickness")))) {
                    MarkPropDirty("BarStrokeThickness");
                }
                _barStrokeThickness = value;
            }
        }

        private string _rangeThumbBrush;

        ///<Summary>
        /// Sets/gets the color of the navigation range thumb.
        ///</Summary>
        [Parameter]
        public string RangeThumbBrush {
            get {
                return _rangeThumbBrush;
            }
            set {
                if ((((_rangeThumbBrush != value) || !IsPropDirty("RangeThumbBrush")))) {
                    MarkPropDirty("RangeThumbBrush");
                }
                _rangeThumbBrush = value;
            }
        }

        private string _rangeThumbOutline;

        ///<Summary>
        /// Sets/gets the outline color of the navigation range thumb.
        ///</Summary>
        [Parameter]
        public string RangeThumbOutline {
            get {
                return _rangeThumbOutline;
            }
            set {
                if ((((_rangeThumbOutline != value) || !IsPropDirty("RangeThumbOutline")))) {
                    MarkPropDirty("RangeThumbOutline");
                }
                _rangeThumbOutline = value;
            }
        }

        private double _rangeThumbStrokeThickness;

        ///<Summary>
        /// Sets/gets the stroke thickness of the range thumb.
        ///</Summary>
        [Parameter]
        public double RangeThumbStrokeThickness {
            get {
                return _rangeThumbStrokeThickness;
            }
            set {
                if ((((_rangeThumbStrokeThickness != value) || !IsPropDirty("RangeThumbStrokeThickness")))) {
                    MarkPropDirty("RangeThumbStrokeThickness");
                }
                _rangeThumbStrokeThickness = value;
            }
        }

        private string _rangeThumbRidgesBrush;

        ///<Summary>
        /// Sets/gets the color of the ridges ornamenting the range thumb.
        ///</Summary>
        [Parameter]
        public string RangeThumbRidgesBrush {
            get {
                return _rangeThumbRidgesBrush;
            }
            set {
                if ((((_rangeThumbRidgesBrush != value) || !IsPropDirty("RangeThumbRidgesBrush")))) {
                    MarkPropDirty("RangeThumbRidgesBrush");
                }
                _rangeThumbRidgesBrush = value;
            }
        }

        private string _lowerCalloutBrush;

        ///<Summary>
        /// Sets/gets the background color of the lower data readout callout.
        ///</Summary>
        [Parameter]
        public string LowerCalloutBrush {
            get {
                return _lowerCalloutBrush;
            }
            set {
                if ((((_lowerCalloutBrush != value) || !IsPropDirty("LowerCalloutBrush")))) {
                    MarkPropDirty("LowerCalloutBrush");
                }
                _lowerCalloutBrush = value;
            }
        }

        private string _lowerCalloutTextColor;

        ///<Summary>
        /// Sets/gets the text color of the lower data readout callout.
        ///</Summary>
        [Parameter]
        public string LowerCalloutTextColor {
            get {
                return _lowerCalloutTextColor;
            }
            set {
                if ((((_lowerCalloutTextColor != value) || !IsPropDirty("LowerCalloutTextColor")))) {
                    MarkPropDirty("LowerCalloutTextColor");
                }
                _lowerCalloutTextColor = value;
            }
        }

        private string _lowerCalloutOutline;

        ///<Summary>
        /// Sets/gets the outline color of the lower data readout callout.
        ///</Summary>
        [Parameter]
        public string LowerCalloutOutline {
            get {
                return _lowerCalloutOutline;
            }
            set {
                if ((((_lowerCalloutOutline != value) || !IsPropDirty("LowerCalloutOutline")))) {
                    MarkPropDirty("LowerCalloutOutline");
                }
                _lowerCalloutOutline = value;
            }
        }

        private double _lowerCalloutStrokeThickness;

        ///<Summary>
        /// Sets/gets the stroke thickness of the lower data readout callout.
        ///</Summary>
        [Parameter]
        public double LowerCalloutStrokeThickness {
            get {
                return _lowerCalloutStrokeThickness;
            }
            set {
                if ((((_lowerCalloutStrokeThickness != value) || !IsPropDirty("LowerCalloutStrokeThickness")))) {
                    MarkPropDirty("LowerCalloutStrokeThickness");
                }
                _lowerCalloutStrokeThickness = value;
            }
        }

        private string _higherCalloutBrush;

        ///<Summary>
        /// Sets/gets the background color of the higher data readout callout.
        ///</Summary>
        [Parameter]
        public string HigherCalloutBrush {
            get {
                return _higherCalloutBrush;
            }
            set {
                if ((((_higherCalloutBrush != value) || !IsPropDirty("HigherCalloutBrush")))) {
                    MarkPropDirty("HigherCalloutBrush");
                }
                _higherCalloutBrush = value;
            }
        }

        private string _higherCalloutTextColor;

        ///<Summary>
        /// Sets/gets the text color of the higher data readout callout.
        ///</Summary>
        [Parameter]
        public string HigherCalloutTextColor {
            get {
                return _higherCalloutTextColor;
            }
            set {
                if ((((_higherCalloutTextColor != value) || !IsPropDirty("HigherCalloutTextColor")))) {
                    MarkPropDirty("HigherCalloutTextColor");
                }
                _higherCalloutTextColor = value;
            }
        }

        private string _higherCalloutOutline;

        ///<Summary>
        /// Sets/gets the outline color of the higher data readout callout.
        ///</Summary>
        [Parameter]
        public string HigherCalloutOutline {
            get {
                return _higherCalloutOutline;
            }
            set {
                if ((((_higherCalloutOutline != value) || !IsPropDirty("HigherCalloutOutline")))) {
                    MarkPropDirty("HigherCalloutOutline");
                }
                _higherCalloutOutline = value;
            }
        }

        private double _higherCalloutStrokeThickness;

        ///<Summary>
        /// Sets/gets the stroke thickness of the higher data readout callout.
        ///</Summary>
        [Parameter]
        public double HigherCalloutStrokeThickness {
            get {
                return _higherCalloutStrokeThickness;
            }
            set {
                if ((((_higherCalloutStrokeThickness != value) || !IsPropDirty("HigherCalloutStrokeThickness")))) {
                    MarkPropDirty("HigherCalloutStrokeThickness");
                }
                _higherCalloutStrokeThickness = value;
            }
        }

        private bool _areThumbCalloutsEnabled;

        ///<Summary>
        /// Sets/gets whether data callouts below the thumbs are visible.
        ///</Summary>
        [Parameter]
        public bool AreThumbCalloutsEnabled {
            get {
                return _areThumbCalloutsEnabled;
            }
            set {
                if ((((_areThumbCalloutsEnabled != value) || !IsPropDirty("AreThumbCalloutsEnabled")))) {
                    MarkPropDirty("AreThumbCalloutsEnabled");
                }
                _areThumbCalloutsEnabled = value;
            }
        }

        private string _thumbCalloutFontFamily;

        ///<Summary>
        /// Sets/gets the font family for the thumb callout labels.
        ///</Summary>
        [Parameter]
        public string ThumbCalloutFontFamily {
            get {
                return _thumbCalloutFontFamily;
            }
            set {
                // Unlike the other setters, the font properties mark themselves dirty on every
                // assignment, even when the value is unchanged. Each parameter pass that includes
                // them sends them to the renderer again.
                _thumbCalloutFontFamily = value;
                MarkPropDirty("ThumbCalloutFontFamily");
            }
        }

        /// <summary>
        /// The getter reports 14.0 before any assignment. The dirty flag is only set by the setter,
        /// though, so 14.0 does not reach the renderer until the property is assigned.
        /// </summary>
        private double _thumbCalloutFontSize = 14.0;

        ///<Summary>
        /// Sets/gets the font size for the thumb callout labels.
        ///</Summary>
        [Parameter]
        public double ThumbCalloutFontSize {
            get {
                return _thumbCalloutFontSize;
            }
            set {
                _thumbCalloutFontSize = value;
                MarkPropDirty("ThumbCalloutFontSize");
            }
        }

        private string _thumbCalloutFontStyle;

        ///<Summary>
        /// Sets/gets the font style for the thumb callout labels.
        ///</Summary>
        [Parameter]
        public string ThumbCalloutFontStyle {
            get {
                return _thumbCalloutFontStyle;
            }
            set {
                _thumbCalloutFontStyle = value;
                MarkPropDirty("ThumbCalloutFontStyle");
            }
        }



        private string _thumbCalloutFontWeight;

        ///<Summary>
        /// Sets/gets the font weight for the thumb callout labels.
        ///</Summary>
        [Parameter]
        public string ThumbCalloutFontWeight {
            get {
                return _thumbCalloutFontWeight;
            }
            set {
                _thumbCalloutFontWeight = value;
                MarkPropDirty("ThumbCalloutFontWeight");
            }
        }


        /// <summary>
        /// Checks the base class first and returns its match. This control adds no named objects of
        /// its own, so any other name yields null.
        /// </summary>
        public override object FindByName(string name) {
            object baseResult = base.FindByName(name);
            if (baseResult != null) {
                return baseResult;
            }


            object result = null;
            if (result != null) {
                return result;
            }




            return null;
        }

        ///<Summary>
        /// Notifies the control that it has been detached from the UI.
        ///</Summary>
        public async Task OnDetachedFromUIAsync() {
            // The first array holds the arguments and the second holds a type hint for the
            // argument at the same index, so a call with no arguments passes two empty arrays. The
            // string is the method name invoked on the renderer side. Renaming the C# method does
            // not change it.
            await InvokeMethod("onDetachedFromUI", new object[] {
}, new string[] {
});
        }

        ///<Summary>
        /// Notifies the control that it has been detached from the UI.
        ///</Summary>
        public void OnDetachedFromUI() {
            // The same call made through InvokeMethodSync, for callers that cannot await. Being
            // void, it gives the caller no task to observe completion or errors.
            InvokeMethodSync("onDetachedFromUI", new object[] {
}, new string[] {
});
        }

        ///<Summary>
        /// Notifies the control that it has been attached to the UI.
        ///</Summary>
        public async Task OnAttachedToUIAsync() {
            // Mirrors OnDetachedFromUIAsync and uses the renderer method name onAttachedToUI, with
            // no arguments.
            await InvokeMethod("onAttachedToUI", new object[] {
}, new string[] {
});
        }

        ///<Summary>
        /// Notifies the control that it has been attached to the UI.
        ///</Summary>
        public void OnAttachedToUI() {
            InvokeMethodSync("onAttachedToUI", new object[] {
}, new string[] {
});
        }

        ///<Summary>
        /// Provides the container for this component.
        ///</Summary>
        public async Task ProvideContainerAsync(object container) {
            // The container passes through ObjectToParam and is paired with the "Json" type hint
            // at the same index as its argument.
            await InvokeMethod("provideContainer", new object[] { ObjectToParam(container) }, new string[] { "Json" });
        }

        ///<Summary>
        /// Provides the container for this component.
        ///</Summary>
        public void ProvideContainer(object container) {
            // Same argument and type hint pairing as ProvideContainerAsync, through the
            // synchronous invoke.
            InvokeMethodSync("provideContainer", new object[] { ObjectToParam(container) }, new string[] { "Json" });
        }

        ///<Summary>
        /// Flushes any pending changes from previous method calls.
        ///</Summary>
        public async Task FlushAsync() {
            await InvokeMethod("flush", new object[] {
}, new string[] {
});
        }

        ///<Summary>
        /// Flushes any pending changes from previous method calls.
        ///</Summary>
        public void Flush() {
            InvokeMethodSync("flush", new object[] {
}, new string[] {
});
        }

        ///<Summary>
        /// Scans any permitted change to track, and update component state variables accordingly.
        ///</Summary>
        public async Task TrackDirtyAsync() {
            // Sends trackDirty with no arguments. It is separate from the IsPropDirty flags that
            // this class uses to choose what SerializeCore sends.
            await InvokeMethod("trackDirty", new object[] {
}, new string[] {
});
        }

        ///<Summary>
        /// Scans any permitted change to track, and update component state variables accordingly.
        ///</Summary>
        public void TrackDirty() {
            InvokeMethodSync("trackDirty", new object[] {
}, new string[] {
});
        }

        ///<Summary>
        /// Make the target visible.
        ///</Summary>
        public async Task ShowAsync() {
            await InvokeMethod("show", new object[] {
}, new string[] {
});
        }

        ///<Summary>
        /// Make the target visible.
        ///</Summary>
        public void Show() {
            InvokeMethodSync("show", new object[] {
}, new string[] {
});
        }

        ///<Summary>
        /// Make the target invisible.
        ///</Summary>
        public async Task HideAsync() {
            await InvokeMethod("hide", new object[] {
}, new string[] {
});
        }

        ///<Summary>
        /// Make the target invisible.
        ///</Summary>
        public void Hide() {
            InvokeMethodSync("hide", new object[] {
}, new string[] {
});
        }

        /// <summary>
        /// Holds the ref name handed back by OnRefChanged, and is what SerializeCore sends as
        /// resolvingAxisValueRef. Both ResolvingAxisValueScript and ResolvingAxisValue write this
        /// field, so whichever was assigned last decides what the renderer receives.
        /// </summary>
        private string _resolvingAxisValueRef;
        private string _resolvingAxisValueScript;

        ///<Summary>
        /// Sets/gets an explicit script to execute on 'resolving axis value' instead of setting a component.
        ///</Summary>
        [Parameter]
        public string ResolvingAxisValueScript {
            get {
                return _resolvingAxisValueScript;
            }
            set {
                // OnRefChanged hands back the resulting ref name. Storing it and marking
                // ResolvingAxisValueRef dirty is what gets it sent on the next serialize. Without
                // the MarkPropDirty call, the new ref would stay on the .NET side only.
                OnRefChanged("ResolvingAxisValue", null, value, true, false, (refName, oldValue, newValue) => {
                    _resolvingAxisValueRef = refName;
                    MarkPropDirty("ResolvingAxisValueRef");
                });
            }

        }

        private Action<IgbZoomSliderResolvingAxisValueEventArgs> _resolvingAxisValue;

        ///<Summary>
        /// Sets/gets an event to handle when resolving axis value.
        ///</Summary>
        [Parameter]
        public Action<IgbZoomSliderResolvingAxisValueEventArgs> ResolvingAxisValue {
            get {
                return _resolvingAxisValue;
            }
            set {
                if (value != null) {
                    // Delegates compare by target and method. A handler built from the same method
                    // on the same object therefore counts as unchanged and is not registered
                    // again, even when Blazor passes a new delegate instance on each render. A
                    // different method or target replaces the stored handler, re-registers it and
                    // marks the ref dirty again.
                    if ((value != _resolvingAxisValue)) {
                        _resolvingAxisValue = value;
                        // The field is updated before the handler is registered under this
                        // control's Name and the event name.
                        this.SetActionHandler<IgbZoomSliderResolvingAxisValueEventArgs>(Name, "ResolvingAxisValue", value, (args) => {
                        });
                        // The ref takes the form event:::ResolvingAxisValue. It names the same
                        // event that SetActionHandler registered just above, rather than a script.
                        OnRefChanged("ResolvingAxisValue", null, "event:::ResolvingAxisValue", true, false, (refName, oldValue, newValue) => {
                            _resolvingAxisValueRef = refName;
                            MarkPropDirty("ResolvingAxisValueRef");
                        });
                    }

                } else {
                    // A null handler clears the stored delegate, removes the action handler and
                    // sets the ref to null. Unlike the non-null branch, this runs on every null
                    // assignment. The ref is therefore marked dirty again each time and sent again
                    // as null.
                    _resolvingAxisValue = null;
                    this.SetActionHandler<IgbZoomSliderResolvingAxisValueEventArgs>(Name, "ResolvingAxisValue", null, null);
                    OnRefChanged("ResolvingAxisValue", null, null, true, false, (refName, oldValue, newValue) => {
                        _resolvingAxisValueRef = null;
                        MarkPropDirty("ResolvingAxisValueRef");
                    });
                }
            }

        }

        /// <summary>
        /// Holds the ref name that SerializeCore sends as windowRectChangedRef.
        /// WindowRectChangedScript and WindowRectChanged both write it, so the later assignment
        /// wins.
        /// </summary>
        private string _windowRectChangedRef;
        private string _windowRectChangedScript;

        ///<Summary>
        /// Sets/gets an explicit script to execute on 'window rect changed' instead of setting a component.
        ///</Summary>
        [Parameter]
        public string WindowRectChangedScript {
            get {
                return _windowRectChangedScript;
            }
            set {
                // The callback stores the ref name and marks WindowRectChangedRef dirty so that
                // the next serialize sends it.
                OnRefChanged("WindowRectChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    _windowRectChangedRef = refName;
                    MarkPropDirty("WindowRectChangedRef");
                });
            }

        }

        private Action<IgbRectChangedEventArgs> _windowRectChanged;

        ///<Summary>
        /// Sets/gets an event to handle when window rect changed.
        ///</Summary>
        [Parameter]
        public Action<IgbRectChangedEventArgs> WindowRectChanged {
            get {
                return _windowRectChanged;
            }
            set {
                if (value != null) {
                    // Same delegate equality rule as ResolvingAxisValue: a handler with the same
                    // method and target is not registered again.
                    if ((value != _windowRectChanged)) {
                        _windowRectChanged = value;
                        this.SetActionHandler<IgbRectChangedEventArgs>(Name, "WindowRectChanged", value, (args) => {
                        });
                        // The ref names the WindowRectChanged event registered just above, in the
                        // event:::<EventName> form.
                        OnRefChanged("WindowRectChanged", null, "event:::WindowRectChanged", true, false, (refName, oldValue, newValue) => {
                            _windowRectChangedRef = refName;
                            MarkPropDirty("WindowRectChangedRef");
                        });
                    }

                } else {
                    // Runs on every null assignment, so a null ref is marked dirty and sent again
                    // each time, even when no handler was set.
                    _windowRectChanged = null;
                    this.SetActionHandler<IgbRectChangedEventArgs>(Name, "WindowRectChanged", null, null);
                    OnRefChanged("WindowRectChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        _windowRectChangedRef = null;
                        MarkPropDirty("WindowRectChangedRef");
                    });
                }
            }

        }
        /// <summary>
        /// Sends the base class properties first. It then sends each property of this control whose
        /// dirty flag is set, under the renderer's camelCase name. A property that was never
        /// assigned is left out entirely, so the renderer keeps its own value for it. The key
        /// checked with IsPropDirty here must match the string passed to MarkPropDirty in the
        /// setter exactly. If they differ, the value is never sent and nothing reports it.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if ((((IsPropDirty("PanTransitionDuration"))))) {
                // panTransitionDuration is an int, but it goes through AddNumberProp like the
                // double properties.
                ser.AddNumberProp("panTransitionDuration", _panTransitionDuration);
            }
            if ((((IsPropDirty("MaxZoomWidth"))))) {
                ser.AddNumberProp("maxZoomWidth", _maxZoomWidth);
            }
            if ((((IsPropDirty("PixelScalingRatio"))))) {
                ser.AddNumberProp("pixelScalingRatio", _pixelScalingRatio);
            }
            if ((((IsPropDirty("ActualPixelScalingRatio"))))) {
                ser.AddNumberProp("actualPixelScalingRatio", _actualPixelScalingRatio);
            }
            if ((((IsPropDirty("WindowRect"))))) {
                ser.AddRectProp("windowRect", _windowRect);
            }
            if ((((IsPropDirty("MinZoomWidth"))))) {
                ser.AddNumberProp("minZoomWidth", _minZoomWidth);
            }
            if ((((IsPropDirty("StartInset"))))) {
                ser.AddNumberProp("startInset", _startInset);
            }
            if ((((IsPropDirty("EndInset"))))) {
                ser.AddNumberProp("endInset", _endInset);
            }
            if ((((IsPropDirty("TrackStartInset"))))) {
                ser.AddNumberProp("trackStartInset", _trackStartInset);
            }
            if ((((IsPropDirty("TrackEndInset"))))) {
                ser.AddNumberProp("trackEndInset", _trackEndInset);
            }
            if ((((IsPropDirty("BarExtent"))))) {
                ser.AddNumberProp("barExtent", _barExtent);
            }
            if ((((IsPropDirty("Orientation"))))) {
                // The orientation enum goes through AddEnumProp rather than one of the number or
                // string adders.
                ser.AddEnumProp("orientation", _orientation);
            }
            if ((((IsPropDirty("LowerThumbBrush"))))) {
                ser.AddStringProp("lowerThumbBrush", _lowerThumbBrush);
            }
            if ((((IsPropDirty("LowerThumbStrokeThickness"))))) {
                ser.AddNumberProp("lowerThumbStrokeThickness", _lowerThumbStrokeThickness);
            }
            if ((((IsPropDirty("HigherThumbStrokeThickness"))))) {
                ser.AddNumberProp("higherThumbStrokeThickness", _higherThumbStrokeThickness);
            }
            if ((((IsPropDirty("HigherThumbBrush"))))) {
                ser.AddStringProp("higherThumbBrush", _higherThumbBrush);
            }
            if ((((IsPropDirty("LowerThumbOutline"))))) {
                ser.AddStringProp("lowerThumbOutline", _lowerThumbOutline);
            }
            if ((((IsPropDirty("HigherThumbOutline"))))) {
                ser.AddStringProp("higherThumbOutline", _higherThumbOutline);
            }
            if ((((IsPropDirty("LowerThumbRidgesBrush"))))) {
                ser.AddStringProp("lowerThumbRidgesBrush", _lowerThumbRidgesBrush);
            }
            if ((((IsPropDirty("HigherThumbRidgesBrush"))))) {
                ser.AddStringProp("higherThumbRidgesBrush", _higherThumbRidgesBrush);
            }
            if ((((IsPropDirty("LowerThumbWidth"))))) {
                ser.AddNumberProp("lowerThumbWidth", _lowerThumbWidth);
            }
            if ((((IsPropDirty("HigherThumbWidth"))))) {
                ser.AddNumberProp("higherThumbWidth", _higherThumbWidth);
            }
            if ((((IsPropDirty("LowerThumbHeight"))))) {
                ser.AddNumberProp("lowerThumbHeight", _lowerThumbHeight);
            }
            if ((((IsPropDirty("HigherThumbHeight"))))) {
                ser.AddNumberProp("higherThumbHeight", _higherThumbHeight);
            }
            if ((((IsPropDirty("LowerShadeBrush"))))) {
                ser.AddStringProp("lowerShadeBrush", _lowerShadeBrush);
            }
            if ((((IsPropDirty("LowerShadeOutline"))))) {
                ser.AddStringProp("lowerShadeOutline", _lowerShadeOutline);
            }
            if ((((IsPropDirty("LowerShadeStrokeThickness"))))) {
                ser.AddNumberProp("lowerShadeStrokeThickness", _lowerShadeStrokeThickness);
            }
            if ((((IsPropDirty("HigherShadeBrush"))))) {
                ser.AddStringProp("higherShadeBrush", _higherShadeBrush);
            }
            if ((((IsPropDirty("HigherShadeOutline"))))) {
                ser.AddStringProp("higherShadeOutline", _higherShadeOutline);
            }
            if ((((IsPropDirty("HigherShadeStrokeThickness"))))) {
                ser.AddNumberProp("higherShadeStrokeThickness", _higherShadeStrokeThickness);
            }
            if ((((IsPropDirty("BarBrush"))))) {
                ser.AddStringProp("barBrush", _barBrush);
            }
            if ((((IsPropDirty("BarOutline"))))) {
                ser.AddStringProp("barOutline", _barOutline);
            }
            if ((((IsPropDirty("BarStrokeThickness"))))) {
                ser.AddNumberProp("barStrokeThickness", _barStrokeThickness);
            }
            if ((((IsPropDirty("RangeThumbBrush"))))) {
                ser.AddStringProp("rangeThumbBrush", _rangeThumbBrush);
            }
            if ((((IsPropDirty("RangeThumbOutline"))))) {
                ser.AddStringProp("rangeThumbOutline", _rangeThumbOutline);
            }
            if ((((IsPropDirty("RangeThumbStrokeThickness"))))) {
                ser.AddNumberProp("rangeThumbStrokeThickness", _rangeThumbStrokeThickness);
            }
            if ((((IsPropDirty("RangeThumbRidgesBrush"))))) {
                ser.AddStringProp("rangeThumbRidgesBrush", _rangeThumbRidgesBrush);
            }
            if ((((IsPropDirty("LowerCalloutBrush"))))) {
                ser.AddStringProp("lowerCalloutBrush", _lowerCalloutBrush);
            }
            if ((((IsPropDirty("LowerCalloutTextColor"))))) {
                ser.AddStringProp("lowerCalloutTextColor", _lowerCalloutTextColor);
            }
            if ((((IsPropDirty("LowerCalloutOutline"))))) {
                ser.AddStringProp("lowerCalloutOutline", _lowerCalloutOutline);
            }
            if ((((IsPropDirty("LowerCalloutStrokeThickness"))))) {
                ser.AddNumberProp("lowerCalloutStrokeThickness", _lowerCalloutStrokeThickness);
            }
            if ((((IsPropDirty("HigherCalloutBrush"))))) {
                ser.AddStringProp("higherCalloutBrush", _higherCalloutBrush);
            }
            if ((((IsPropDirty("HigherCalloutTextColor"))))) {
                ser.AddStringProp("higherCalloutTextColor", _higherCalloutTextColor);
            }
            if ((((IsPropDirty("HigherCalloutOutline"))))) {
                ser.AddStringProp("higherCalloutOutline", _higherCalloutOutline);
            }
            if ((((IsPropDirty("HigherCalloutStrokeThickness"))))) {
                ser.AddNumberProp("higherCalloutStrokeThickness", _higherCalloutStrokeThickness);
            }
            if ((((IsPropDirty("AreThumbCalloutsEnabled"))))) {
                // The flag is sent only once assigned, so an unassigned false is never sent and
                // the renderer keeps its own setting.
                ser.AddBooleanProp("areThumbCalloutsEnabled", _areThumbCalloutsEnabled);
            }
            if ((((IsPropDirty("ThumbCalloutFontFamily"))))) {
                ser.AddStringProp("thumbCalloutFontFamily", _thumbCalloutFontFamily);
            }
            if ((((IsPropDirty("ThumbCalloutFontSize"))))) {
                ser.AddNumberProp("thumbCalloutFontSize", _thumbCalloutFontSize);
            }
            if ((((IsPropDirty("ThumbCalloutFontStyle"))))) {
                ser.AddStringProp("thumbCalloutFontStyle", _thumbCalloutFontStyle);
            }
            if ((((IsPropDirty("ThumbCalloutFontWeight"))))) {
                ser.AddStringProp("thumbCalloutFontWeight", _thumbCalloutFontWeight);
            }
            // The ref strings are sent only when a script or handler setter marked them dirty.
            // Each is null after its handler has been cleared.
            if ((((IsPropDirty("ResolvingAxisValueRef"))))) {
                ser.AddStringProp("resolvingAxisValueRef", _resolvingAxisValueRef);
            }
            if ((((IsPropDirty("WindowRectChangedRef"))))) {
                ser.AddStringProp("windowRectChangedRef", _windowRectChangedRef);
            }
        }
    }
}
