using System;
using System.Linq;
using System.Threading.Tasks;
using System.Text.Json;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A type that represents a CategoryXAxis.
    /// </summary>
    public class IgbCategoryXAxis : IgbCategoryAxisBase
    {

        /// <summary>
        /// Type name sent to the browser-side engine for this axis.
        /// </summary>
        public override string Type { get { return "CategoryXAxis"; } }

        /// <summary>
        /// Registers the axis module only when no load was requested yet for this runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbCategoryXAxisModule.IsLoadRequested(IgBlazor))
            {
                IgbCategoryXAxisModule.Register(IgBlazor);
            }
        }
#region Parameters

        private double _companionAxisInterval;
        /// <summary>
        /// Gets or sets the field that defines the companion axis interval of the axis.
        /// </summary>
        [Parameter]
        public double CompanionAxisInterval
        {
            get
            {
                return _companionAxisInterval;
            }
            set
            {
                // double comparison: NaN never equals itself, so assigning double.NaN marks the
                // property dirty every time, even when the field already holds NaN. The same holds
                // for every double parameter in this class.
                if (_companionAxisInterval != value || !IsPropDirty("CompanionAxisInterval"))
                {
                    MarkPropDirty("CompanionAxisInterval");
                }

                _companionAxisInterval = value;
            }
        }

        private double _companionAxisMinorInterval;
        /// <summary>
        /// Gets or sets the field that defines the companion axis minor interval of the axis.
        /// </summary>
        [Parameter]
        public double CompanionAxisMinorInterval
        {
            get
            {
                return _companionAxisMinorInterval;
            }
            set
            {
                if (_companionAxisMinorInterval != value || !IsPropDirty("CompanionAxisMinorInterval"))
                {
                    MarkPropDirty("CompanionAxisMinorInterval");
                }

                _companionAxisMinorInterval = value;
            }
        }

        private double _zoomMaximumCategoryRange;
        /// <summary>
        /// Gets or sets the field that defines the maximum category interval of the axis.
        /// This property limits the allowed window zoom, preventing it from showning more categories than the value of this property.
        /// </summary>
        [Parameter]
        public double ZoomMaximumCategoryRange
        {
            get
            {
                return _zoomMaximumCategoryRange;
            }
            set
            {
                if (_zoomMaximumCategoryRange != value || !IsPropDirty("ZoomMaximumCategoryRange"))
                {
                    MarkPropDirty("ZoomMaximumCategoryRange");
                }

                _zoomMaximumCategoryRange = value;
            }
        }

        private double _zoomMaximumItemSpan;
        /// <summary>
        /// Gets or sets the field that defines the maximum item span (in CSS pixels) between two adjacent categories visible on the axis.
        /// The maximum allowed window zoom will be calculated from this value, preventing the axis from showning a tighter zoom than this property's value.
        /// </summary>
        [Parameter]
        public double ZoomMaximumItemSpan
        {
            get
            {
                return _zoomMaximumItemSpan;
            }
            set
            {
                if (_zoomMaximumItemSpan != value || !IsPropDirty("ZoomMaximumItemSpan"))
                {
                    MarkPropDirty("ZoomMaximumItemSpan");
                }

                _zoomMaximumItemSpan = value;
            }
        }

        private double _zoomToCategoryRange;
        /// <summary>
        /// Gets or sets the amount of categories from the category start that ZoomToCategoryStart should zoom in to. If this property is set to 0, ZoomToCategoryStart will not trigger any zooms.
        /// </summary>
        [Parameter]
        public double ZoomToCategoryRange
        {
            get
            {
                return _zoomToCategoryRange;
            }
            set
            {
                if (_zoomToCategoryRange != value || !IsPropDirty("ZoomToCategoryRange"))
                {
                    MarkPropDirty("ZoomToCategoryRange");
                }

                _zoomToCategoryRange = value;
            }
        }

        private double _zoomToCategoryStart;
        /// <summary>
        /// Gets or sets the first category that ZoomToCategoryRange should take into account when zooming in on the category axis. If less than 0, ZoomToCategoryRange will not trigger any zooms.
        /// </summary>
        [Parameter]
        public double ZoomToCategoryStart
        {
            get
            {
                return _zoomToCategoryStart;
            }
            set
            {
                if (_zoomToCategoryStart != value || !IsPropDirty("ZoomToCategoryStart"))
                {
                    MarkPropDirty("ZoomToCategoryStart");
                }

                _zoomToCategoryStart = value;
            }
        }

        private double _zoomToItemSpan;
        /// <summary>
        /// Gets or sets a value indicating the target item span in pixels that ZoomToCategoryRange should approximate when zooming in on the category axis.
        /// If this property is set to 0, ZoomToCategoryRange will not trigger any zooms.
        /// </summary>
        [Parameter]
        public double ZoomToItemSpan
        {
            get
            {
                return _zoomToItemSpan;
            }
            set
            {
                if (_zoomToItemSpan != value || !IsPropDirty("ZoomToItemSpan"))
                {
                    MarkPropDirty("ZoomToItemSpan");
                }

                _zoomToItemSpan = value;
            }
        }

        private double _interval;
        /// <summary>
        /// Gets or sets the field that defines the interval of the axis.
        /// </summary>
        [Parameter]
        public double Interval
        {
            get
            {
                return _interval;
            }
            set
            {
                if (_interval != value || !IsPropDirty("Interval"))
                {
                    MarkPropDirty("Interval");
                }

                _interval = value;
            }
        }

        /// <summary>
        /// Only the ActualIntervalChanged handler keeps this field in step with the engine, because
        /// it writes _actualInterval directly. Setting the property from Blazor sends the value
        /// like any other parameter.
        /// </summary>
        private double _actualInterval;
        /// <summary>
        /// Gets the calculated major interval of the x-axis.
        /// </summary>
        [Parameter]
        public double ActualInterval
        {
            get
            {
                return _actualInterval;
            }
            set
            {
                if (_actualInterval != value || !IsPropDirty("ActualInterval"))
                {
                    MarkPropDirty("ActualInterval");
                }

                _actualInterval = value;
            }
        }

        /// <summary>
        /// Returns the current actual interval.
        /// </summary>
        public async Task<double> GetCurrentActualIntervalAsync()
        {
            // Queries the engine for the current value instead of returning the cached field. The
            // cached field can lag when no change handler is attached.
            var result = await InvokeMethod("p:ActualInterval", new object[] {} ,new string[] { });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Returns the current actual interval.
        /// </summary>
        public double GetCurrentActualInterval()
        {
            var result = InvokeMethodSync("p:ActualInterval", new object[] {} ,new string[] { });
            return ReturnToDouble(result);
        }

        private double _minorInterval;
        /// <summary>
        /// Gets or sets the field that defines the category ticks on the x-axis.
        /// </summary>
        [Parameter]
        public double MinorInterval
        {
            get
            {
                return _minorInterval;
            }
            set
            {
                if (_minorInterval != value || !IsPropDirty("MinorInterval"))
                {
                    MarkPropDirty("MinorInterval");
                }

                _minorInterval = value;
            }
        }

        private double _actualMinorInterval;
        /// <summary>
        /// Gets the calculated minor interval of the x-axis.
        /// </summary>
        [Parameter]
        public double ActualMinorInterval
        {
            get
            {
                return _actualMinorInterval;
            }
            set
            {
                if (_actualMinorInterval != value || !IsPropDirty("ActualMinorInterval"))
                {
                    MarkPropDirty("ActualMinorInterval");
                }

                _actualMinorInterval = value;
            }
        }

        /// <summary>
        /// Returns the current actual minor interval.
        /// </summary>
        public async Task<double> GetCurrentActualMinorIntervalAsync()
        {
            var result = await InvokeMethod("p:ActualMinorInterval", new object[] {} ,new string[] { });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Returns the current actual minor interval.
        /// </summary>
        public double GetCurrentActualMinorInterval()
        {
            var result = InvokeMethodSync("p:ActualMinorInterval", new object[] {} ,new string[] { });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// No named children on this axis. The result is the base lookup or null.
        /// </summary>
        public override object FindByName(string name)
        {
            var chartType = base.FindByName(name);
            if (chartType != null) { return chartType; }

            object obj = null;
            if (obj != null) {
                return obj;
            }

            return null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Brings an item into view from another building block.
        /// </summary>
        /// <param name="item">A category within the axis.</param>
        public async Task ScrollIntoViewAsync(object item)
        {
            // The item is converted with ObjectToParam and passed as JSON.
            await InvokeMethod("scrollIntoView", new object[] {ObjectToParam(item) } ,new string[] { "Json" });
        }

        /// <summary>
        /// Brings an item into view from another building block.
        /// </summary>
        /// <param name="item">A category within the axis.</param>
        public void ScrollIntoView(object item)
        {
            InvokeMethodSync("scrollIntoView", new object[] {ObjectToParam(item) } ,new string[] { "Json" });
        }

        /// <summary>
        /// Brings a range into view as a window zoom operation of the axes.
        /// </summary>
        /// <param name="minimum">The minimum value of the range in which the axis should display data.</param>
        /// <param name="maximum">The maximum value of the range in which the axis should display data.</param>
        public async Task ScrollRangeIntoViewAsync(double minimum, double maximum)
        {
            // Both bounds are sent as plain numbers, minimum first, matching the two "Number" type
            // tags.
            await InvokeMethod("scrollRangeIntoView", new object[] {(minimum),(maximum) } ,new string[] { "Number", "Number" });
        }

        /// <summary>
        /// Brings a range into view as a window zoom operation of the axes.
        /// </summary>
        /// <param name="minimum">The minimum value of the range in which the axis should display data.</param>
        /// <param name="maximum">The maximum value of the range in which the axis should display data.</param>
        public void ScrollRangeIntoView(double minimum, double maximum)
        {
            InvokeMethodSync("scrollRangeIntoView", new object[] {(minimum),(maximum) } ,new string[] { "Number", "Number" });
        }

        /// <summary>
        /// Returns a zoom setting value for a given category range. 
        /// </summary>
        /// <param name="categoriesCount">The amount of categories to zoom to.</param>
        public async Task<double> GetWindowZoomFromCategoriesAsync(double categoriesCount)
        {
            // The count goes as a number. The engine's answer is converted with ReturnToDouble,
            // the same as in the blocking overload.
            var result = await InvokeMethod("getWindowZoomFromCategories", new object[] {(categoriesCount) } ,new string[] { "Number" });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Returns a zoom setting value for a given category range. 
        /// </summary>
        /// <param name="categoriesCount">The amount of categories to zoom to.</param>
        public double GetWindowZoomFromCategories(double categoriesCount)
        {
            var result = InvokeMethodSync("getWindowZoomFromCategories", new object[] {(categoriesCount) } ,new string[] { "Number" });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Returns a zoom setting value giving a specified item span. 
        /// </summary>
        /// <param name="pixels">The amount of pixels every category should be rendered with.</param>
        public async Task<double> GetWindowZoomFromItemSpanAsync(double pixels)
        {
            var result = await InvokeMethod("getWindowZoomFromItemSpan", new object[] {(pixels) } ,new string[] { "Number" });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Returns a zoom setting value giving a specified item span. 
        /// </summary>
        /// <param name="pixels">The amount of pixels every category should be rendered with.</param>
        public double GetWindowZoomFromItemSpan(double pixels)
        {
            var result = InvokeMethodSync("getWindowZoomFromItemSpan", new object[] {(pixels) } ,new string[] { "Number" });
            return ReturnToDouble(result);
        }
        #endregion
        #region Events

        private string _actualIntervalChangedRef;
        private string _actualIntervalChangedScript;
        /// <summary>
        /// Gets or sets the complete script used for the event so it can be invoked from JavaScript.
        /// </summary>
        [Parameter]
        public string ActualIntervalChangedScript
        {
            get
            {
                return _actualIntervalChangedScript;
            }
            set
            {
                // The event key is "ActualIntervalChange", without a trailing d, and the dirty key
                // is "ActualIntervalChangeRef". Both must match the handler setter and
                // SerializeCore.
                OnRefChanged("ActualIntervalChange", null, value, true, false, (refName, oldValue, newValue) => {
                        _actualIntervalChangedRef = refName;
                        MarkPropDirty("ActualIntervalChangeRef");
                });
            }
        }
        private Action<double>  _ActualIntervalChanged;
        /// <summary>
        /// Invoked whenever the value of the ActualInterval property was changed.
        /// </summary>
        [Parameter]
        public Action<double> ActualIntervalChanged
        {
            get
            {
                return _ActualIntervalChanged;
            }
            set
            {
                if (value != null)
                {
                    // Reassigning the same delegate does not rebind the handler.
                    if (value != _ActualIntervalChanged)
                    {
                        _ActualIntervalChanged = value;
                        // The engine's value is converted with ReturnToDouble. The callback then
                        // writes _actualInterval directly, bypassing the setter. So the cached
                        // value follows the engine without being marked dirty and sent back.
                        SetActionHandlerSimple(Name, "ActualIntervalChange", value, iv => ReturnToDouble(iv), (e) => {_actualInterval = e;});
                        OnRefChanged("ActualIntervalChange", null, "event:::ActualIntervalChange", true, false, (refName, oldValue, newValue) => {
                            _actualIntervalChangedRef = refName;
                            MarkPropDirty("ActualIntervalChangeRef");
                        });
                    }
                }
                else
                {
                    _ActualIntervalChanged = null;
                    // Passing null for both the handler and the callback unbinds the event.
                    // _actualInterval then stops following the engine until a handler is set
                    // again.
                    SetActionHandlerSimple<double>(Name, "ActualIntervalChange", null, iv => ReturnToDouble(iv), null);
                    OnRefChanged("ActualIntervalChange", null, null, true, false, (refName, oldValue, newValue) => {
                            _actualIntervalChangedRef = null;
                            MarkPropDirty("ActualIntervalChangeRef");
                    });
                }
            }
        }

        private string _actualMinorIntervalChangedRef;
        private string _actualMinorIntervalChangedScript;
        /// <summary>
        /// Gets or sets the complete script used for the event so it can be invoked from JavaScript.
        /// </summary>
        [Parameter]
        public string ActualMinorIntervalChangedScript
        {
            get
            {
                return _actualMinorIntervalChangedScript;
            }
            set
            {
                OnRefChanged("ActualMinorIntervalChange", null, value, true, false, (refName, oldValue, newValue) => {
                        _actualMinorIntervalChangedRef = refName;
                        MarkPropDirty("ActualMinorIntervalChangeRef");
                });
            }
        }
        private Action<double>  _ActualMinorIntervalChanged;
        /// <summary>
        /// Gets called when the actual minor interval changes.
        /// </summary>
        [Parameter]
        public Action<double> ActualMinorIntervalChanged
        {
            get
            {
                return _ActualMinorIntervalChanged;
            }
            set
            {
                if (value != null)
                {
                    if (value != _ActualMinorIntervalChanged)
                    {
                        _ActualMinorIntervalChanged = value;
                        // Same as ActualIntervalChanged: _actualMinorInterval is refreshed
                        // directly from the engine value without marking it dirty.
                        SetActionHandlerSimple(Name, "ActualMinorIntervalChange", value, iv => ReturnToDouble(iv), (e) => {_actualMinorInterval = e;});
                        OnRefChanged("ActualMinorIntervalChange", null, "event:::ActualMinorIntervalChange", true, false, (refName, oldValue, newValue) => {
                            _actualMinorIntervalChangedRef = refName;
                            MarkPropDirty("ActualMinorIntervalChangeRef");
                        });
                    }
                }
                else
                {
                    _ActualMinorIntervalChanged = null;
                    // Unbinding also stops the refresh of _actualMinorInterval.
                    SetActionHandlerSimple<double>(Name, "ActualMinorIntervalChange", null, iv => ReturnToDouble(iv), null);
                    OnRefChanged("ActualMinorIntervalChange", null, null, true, false, (refName, oldValue, newValue) => {
                            _actualMinorIntervalChangedRef = null;
                            MarkPropDirty("ActualMinorIntervalChangeRef");
                    });
                }
            }
        }

        #endregion


        /// <summary>
        /// Base properties come first. After that, only dirty properties from this class are
        /// written.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

        if (IsPropDirty("CompanionAxisInterval"))
        {
            ser.AddNumberProp("companionAxisInterval", _companionAxisInterval);
        }
        if (IsPropDirty("CompanionAxisMinorInterval"))
        {
            ser.AddNumberProp("companionAxisMinorInterval", _companionAxisMinorInterval);
        }
        if (IsPropDirty("ZoomMaximumCategoryRange"))
        {
            ser.AddNumberProp("zoomMaximumCategoryRange", _zoomMaximumCategoryRange);
        }
        if (IsPropDirty("ZoomMaximumItemSpan"))
        {
            ser.AddNumberProp("zoomMaximumItemSpan", _zoomMaximumItemSpan);
        }
        if (IsPropDirty("ZoomToCategoryRange"))
        {
            ser.AddNumberProp("zoomToCategoryRange", _zoomToCategoryRange);
        }
        if (IsPropDirty("ZoomToCategoryStart"))
        {
            ser.AddNumberProp("zoomToCategoryStart", _zoomToCategoryStart);
        }
        if (IsPropDirty("ZoomToItemSpan"))
        {
            ser.AddNumberProp("zoomToItemSpan", _zoomToItemSpan);
        }
        if (IsPropDirty("Interval"))
        {
            ser.AddNumberProp("interval", _interval);
        }
        // Sent only after an assignment from Blazor. Updates made by the change handler skip
        // MarkPropDirty and are not echoed to the engine.
        if (IsPropDirty("ActualInterval"))
        {
            ser.AddNumberProp("actualInterval", _actualInterval);
        }
        if (IsPropDirty("MinorInterval"))
        {
            ser.AddNumberProp("minorInterval", _minorInterval);
        }
        if (IsPropDirty("ActualMinorInterval"))
        {
            ser.AddNumberProp("actualMinorInterval", _actualMinorInterval);
        }
        // The fields end in "Changed", but the dirty and serialized keys use "Change". The keys
        // here must match those marked in the event setters.
        if (IsPropDirty("ActualIntervalChangeRef"))
        {
            ser.AddStringProp("actualIntervalChangeRef", _actualIntervalChangedRef);
        }
        if (IsPropDirty("ActualMinorIntervalChangeRef"))
        {
            ser.AddStringProp("actualMinorIntervalChangeRef", _actualMinorIntervalChangedRef);
        }
        }
    }
}
