using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;
using System.Threading.Tasks;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A Blazor control whose parameters are held locally and sent through SerializeCore. Each
    /// setter marks a named prop dirty, and only dirty props are serialized; event handlers travel
    /// as ref strings.
    /// </summary>
    public class IgbMultiSlider : BaseRendererControl
    {
        /// <summary>
        /// This is the type name the control reports through BaseRendererControl.
        /// </summary>
        public override string Type => "MultiSlider";

        /// <summary>
        /// Registration is skipped once a load has been requested for this IgBlazor instance.
        /// Calling this again does not register the module a second time.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbMultiSliderModule.IsLoadRequested(IgBlazor))
                IgbMultiSliderModule.Register(IgBlazor);

        }



        // ------ Complex Properties -------

        private IgbMultiSliderThumbCollection _thumbs;

        /// <summary>
        /// Nothing is set up here, because Thumbs is created on first read.
        /// </summary>
        public IgbMultiSlider()
        {

        }
        public IgbMultiSliderThumbCollection Thumbs
        {
            get
            {
                // Creating the collection here does not mark Thumbs dirty. Reading Thumbs
                // therefore never adds the thumbs prop to the next serialization by itself.
                if (this._thumbs == null)
                {
                    this._thumbs = new IgbMultiSliderThumbCollection(this, "Thumbs");
                }
                return this._thumbs;
            }
            protected set
            {
                // This compares by reference. Passing the instance already held marks Thumbs only
                // if it is not dirty yet; a different instance always marks it.
                if (_thumbs != value || !IsPropDirty("Thumbs"))
                    MarkPropDirty("Thumbs");
                this._thumbs = value;
            }
        }

        // ------ Properties -------
        private double _min;
        private double _max;
        private double _step;
        private double _yMax;
        private double _yMin;
        private double _yStep;
        private double _pixelScalingRatio;
        private double _actualPixelScalingRatio;
        private Rect _windowRect = Rect.Empty;
        private double _yValue;
        private double _startInset;
        private double _endInset;
        private double _trackStartInset;
        private double _trackEndInset;
        private double _yTrackStartInset;
        private double _yTrackEndInset;
        private double _barExtent;
        private MultiSliderOrientation _orientation;
        private string _thumbBrush;
        private double _thumbStrokeThickness;
        private string _thumbOutline;
        private double _thumbWidth;
        private double _thumbHeight;
        private string _barBrush;
        private string _barOutline;
        private double _barStrokeThickness;
        private string _rangeThumbBrush;
        private string _rangeThumbOutline;
        private double _rangeThumbStrokeThickness;
        private string _rangeThumbRidgesBrush;
        private string _thumbRidgesBrush;
        private string _calloutBrush;
        private string _calloutTextColor;
        private string _calloutOutline;
        private double _calloutStrokeThickness;
        private bool _areThumbCalloutsEnabled;
        private string _thumbCalloutFontFamily;
        /// <summary>
        /// The 14 is only what the getter returns until the setter runs. SerializeCore in this
        /// class sends thumbCalloutFontSize only once it is marked dirty, so this default alone is
        /// not part of what this class serializes.
        /// </summary>
        private double _thumbCalloutFontSize = 14;
        private string _thumbCalloutFontStyle;
        private string _thumbCalloutFontWeight;
        private string _resolvingToolTipValueRef;
        private string _resolvingToolTipValueScript;
        private Action<IgbMultiSliderResolvingToolTipValueEventArgs> _resolvingToolTipValue;
        private string _thumbValueChangingRef;
        private string _thumbValueChangingScript;
        private EventCallback<IgbMultiSliderThumbValueChangingEventArgs>? _thumbValueChanging;
        private string _thumbValueChangedRef;
        private string _thumbValueChangedScript;
        private EventCallback<IgbMultiSliderThumbValueChangingEventArgs>? _thumbValueChanged;
        private string _yValueChangingRef;
        private string _yValueChangingScript;
        private EventCallback<IgbMultiSliderYValueChangingEventArgs>? _yValueChanging;
        private string _yValueChangedRef;
        private string _yValueChangedScript;
        private EventCallback<IgbMultiSliderYValueChangingEventArgs>? _yValueChanged;

        /// <summary>
        /// No check here ties Min, Max and Step together, such as Min below Max or Step above zero.
        /// Whatever is set is serialized as given.
        /// </summary>
        [Parameter]
        public double Min
        {
            get
            {
                return this._min;
            }
            set
            {
                // The prop ends up dirty after every set. A changed value marks it, and so does an
                // unchanged value when the prop is not dirty yet; only a repeat of a value that is
                // already pending skips the call. For example, setting Min to 0 on a new control,
                // whose field is already 0, still marks it, and min = 0 goes out on the next
                // serialization. The other plain setters follow the same rule.
                if (this._min != value || !IsPropDirty("Min"))
                    MarkPropDirty("Min");
                this._min = value;
            }
        }
        [Parameter]
        public double Max
        {
            get
            {
                return this._max;
            }
            set
            {
                if (this._max != value || !IsPropDirty("Max"))
                    MarkPropDirty("Max");
                this._max = value;
            }
        }
        [Parameter]
        public double Step
        {
            get
            {
                return this._step;
            }
            set
            {
                if (this._step != value || !IsPropDirty("Step"))
                    MarkPropDirty("Step");
                this._step = value;
            }
        }
        /// <summary>
        /// As with Min and Max, YMin, YMax and YStep are not checked against each other here.
        /// </summary>
        [Parameter]
        public double YMax
        {
            get
            {
                return this._yMax;
            }
            set
            {
                if (this._yMax != value || !IsPropDirty("YMax"))
                    MarkPropDirty("YMax");
                this._yMax = value;
            }
        }
        [Parameter]
        public double YMin
        {
            get
            {
                return this._yMin;
            }
            set
            {
                if (this._yMin != value || !IsPropDirty("YMin"))
                    MarkPropDirty("YMin");
                this._yMin = value;
            }
        }
        [Parameter]
        public double YStep
        {
            get
            {
                return this._yStep;
            }
            set
            {
                if (this._yStep != value || !IsPropDirty("YStep"))
                    MarkPropDirty("YStep");
                this._yStep = value;
            }
        }
        [Parameter]
        public double PixelScalingRatio
        {
            get
            {
                return this._pixelScalingRatio;
            }
            set
            {
                if (this._pixelScalingRatio != value || !IsPropDirty("PixelScalingRatio"))
                    MarkPropDirty("PixelScalingRatio");
                this._pixelScalingRatio = value;
            }
        }
        [Parameter]
        public double ActualPixelScalingRatio
        {
            get
            {
                return this._actualPixelScalingRatio;
            }
            set
            {
                if (this._actualPixelScalingRatio != value || !IsPropDirty("ActualPixelScalingRatio"))
                    MarkPropDirty("ActualPixelScalingRatio");
                this._actualPixelScalingRatio = value;
            }
        }
        /// <summary>
        /// The comparison uses Rect equality, starting from Rect.Empty.
        /// </summary>
        [Parameter]
        public Rect WindowRect
        {
            get
            {
                return this._windowRect;
            }
            set
            {
                if (_windowRect != value || !IsPropDirty("WindowRect"))
                    MarkPropDirty("WindowRect");
                this._windowRect = value;
            }
        }
        [Parameter]
        public double YValue
        {
            get
            {
                return this._yValue;
            }
            set
            {
                if (this._yValue != value || !IsPropDirty("YValue"))
                    MarkPropDirty("YValue");
                this._yValue = value;
            }
        }
        [Parameter]
        public double StartInset
        {
            get
            {
                return this._startInset;
            }
            set
            {
                if (this._startInset != value || !IsPropDirty("StartInset"))
                    MarkPropDirty("StartInset");
                this._startInset = value;
            }
        }
        [Parameter]
        public double EndInset
        {
            get
            {
                return this._endInset;
            }
            set
            {
                if (this._endInset != value || !IsPropDirty("EndInset"))
                    MarkPropDirty("EndInset");
                this._endInset = value;
            }
        }
        [Parameter]
        public double TrackStartInset
        {
            get
            {
                return this._trackStartInset;
            }
            set
            {
                if (this._trackStartInset != value || !IsPropDirty("TrackStartInset"))
                    MarkPropDirty("TrackStartInset");
                this._trackStartInset = value;
            }
        }
        [Parameter]
        public double TrackEndInset
        {
            get
            {
                return this._trackEndInset;
            }
            set
            {
                if (this._trackEndInset != value || !IsPropDirty("TrackEndInset"))
                    MarkPropDirty("TrackEndInset");
                this._trackEndInset = value;
            }
        }
        [Parameter]
        public double YTrackStartInset
        {
            get
            {
                return this._yTrackStartInset;
            }
            set
            {
                if (this._yTrackStartInset != value || !IsPropDirty("YTrackStartInset"))
                    MarkPropDirty("YTrackStartInset");
                this._yTrackStartInset = value;
            }
        }
        [Parameter]
        public double YTrackEndInset
        {
            get
            {
                return this._yTrackEndInset;
            }
            set
            {
                if (this._yTrackEndInset != value || !IsPropDirty("YTrackEndInset"))
                    MarkPropDirty("YTrackEndInset");
                this._yTrackEndInset = value;
            }
        }
        [Parameter]
        public double BarExtent
        {
            get
            {
                return this._barExtent;
            }
            set
            {
                if (this._barExtent != value || !IsPropDirty("BarExtent"))
                    MarkPropDirty("BarExtent");
                this._barExtent = value;
            }
        }
        [Parameter]
        public MultiSliderOrientation Orientation
        {
            get
            {
                return this._orientation;
            }
            set
            {
                if (this._orientation != value || !IsPropDirty("Orientation"))
                    MarkPropDirty("Orientation");
                this._orientation = value;
            }
        }
        [Parameter]
        public string ThumbBrush
        {
            get
            {
                return this._thumbBrush;
            }
            set
            {
                if (this._thumbBrush != value || !IsPropDirty("ThumbBrush"))
                    MarkPropDirty("ThumbBrush");
                this._thumbBrush = value;
            }
        }
        [Parameter]
        public double ThumbStrokeThickness
        {
            get
            {
                return this._thumbStrokeThickness;
            }
            set
            {
                if (this._thumbStrokeThickness != value || !IsPropDirty("ThumbStrokeThickness"))
                    MarkPropDirty("ThumbStrokeThickness");
                this._thumbStrokeThickness = value;
            }
        }
        [Parameter]
        public string ThumbOutline
        {
            get
            {
                return this._thumbOutline;
            }
            set
            {
                if (this._thumbOutline != value || !IsPropDirty("ThumbOutline"))
                    MarkPropDirty("ThumbOutline");
                this._thumbOutline = value;
            }
        }
        [Parameter]
        public double ThumbWidth
        {
            get
            {
                return this._thumbWidth;
            }
            set
            {
                if (this._thumbWidth != value || !IsPropDirty("ThumbWidth"))
                    MarkPropDirty("ThumbWidth");
                this._thumbWidth = value;
            }
        }
        [Parameter]
        public double ThumbHeight
        {
            get
            {
                return this._thumbHeight;
            }
            set
            {
                if (this._thumbHeight != value || !IsPropDirty("ThumbHeight"))
                    MarkPropDirty("ThumbHeight");
                this._thumbHeight = value;
            }
        }
        [Parameter]
        public string BarBrush
        {
            get
            {
                return this._barBrush;
            }
            set
            {
                if (this._barBrush != value || !IsPropDirty("BarBrush"))
                    MarkPropDirty("BarBrush");
                this._barBrush = value;
            }
        }
        [Parameter]
        public string BarOutline
        {
            get
            {
                return this._barOutline;
            }
            set
            {
                if (this._barOutline != value || !IsPropDirty("BarOutline"))
                    MarkPropDirty("BarOutline");
                this._barOutline = value;
            }
        }
        [Parameter]
        public double BarStrokeThickness
        {
            get
            {
                return this._barStrokeThickness;
            }
            set
            {
                if (this._barStrokeThickness != value || !IsPropDirty("BarStrokeThickness"))
                    MarkPropDirty("BarStrokeThickness");
                this._barStrokeThickness = value;
            }
        }
        [Parameter]
        public string RangeThumbBrush
        {
            get
            {
                return this._rangeThumbBrush;
            }
            set
            {
                if (this._rangeThumbBrush != value || !IsPropDirty("RangeThumbBrush"))
                    MarkPropDirty("RangeThumbBrush");
                this._rangeThumbBrush = value;
            }
        }
        [Parameter]
        public string RangeThumbOutline
        {
            get
            {
                return this._rangeThumbOutline;
            }
            set
            {
                if (this._rangeThumbOutline != value || !IsPropDirty("RangeThumbOutline"))
                    MarkPropDirty("RangeThumbOutline");
                this._rangeThumbOutline = value;
            }
        }
        [Parameter]
        public double RangeThumbStrokeThickness
        {
            get
            {
                return this._rangeThumbStrokeThickness;
            }
            set
            {
                if (this._rangeThumbStrokeThickness != value || !IsPropDirty("RangeThumbStrokeThickness"))
                    MarkPropDirty("RangeThumbStrokeThickness");
                this._rangeThumbStrokeThickness = value;
            }
        }
        [Parameter]
        public string RangeThumbRidgesBrush
        {
            get
            {
                return this._rangeThumbRidgesBrush;
            }
            set
            {
                if (this._rangeThumbRidgesBrush != value || !IsPropDirty("RangeThumbRidgesBrush"))
                    MarkPropDirty("RangeThumbRidgesBrush");
                this._rangeThumbRidgesBrush = value;
            }
        }
        [Parameter]
        public string ThumbRidgesBrush
        {
            get
            {
                return this._thumbRidgesBrush;
            }
            set
            {
                if (this._thumbRidgesBrush != value || !IsPropDirty("ThumbRidgesBrush"))
                    MarkPropDirty("ThumbRidgesBrush");
                this._thumbRidgesBrush = value;
            }
        }
        [Parameter]
        public string CalloutBrush
        {
            get
            {
                return this._calloutBrush;
            }
            set
            {
                if (this._calloutBrush != value || !IsPropDirty("CalloutBrush"))
                    MarkPropDirty("CalloutBrush");
                this._calloutBrush = value;
            }
        }
        [Parameter]
        public string CalloutTextColor
        {
            get
            {
                return this._calloutTextColor;
            }
            set
            {
                if (this._calloutTextColor != value || !IsPropDirty("CalloutTextColor"))
                    MarkPropDirty("CalloutTextColor");
                this._calloutTextColor = value;
            }
        }
        [Parameter]
        public string CalloutOutline
        {
            get
            {
                return this._calloutOutline;
            }
            set
            {
                if (this._calloutOutline != value || !IsPropDirty("CalloutOutline"))
                    MarkPropDirty("CalloutOutline");
                this._calloutOutline = value;
            }
        }
        [Parameter]
        public double CalloutStrokeThickness
        {
            get
            {
                return this._calloutStrokeThickness;
            }
            set
            {
                if (this._calloutStrokeThickness != value || !IsPropDirty("CalloutStrokeThickness"))
                    MarkPropDirty("CalloutStrokeThickness");
                this._calloutStrokeThickness = value;
            }
        }
        [Parameter]
        public bool AreThumbCalloutsEnabled
        {
            get
            {
                return this._areThumbCalloutsEnabled;
            }
            set
            {
                if (this._areThumbCalloutsEnabled != value || !IsPropDirty("AreThumbCalloutsEnabled"))
                    MarkPropDirty("AreThumbCalloutsEnabled");
                this._areThumbCalloutsEnabled = value;
            }
        }
        [Parameter]
        public string ThumbCalloutFontFamily
        {
            get
            {
                return this._thumbCalloutFontFamily;
            }
            set
            {
                // This setter marks the prop dirty without comparing values. The end state is the
                // same as in the other setters: after any set the prop is dirty.
                this._thumbCalloutFontFamily = value;
                MarkPropDirty("ThumbCalloutFontFamily");
            }
        }
        [Parameter]
        public double ThumbCalloutFontSize
        {
            get
            {
                return this._thumbCalloutFontSize;
            }
            set
            {
                this._thumbCalloutFontSize = value;
                MarkPropDirty("ThumbCalloutFontSize");
            }
        }
        [Parameter]
        public string ThumbCalloutFontStyle
        {
            get
            {
                return this._thumbCalloutFontStyle;
            }
            set
            {
                this._thumbCalloutFontStyle = value;
                MarkPropDirty("ThumbCalloutFontStyle");
            }
        }
        [Parameter]
        public string ThumbCalloutFontWeight
        {
            get
            {
                return this._thumbCalloutFontWeight;
            }
            set
            {
                this._thumbCalloutFontWeight = value;
                MarkPropDirty("ThumbCalloutFontWeight");
            }
        }


        public override object FindByName(string name)
        {
            object obj;
            // Names the base knows take precedence over thumb names, so a thumb sharing such a
            // name is not returned.
            obj = base.FindByName(name);
            if (obj != null) return obj;

            // The field is read rather than Thumbs, so a lookup never creates the collection.
            // Until something reads or sets Thumbs, names resolve only through the base.
            if (this._thumbs != null && this._thumbs.HasName(name))
            {
                return this._thumbs.FindByName(name);
            }
            // Returns null when neither the base nor the thumbs know the name.
            return null;
        }



        /// <summary>
        /// Each renderer method has an awaited Async form and a Sync form that pass the same method
        /// name. Keep the two names in step.
        /// </summary>
        public async Task OnDetachedFromUIAsync()
        {
            await InvokeMethod("onDetachedFromUI");
        }
        public void OnDetachedFromUI()
        {
            InvokeMethodSync("onDetachedFromUI");
        }
        public async Task OnAttachedToUIAsync()
        {
            await InvokeMethod("onAttachedToUI");
        }
        public void OnAttachedToUI()
        {
            InvokeMethodSync("onAttachedToUI");
        }
        public async Task ProvideContainerAsync(object container)
        {
            // args and paramTypes are parallel arrays. The one container is converted with
            // ObjectToParam and tagged Json.
            await InvokeMethod("provideContainer", args: new object[] { ObjectToParam(container) }, paramTypes: new string[] { "Json" });
        }
        public void ProvideContainer(object container)
        {
            InvokeMethodSync("provideContainer", args: new object[] { ObjectToParam(container) }, paramTypes: new string[] { "Json" });
        }
        public async Task FlushAsync()
        {
            await InvokeMethod("flush");
        }
        public void Flush()
        {
            InvokeMethodSync("flush");
        }
        public async Task TrackDirtyAsync()
        {
            await InvokeMethod("trackDirty");
        }
        public void TrackDirty()
        {
            InvokeMethodSync("trackDirty");
        }
        public async Task ShowAsync()
        {
            await InvokeMethod("show");
        }
        public void Show()
        {
            InvokeMethodSync("show");
        }
        public async Task HideAsync()
        {
            await InvokeMethod("hide");
        }
        public void Hide()
        {
            InvokeMethodSync("hide");
        }
        /// <summary>
        /// Setting script text and setting ResolvingToolTipValue both write
        /// _resolvingToolTipValueRef, so whichever is set last decides the ref.
        /// </summary>
        [Parameter]
        public string ResolvingToolTipValueScript
        {
            get { return _resolvingToolTipValueScript; }
            set
            {
                // The script text goes to OnRefChanged. What is kept and serialized is the ref
                // name its callback receives, stored in _resolvingToolTipValueRef and marked
                // dirty.
                OnRefChanged("ResolvingToolTipValue", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _resolvingToolTipValueRef = refName;

                    MarkPropDirty("ResolvingToolTipValueRef");
                });

            }
        }
        [Parameter]
        public Action<IgbMultiSliderResolvingToolTipValueEventArgs> ResolvingToolTipValue
        {
            get { return _resolvingToolTipValue; }
            set
            {
                // A null delegate clears the handler and the ref. A non-null delegate equal to the
                // current one leaves everything as it is, so no ref is marked dirty.
                if (value != null)
                {
                    if (value != _resolvingToolTipValue)
                    {
                        _resolvingToolTipValue = value;
                        // The handler is registered before the ref is switched. The ref then takes
                        // the event:::ResolvingToolTipValue form, which names the event rather
                        // than carrying script text.
                        SetActionHandler(Name, "ResolvingToolTipValue", value, async (IgbMultiSliderResolvingToolTipValueEventArgs args) =>
                        {
                        });

                        OnRefChanged("ResolvingToolTipValue", null, "event:::ResolvingToolTipValue", true, false, (refName, oldValue, newValue) =>
                        {
                            _resolvingToolTipValueRef = refName;

                            MarkPropDirty("ResolvingToolTipValueRef");
                        });
                    }
                }
                else
                {
                    _resolvingToolTipValue = null;
                    SetActionHandler<IgbMultiSliderResolvingToolTipValueEventArgs>(Name, "ResolvingToolTipValue", null, null);

                    // Clearing passes null to OnRefChanged and still marks
                    // ResolvingToolTipValueRef dirty. That is how the removal reaches
                    // SerializeCore.
                    OnRefChanged("ResolvingToolTipValue", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _resolvingToolTipValueRef = null;

                        MarkPropDirty("ResolvingToolTipValueRef");
                    });
                }
            }
        }
        /// <summary>
        /// Setting script text and setting ThumbValueChanging both write _thumbValueChangingRef, so
        /// the last one set decides the ref.
        /// </summary>
        [Parameter]
        public string ThumbValueChangingScript
        {
            get { return _thumbValueChangingScript; }
            set
            {
                OnRefChanged("ThumbValueChanging", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _thumbValueChangingRef = refName;

                    MarkPropDirty("ThumbValueChangingRef");
                });

            }
        }
        /// <summary>
        /// The backing field is nullable, which separates "never set" from a set callback. The
        /// getter reports an unset field as Empty.
        /// </summary>
        [Parameter]
        public EventCallback<IgbMultiSliderThumbValueChangingEventArgs> ThumbValueChanging
        {
            get
            {
                if (!_thumbValueChanging.HasValue)
                {
                    return EventCallback<IgbMultiSliderThumbValueChangingEventArgs>.Empty;
                }
                return _thumbValueChanging.Value;
            }
            set
            {
                // Assigning Empty is treated as removal. Any other value replaces the stored one
                // only when CompareEventCallbacks reports a difference; that call takes
                // eventCallbacksCache by ref.
                if (!value.Equals(EventCallback<IgbMultiSliderThumbValueChangingEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _thumbValueChanging, ref eventCallbacksCache))
                    {
                        this._thumbValueChanging = value;
                        SetHandler(Name, "ThumbValueChanging", value, async (IgbMultiSliderThumbValueChangingEventArgs args) =>
                        {
                        });

                        // After a handler is set, the ref is the event:::ThumbValueChanging form,
                        // replacing any ref set earlier through ThumbValueChangingScript.
                        OnRefChanged("ThumbValueChanging", null, "event:::ThumbValueChanging", true, false, (refName, oldValue, newValue) =>
                        {
                            _thumbValueChangingRef = refName;

                            MarkPropDirty("ThumbValueChangingRef");
                        });
                    }
                }
                else
                {
                    this._thumbValueChanging = null;
                    SetHandler<IgbMultiSliderThumbValueChangingEventArgs>(Name, "ThumbValueChanging", null, null);

                    // Removal nulls the ref and marks it dirty, so thumbValueChangingRef is sent
                    // as null.
                    OnRefChanged("ThumbValueChanging", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _thumbValueChangingRef = null;

                        MarkPropDirty("ThumbValueChangingRef");
                    });
                }
            }
        }
        /// <summary>
        /// Setting script text and setting ThumbValueChanged both write _thumbValueChangedRef, so
        /// the last one set decides the ref.
        /// </summary>
        [Parameter]
        public string ThumbValueChangedScript
        {
            get { return _thumbValueChangedScript; }
            set
            {
                OnRefChanged("ThumbValueChanged", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _thumbValueChangedRef = refName;

                    MarkPropDirty("ThumbValueChangedRef");
                });

            }
        }
        /// <summary>
        /// This event carries the same IgbMultiSliderThumbValueChangingEventArgs type as
        /// ThumbValueChanging. Handlers written for one fit the other.
        /// </summary>
        [Parameter]
        public EventCallback<IgbMultiSliderThumbValueChangingEventArgs> ThumbValueChanged
        {
            get
            {
                if (!_thumbValueChanged.HasValue)
                {
                    return EventCallback<IgbMultiSliderThumbValueChangingEventArgs>.Empty;
                }
                return _thumbValueChanged.Value;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbMultiSliderThumbValueChangingEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _thumbValueChanged, ref eventCallbacksCache))
                    {
                        this._thumbValueChanged = value;
                        SetHandler(Name, "ThumbValueChanged", value, async (IgbMultiSliderThumbValueChangingEventArgs args) =>
                        {
                        });

                        OnRefChanged("ThumbValueChanged", null, "event:::ThumbValueChanged", true, false, (refName, oldValue, newValue) =>
                        {
                            _thumbValueChangedRef = refName;

                            MarkPropDirty("ThumbValueChangedRef");
                        });
                    }
                }
                else
                {
                    this._thumbValueChanged = null;
                    SetHandler<IgbMultiSliderThumbValueChangingEventArgs>(Name, "ThumbValueChanged", null, null);

                    OnRefChanged("ThumbValueChanged", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _thumbValueChangedRef = null;

                        MarkPropDirty("ThumbValueChangedRef");
                    });
                }
            }
        }
        /// <summary>
        /// Setting script text and setting YValueChanging both write _yValueChangingRef, so the
        /// last one set decides the ref.
        /// </summary>
        [Parameter]
        public string YValueChangingScript
        {
            get { return _yValueChangingScript; }
            set
            {
                OnRefChanged("YValueChanging", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _yValueChangingRef = refName;

                    MarkPropDirty("YValueChangingRef");
                });

            }
        }
        [Parameter]
        public EventCallback<IgbMultiSliderYValueChangingEventArgs> YValueChanging
        {
            get
            {
                if (!_yValueChanging.HasValue)
                {
                    return EventCallback<IgbMultiSliderYValueChangingEventArgs>.Empty;
                }
                return _yValueChanging.Value;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbMultiSliderYValueChangingEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _yValueChanging, ref eventCallbacksCache))
                    {
                        this._yValueChanging = value;
                        SetHandler(Name, "YValueChanging", value, async (IgbMultiSliderYValueChangingEventArgs args) =>
                        {
                        });

                        OnRefChanged("YValueChanging", null, "event:::YValueChanging", true, false, (refName, oldValue, newValue) =>
                        {
                            _yValueChangingRef = refName;

                            MarkPropDirty("YValueChangingRef");
                        });
                    }
                }
                else
                {
                    this._yValueChanging = null;
                    SetHandler<IgbMultiSliderYValueChangingEventArgs>(Name, "YValueChanging", null, null);

                    OnRefChanged("YValueChanging", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _yValueChangingRef = null;

                        MarkPropDirty("YValueChangingRef");
                    });
                }
            }
        }
        /// <summary>
        /// Setting script text and setting YValueChanged both write _yValueChangedRef, so the last
        /// one set decides the ref.
        /// </summary>
        [Parameter]
        public string YValueChangedScript
        {
            get { return _yValueChangedScript; }
            set
            {
                OnRefChanged("YValueChanged", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _yValueChangedRef = refName;

                    MarkPropDirty("YValueChangedRef");
                });

            }
        }
        /// <summary>
        /// This event carries the same IgbMultiSliderYValueChangingEventArgs type as
        /// YValueChanging.
        /// </summary>
        [Parameter]
        public EventCallback<IgbMultiSliderYValueChangingEventArgs> YValueChanged
        {
            get
            {
                if (!_yValueChanged.HasValue)
                {
                    return EventCallback<IgbMultiSliderYValueChangingEventArgs>.Empty;
                }
                return _yValueChanged.Value;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbMultiSliderYValueChangingEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _yValueChanged, ref eventCallbacksCache))
                    {
                        this._yValueChanged = value;
                        SetHandler(Name, "YValueChanged", value, async (IgbMultiSliderYValueChangingEventArgs args) =>
                        {
                        });

                        OnRefChanged("YValueChanged", null, "event:::YValueChanged", true, false, (refName, oldValue, newValue) =>
                        {
                            _yValueChangedRef = refName;

                            MarkPropDirty("YValueChangedRef");
                        });
                    }
                }
                else
                {
                    this._yValueChanged = null;
                    SetHandler<IgbMultiSliderYValueChangingEventArgs>(Name, "YValueChanged", null, null);

                    OnRefChanged("YValueChanged", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _yValueChangedRef = null;

                        MarkPropDirty("YValueChangedRef");
                    });
                }
            }
        }

/// <summary>
/// Events from this control use Queued behavior in place of the base default.
/// </summary>
protected override ControlEventBehavior DefaultEventBehavior { get { return ControlEventBehavior.Queued; }}

/// <summary>
/// The base props are written first, then only the props marked dirty. A prop that was never set is
/// left out entirely. Each key is the camel-case form of its property name.
/// </summary>
internal override void  SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Thumbs is sent as one collection of IgbMultiSliderThumb, not item by item.
            if (IsPropDirty("Thumbs"))
            {
                var t = this._thumbs;
                ser.AddCollectionProp<IgbMultiSliderThumb>("thumbs", t);
            }
            if (IsPropDirty("Min"))
                ser.AddNumberProp("min", this._min);
            if (IsPropDirty("Max"))
                ser.AddNumberProp("max", this._max);
            if (IsPropDirty("Step"))
                ser.AddNumberProp("step", this._step);
            if (IsPropDirty("YMax"))
                ser.AddNumberProp("yMax", this._yMax);
            if (IsPropDirty("YMin"))
                ser.AddNumberProp("yMin", this._yMin);
            if (IsPropDirty("YStep"))
                ser.AddNumberProp("yStep", this._yStep);
            if (IsPropDirty("PixelScalingRatio"))
                ser.AddNumberProp("pixelScalingRatio", this._pixelScalingRatio);
            if (IsPropDirty("ActualPixelScalingRatio"))
                ser.AddNumberProp("actualPixelScalingRatio", this._actualPixelScalingRatio);
            // WindowRect goes through AddRectProp. Its value is Rect.Empty until it is set.
            if (IsPropDirty("WindowRect"))
                ser.AddRectProp("windowRect", this._windowRect);
            if (IsPropDirty("YValue"))
                ser.AddNumberProp("yValue", this._yValue);
            if (IsPropDirty("StartInset"))
                ser.AddNumberProp("startInset", this._startInset);
            if (IsPropDirty("EndInset"))
                ser.AddNumberProp("endInset", this._endInset);
            if (IsPropDirty("TrackStartInset"))
                ser.AddNumberProp("trackStartInset", this._trackStartInset);
            if (IsPropDirty("TrackEndInset"))
                ser.AddNumberProp("trackEndInset", this._trackEndInset);
            if (IsPropDirty("YTrackStartInset"))
                ser.AddNumberProp("yTrackStartInset", this._yTrackStartInset);
            if (IsPropDirty("YTrackEndInset"))
                ser.AddNumberProp("yTrackEndInset", this._yTrackEndInset);
            if (IsPropDirty("BarExtent"))
                ser.AddNumberProp("barExtent", this._barExtent);
            // Orientation goes through AddEnumProp, not as a number or a string.
            if (IsPropDirty("Orientation"))
                ser.AddEnumProp("orientation", this._orientation);
            if (IsPropDirty("ThumbBrush"))
                ser.AddStringProp("thumbBrush", this._thumbBrush);
            if (IsPropDirty("ThumbStrokeThickness"))
                ser.AddNumberProp("thumbStrokeThickness", this._thumbStrokeThickness);
            if (IsPropDirty("ThumbOutline"))
                ser.AddStringProp("thumbOutline", this._thumbOutline);
            if (IsPropDirty("ThumbWidth"))
                ser.AddNumberProp("thumbWidth", this._thumbWidth);
            if (IsPropDirty("ThumbHeight"))
                ser.AddNumberProp("thumbHeight", this._thumbHeight);
            if (IsPropDirty("BarBrush"))
                ser.AddStringProp("barBrush", this._barBrush);
            if (IsPropDirty("BarOutline"))
                ser.AddStringProp("barOutline", this._barOutline);
            if (IsPropDirty("BarStrokeThickness"))
                ser.AddNumberProp("barStrokeThickness", this._barStrokeThickness);
            if (IsPropDirty("RangeThumbBrush"))
                ser.AddStringProp("rangeThumbBrush", this._rangeThumbBrush);
            if (IsPropDirty("RangeThumbOutline"))
                ser.AddStringProp("rangeThumbOutline", this._rangeThumbOutline);
            if (IsPropDirty("RangeThumbStrokeThickness"))
                ser.AddNumberProp("rangeThumbStrokeThickness", this._rangeThumbStrokeThickness);
            if (IsPropDirty("RangeThumbRidgesBrush"))
                ser.AddStringProp("rangeThumbRidgesBrush", this._rangeThumbRidgesBrush);
            if (IsPropDirty("ThumbRidgesBrush"))
                ser.AddStringProp("thumbRidgesBrush", this._thumbRidgesBrush);
            if (IsPropDirty("CalloutBrush"))
                ser.AddStringProp("calloutBrush", this._calloutBrush);
            if (IsPropDirty("CalloutTextColor"))
                ser.AddStringProp("calloutTextColor", this._calloutTextColor);
            if (IsPropDirty("CalloutOutline"))
                ser.AddStringProp("calloutOutline", this._calloutOutline);
            if (IsPropDirty("CalloutStrokeThickness"))
                ser.AddNumberProp("calloutStrokeThickness", this._calloutStrokeThickness);
            // Sent as a boolean through AddBooleanProp, and only after AreThumbCalloutsEnabled has
            // been set.
            if (IsPropDirty("AreThumbCalloutsEnabled"))
                ser.AddBooleanProp("areThumbCalloutsEnabled", this._areThumbCalloutsEnabled);
            if (IsPropDirty("ThumbCalloutFontFamily"))
                ser.AddStringProp("thumbCalloutFontFamily", this._thumbCalloutFontFamily);
            if (IsPropDirty("ThumbCalloutFontSize"))
                ser.AddNumberProp("thumbCalloutFontSize", this._thumbCalloutFontSize);
            if (IsPropDirty("ThumbCalloutFontStyle"))
                ser.AddStringProp("thumbCalloutFontStyle", this._thumbCalloutFontStyle);
            if (IsPropDirty("ThumbCalloutFontWeight"))
                ser.AddStringProp("thumbCalloutFontWeight", this._thumbCalloutFontWeight);
            // Event handlers are never serialized themselves, only these ref strings. After a
            // handler or script is cleared, the ref is null but still dirty, so a null value is
            // sent under its key.
            if (IsPropDirty("ResolvingToolTipValueRef"))
                ser.AddStringProp("resolvingToolTipValueRef", _resolvingToolTipValueRef);
            if (IsPropDirty("ThumbValueChangingRef"))
                ser.AddStringProp("thumbValueChangingRef", _thumbValueChangingRef);
            if (IsPropDirty("ThumbValueChangedRef"))
                ser.AddStringProp("thumbValueChangedRef", _thumbValueChangedRef);
            if (IsPropDirty("YValueChangingRef"))
                ser.AddStringProp("yValueChangingRef", _yValueChangingRef);
            if (IsPropDirty("YValueChangedRef"))
                ser.AddStringProp("yValueChangedRef", _yValueChangedRef);
        }
    }
}
