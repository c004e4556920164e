using System.Text.Json;
using System.Threading.Tasks;
using System;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Vertical category axis. Each settable value is held on the .NET side and flagged dirty, and
    /// only flagged values are sent to the browser-side chart by SerializeCore. The two change
    /// callbacks feed browser-reported intervals back into the cached fields.
    /// </summary>
    public class IgbCategoryYAxis : IgbCategoryAxisBase
    {
        public override string Type
        {
            get
            {
                return "CategoryYAxis";
            }
        }

        /// <summary>
        /// Loads the browser-side module at most once per runtime. The IsLoadRequested check keeps
        /// every axis instance from calling Register again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbCategoryYAxisModule.IsLoadRequested(IgBlazor))
            {
                IgbCategoryYAxisModule.Register(IgBlazor);
            }
        }

        public IgbCategoryYAxis()
        {
        }
    
        private double _interval;
        [Parameter]
    
        public double Interval 
        {
            get
            {
                return this._interval; 
            }
            set
            {
                // Always leaves the property dirty after a set, even when the value equals the
                // stored one. A first assignment of 0, which equals the field's default, is
                // therefore still sent. A repeated equal value skips MarkPropDirty only because
                // the flag is already set.
                if (this._interval != value || !IsPropDirty("Interval")) 
                {
                     MarkPropDirty("Interval");
                }
                this._interval = value; 
            }
        }
    
        /// <summary>
        /// Cached value. It changes only through this setter or the ActualIntervalChanged callback,
        /// so it can lag behind the browser-side chart.
        /// </summary>
        private double _actualInterval;
        [Parameter]
        public double ActualInterval 
        {
            get
            {
                return this._actualInterval; 
            }
            set
            {
                if (this._actualInterval != value || !IsPropDirty("ActualInterval")) 
                {
                     MarkPropDirty("ActualInterval");
                }
                this._actualInterval = value; 
            }
        }
        /// <summary>
        /// Reads ActualInterval from the browser-side chart instead of returning the cached field.
        /// </summary>
        public async System.Threading.Tasks.Task<double> GetCurrentActualIntervalAsync()
        {
            var a0 = await InvokeMethod("p:" + "ActualInterval", new object[] { }, new string[] { })!;
            return ReturnToDouble(a0)!;
        }
        public double GetCurrentActualInterval()
        {
            var a0 = InvokeMethodSync("p:" + "ActualInterval", new object[] { }, new string[] { })!;
            return ReturnToDouble(a0)!;
        }
        private double _minorInterval;
        [Parameter]
    
        public double MinorInterval 
        {
            get
            {
                return this._minorInterval; 
            }
            set
            {
                if (this._minorInterval != value || !IsPropDirty("MinorInterval")) 
                {
                     MarkPropDirty("MinorInterval");
                }
                this._minorInterval = value; 
            }
        }
    
        private double _actualMinorInterval;
        [Parameter]
        public double ActualMinorInterval 
        {
            get
            {
                return this._actualMinorInterval; 
            }
            set
            {
                if (this._actualMinorInterval != value || !IsPropDirty("ActualMinorInterval")) 
                {
                     MarkPropDirty("ActualMinorInterval");
                }
                this._actualMinorInterval = value; 
            }
        }
        /// <summary>
        /// Reads ActualMinorInterval from the browser-side chart instead of returning the cached
        /// field.
        /// </summary>
        public async System.Threading.Tasks.Task<double> GetCurrentActualMinorIntervalAsync()
        {
            var a0 = await InvokeMethod("p:" + "ActualMinorInterval", new object[] { }, new string[] { })!;
            return ReturnToDouble(a0)!;
        }
        public double GetCurrentActualMinorInterval()
        {
            var a0 = InvokeMethodSync("p:" + "ActualMinorInterval", new object[] { }, new string[] { })!;
            return ReturnToDouble(a0)!;
        }
        private double _companionAxisInterval;
        [Parameter]
    
        public double CompanionAxisInterval 
        {
            get
            {
                return this._companionAxisInterval; 
            }
            set
            {
                if (this._companionAxisInterval != value || !IsPropDirty("CompanionAxisInterval")) 
                {
                     MarkPropDirty("CompanionAxisInterval");
                }
                this._companionAxisInterval = value; 
            }
        }
    
        private double _companionAxisMinorInterval;
        [Parameter]
    
        public double CompanionAxisMinorInterval 
        {
            get
            {
                return this._companionAxisMinorInterval; 
            }
            set
            {
                if (this._companionAxisMinorInterval != value || !IsPropDirty("CompanionAxisMinorInterval")) 
                {
                     MarkPropDirty("CompanionAxisMinorInterval");
                }
                this._companionAxisMinorInterval = value; 
            }
        }
    
        private double _zoomMaximumCategoryRange;
        [Parameter]
    
        public double ZoomMaximumCategoryRange 
        {
            get
            {
                return this._zoomMaximumCategoryRange; 
            }
            set
            {
                if (this._zoomMaximumCategoryRange != value || !IsPropDirty("ZoomMaximumCategoryRange")) 
                {
                     MarkPropDirty("ZoomMaximumCategoryRange");
                }
                this._zoomMaximumCategoryRange = value; 
            }
        }
    
        private double _zoomMaximumItemSpan;
        [Parameter]
    
        public double ZoomMaximumItemSpan 
        {
            get
            {
                return this._zoomMaximumItemSpan; 
            }
            set
            {
                if (this._zoomMaximumItemSpan != value || !IsPropDirty("ZoomMaximumItemSpan")) 
                {
                     MarkPropDirty("ZoomMaximumItemSpan");
                }
                this._zoomMaximumItemSpan = value; 
            }
        }
    
        private double _zoomToCategoryRange;
        [Parameter]
    
        public double ZoomToCategoryRange 
        {
            get
            {
                return this._zoomToCategoryRange; 
            }
            set
            {
                if (this._zoomToCategoryRange != value || !IsPropDirty("ZoomToCategoryRange")) 
                {
                     MarkPropDirty("ZoomToCategoryRange");
                }
                this._zoomToCategoryRange = value; 
            }
        }
    
        private double _zoomToCategoryStart;
        [Parameter]
    
        public double ZoomToCategoryStart 
        {
            get
            {
                return this._zoomToCategoryStart; 
            }
            set
            {
                if (this._zoomToCategoryStart != value || !IsPropDirty("ZoomToCategoryStart")) 
                {
                     MarkPropDirty("ZoomToCategoryStart");
                }
                this._zoomToCategoryStart = value; 
            }
        }
    
        private double _zoomToItemSpan;
        [Parameter]
    
        public double ZoomToItemSpan 
        {
            get
            {
                return this._zoomToItemSpan; 
            }
            set
            {
                if (this._zoomToItemSpan != value || !IsPropDirty("ZoomToItemSpan")) 
                {
                     MarkPropDirty("ZoomToItemSpan");
                }
                this._zoomToItemSpan = value; 
            }
        }
    
        /// <summary>
        /// This axis has no named children of its own, so any match comes from the base lookup.
        /// </summary>
        public override object? FindByName(string name)
        {
            var baseFind = base.FindByName(name);
            if(baseFind != null) return baseFind;
            var result = (object?)null;
            if(result != null) return result;
            return null;
        }
        /// <summary>
        /// The type-name array is matched to the argument array by position. The point is sent as a
        /// JSON string and the flag as a string, so both lists must change together.
        /// </summary>
        public override async System.Threading.Tasks.Task<Rect> GetCategoryBoundingBoxAsync(Point point, bool useInterpolation, double singularWidth)
        {
            var a0 = await InvokeMethod("getCategoryBoundingBox", new object[] { PointToJson(point), BooleanToString(useInterpolation), singularWidth }, new string[] { "String", "bool", "Number" })!;
            return JsonToRect(a0)!;
        }
        public override Rect GetCategoryBoundingBox(Point point, bool useInterpolation, double singularWidth)
        {
            var a0 = InvokeMethodSync("getCategoryBoundingBox", new object[] { PointToJson(point), BooleanToString(useInterpolation), singularWidth }, new string[] { "String", "bool", "Number" })!;
            return JsonToRect(a0)!;
        }
        /// <summary>
        /// The range goes to the browser side as given, with no ordering or bounds check here.
        /// </summary>
        public async System.Threading.Tasks.Task ScrollRangeIntoViewAsync(double minimum, double maximum)
        {
            await InvokeMethod("scrollRangeIntoView", new object[] { minimum, maximum }, new string[] { "Number", "Number" });
        }
        public void ScrollRangeIntoView(double minimum, double maximum)
        {
            InvokeMethodSync("scrollRangeIntoView", new object[] { minimum, maximum }, new string[] { "Number", "Number" });
        }
        /// <summary>
        /// The item is sent as Json, so it must be serializable by ObjectToParam.
        /// </summary>
        public async System.Threading.Tasks.Task ScrollIntoViewAsync(object item)
        {
            await InvokeMethod("scrollIntoView", new object[] { ObjectToParam(item) }, new string[] { "Json" });
        }
        public void ScrollIntoView(object item)
        {
            InvokeMethodSync("scrollIntoView", new object[] { ObjectToParam(item) }, new string[] { "Json" });
        }
        /// <summary>
        /// Both zoom helpers compute on the browser side and return a plain double, with no
        /// conversion besides ReturnToDouble.
        /// </summary>
        public async System.Threading.Tasks.Task<double> GetWindowZoomFromCategoriesAsync(double categoriesCount)
        {
            var a0 = await InvokeMethod("getWindowZoomFromCategories", new object[] { categoriesCount }, new string[] { "Number" })!;
            return ReturnToDouble(a0)!;
        }
        public double GetWindowZoomFromCategories(double categoriesCount)
        {
            var a0 = InvokeMethodSync("getWindowZoomFromCategories", new object[] { categoriesCount }, new string[] { "Number" })!;
            return ReturnToDouble(a0)!;
        }
        public async System.Threading.Tasks.Task<double> GetWindowZoomFromItemSpanAsync(double pixels)
        {
            var a0 = await InvokeMethod("getWindowZoomFromItemSpan", new object[] { pixels }, new string[] { "Number" })!;
            return ReturnToDouble(a0)!;
        }
        public double GetWindowZoomFromItemSpan(double pixels)
        {
            var a0 = InvokeMethodSync("getWindowZoomFromItemSpan", new object[] { pixels }, new string[] { "Number" })!;
            return ReturnToDouble(a0)!;
        }
    
        /// <summary>
        /// Shared by ActualIntervalChangedScript and ActualIntervalChanged. Whichever of the two
        /// was set last decides the ref that SerializeCore sends.
        /// </summary>
        private string? _actualIntervalChangedRef;
        private string? _actualIntervalChangedScript;
        [Parameter]
    
        public string? ActualIntervalChangedScript 
        {
            get
            {
                return this._actualIntervalChangedScript; 
            }
            set
            {
                // Registers the script name under the same ActualIntervalChange key that the
                // delegate setter uses.
                OnRefChanged("ActualIntervalChange", null, (object?)value, true, false, (string refName, object? oldValue, object? newValue) =>
                {
                    this._actualIntervalChangedRef = refName;
                    MarkPropDirty("ActualIntervalChangeRef");
                });
            }
        }
    
        private System.Action<double> _ActualIntervalChanged;
        [Parameter]
    
        public System.Action<double> ActualIntervalChanged 
        {
            get
            {
                return this._ActualIntervalChanged;
            }
            set
            {
                if(value != null)
                {
                    // Re-assigning the same delegate does nothing, so a re-render does not
                    // register the handler again.
                    if(value != this._ActualIntervalChanged)
                    {
                        this._ActualIntervalChanged = value;
                        // The first lambda turns the raw browser value into a double. The second
                        // lambda then gets that double.
                        this.SetActionHandlerSimple<double>(Name, "ActualIntervalChange", value, (System.Object iv) =>
                        {
                            return ReturnToDouble(iv);
                        }, (System.Double e) => 
                        {
                            // Writes the field directly rather than the property. This keeps the
                            // value from being marked dirty and sent back to the browser-side
                            // chart that reported it.
                            this._actualInterval = (System.Double)e; 
                        });
                        // A marker value in place of a script name, so the ref points at the .NET
                        // handler.
                        OnRefChanged("ActualIntervalChange", null, "event:::ActualIntervalChange", true, false, (string refName, object? oldValue, object? newValue) =>
                        {
                            this._actualIntervalChangedRef = refName;
                            MarkPropDirty("ActualIntervalChangeRef");
                        });
                     }
                }
                else
                {
                    // Clearing unregisters the handler and nulls the ref. The ref stays marked
                    // dirty so the null is serialized and the browser side is told to detach.
                    this._ActualIntervalChanged = null;
                    this.SetActionHandlerSimple<double>(Name, "ActualIntervalChange", null, (System.Object iv) =>
                    {
                        return ReturnToDouble(iv);
                    }, null);
                    OnRefChanged("ActualIntervalChange", null, null, true, false, (string refName, object? oldValue, object? newValue) =>
                    {
                        this._actualIntervalChangedRef = null;
                        MarkPropDirty("ActualIntervalChangeRef");
                    });
                }
            }
        }
    
        private string? _actualMinorIntervalChangedRef;
        private string? _actualMinorIntervalChangedScript;
        [Parameter]
    
        public string? ActualMinorIntervalChangedScript 
        {
            get
            {
                return this._actualMinorIntervalChangedScript; 
            }
            set
            {
                // Same pattern as ActualIntervalChangedScript, under the ActualMinorIntervalChange
                // key.
                OnRefChanged("ActualMinorIntervalChange", null, (object?)value, true, false, (string refName, object? oldValue, object? newValue) =>
                {
                    this._actualMinorIntervalChangedRef = refName;
                    MarkPropDirty("ActualMinorIntervalChangeRef");
                });
            }
        }
    
        private System.Action<double> _ActualMinorIntervalChanged;
        [Parameter]
    
        public System.Action<double> ActualMinorIntervalChanged 
        {
            get
            {
                return this._ActualMinorIntervalChanged;
            }
            set
            {
                if(value != null)
                {
                    // Re-assigning the same delegate does nothing, so a re-render does not
                    // register the handler again.
                    if(value != this._ActualMinorIntervalChanged)
                    {
                        this._ActualMinorIntervalChanged = value;
                        this.SetActionHandlerSimple<double>(Name, "ActualMinorIntervalChange", value, (System.Object iv) =>
                        {
                            return ReturnToDouble(iv);
                        }, (System.Double e) => 
                        {
                            // Writes the field directly, so a browser-reported value is not marked
                            // dirty and echoed back.
                            this._actualMinorInterval = (System.Double)e; 
                        });
                        OnRefChanged("ActualMinorIntervalChange", null, "event:::ActualMinorIntervalChange", true, false, (string refName, object? oldValue, object? newValue) =>
                        {
                            this._actualMinorIntervalChangedRef = refName;
                            MarkPropDirty("ActualMinorIntervalChangeRef");
                        });
                     }
                }
                else
                {
                    // Clearing unregisters the handler and serializes a null ref so the browser
                    // side detaches.
                    this._ActualMinorIntervalChanged = null;
                    this.SetActionHandlerSimple<double>(Name, "ActualMinorIntervalChange", null, (System.Object iv) =>
                    {
                        return ReturnToDouble(iv);
                    }, null);
                    OnRefChanged("ActualMinorIntervalChange", null, null, true, false, (string refName, object? oldValue, object? newValue) =>
                    {
                        this._actualMinorIntervalChangedRef = null;
                        MarkPropDirty("ActualMinorIntervalChangeRef");
                    });
                }
            }
        }
    
        /// <summary>
        /// Emits only dirty properties, under camelCase names the browser side reads. An unset
        /// property is omitted rather than sent as 0.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties go first, and this axis then adds its own.
            base.SerializeCore(ser);
            if(IsPropDirty("Interval")) { ser.AddNumberProp("interval", this._interval); }
            if(IsPropDirty("ActualInterval")) { ser.AddNumberProp("actualInterval", this._actualInterval); }
            if(IsPropDirty("MinorInterval")) { ser.AddNumberProp("minorInterval", this._minorInterval); }
            if(IsPropDirty("ActualMinorInterval")) { ser.AddNumberProp("actualMinorInterval", this._actualMinorInterval); }
            if(IsPropDirty("CompanionAxisInterval")) { ser.AddNumberProp("companionAxisInterval", this._companionAxisInterval); }
            if(IsPropDirty("CompanionAxisMinorInterval")) { ser.AddNumberProp("companionAxisMinorInterval", this._companionAxisMinorInterval); }
            if(IsPropDirty("ZoomMaximumCategoryRange")) { ser.AddNumberProp("zoomMaximumCategoryRange", this._zoomMaximumCategoryRange); }
            if(IsPropDirty("ZoomMaximumItemSpan")) { ser.AddNumberProp("zoomMaximumItemSpan", this._zoomMaximumItemSpan); }
            if(IsPropDirty("ZoomToCategoryRange")) { ser.AddNumberProp("zoomToCategoryRange", this._zoomToCategoryRange); }
            if(IsPropDirty("ZoomToCategoryStart")) { ser.AddNumberProp("zoomToCategoryStart", this._zoomToCategoryStart); }
            if(IsPropDirty("ZoomToItemSpan")) { ser.AddNumberProp("zoomToItemSpan", this._zoomToItemSpan); }
            // The refs are sent even when null, which is how a cleared handler reaches the browser
            // side.
            if(IsPropDirty("ActualIntervalChangeRef")) { ser.AddStringProp("actualIntervalChangeRef", this._actualIntervalChangedRef); }
            if(IsPropDirty("ActualMinorIntervalChangeRef")) { ser.AddStringProp("actualMinorIntervalChangeRef", this._actualMinorIntervalChangedRef); }
        }
    }
}
