using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Date-based category x axis. Parameters are kept in local fields and flagged dirty, and
    /// SerializeCore sends only the dirty ones. ActualInterval and ActualMinorInterval are resolved
    /// on the script side and can be read back with the GetCurrent methods.
    /// </summary>
    public class IgbCategoryDateTimeXAxis : IgbTimeAxisBase
    {
        private bool _unevenlySpacedLabels;
        private TimeAxisDisplayType _displayType;
        private long _interval;
        private long _actualInterval;
        private long _minorInterval;
        private long _actualMinorInterval;
        private string _actualIntervalChangedRef;
        private string _actualIntervalChangedScript;
        private Action<long> _ActualIntervalChanged;
        private string _actualMinorIntervalChangedRef;
        private string _actualMinorIntervalChangedScript;
        private Action<long> _ActualMinorIntervalChanged;
        /// <summary>
        /// Gets the type name for the component.
        /// </summary>
        public override string Type { get { return "CategoryDateTimeXAxis"; } }

        /// <summary>
        /// Ensure that all the required IgbComponentModule(s) have been loaded through JS.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Register runs only while the axis module is not yet marked as requested for this
            // runtime.
            if (!IgbCategoryDateTimeXAxisModule.IsLoadRequested(IgBlazor))
            {
                IgbCategoryDateTimeXAxisModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Specifies whether the axis should show evenly spaced labels.
        /// </summary>
        [Parameter]
        public bool UnevenlySpacedLabels
        {
            get
            {
                return this._unevenlySpacedLabels;
            }
            set
            {
                // Every assignment leaves the property dirty. It is marked when the value changes,
                // and also when it is not yet dirty. So an unchanged value, including the default
                // false, is still sent on the next serialize.
                if (this._unevenlySpacedLabels != value || !IsPropDirty(nameof(UnevenlySpacedLabels)))
                {
                    MarkPropDirty(nameof(UnevenlySpacedLabels));
                }
                this._unevenlySpacedLabels = value;
            }
        }

        /// <summary>
        /// Specifies whether to the field data row should be displayed as label.
        /// </summary>
        [Parameter]
        public TimeAxisDisplayType DisplayType
        {
            get
            {
                return this._displayType;
            }
            set
            {
                // Same rule as UnevenlySpacedLabels: any assignment leaves DisplayType dirty.
                if (this._displayType != value || !IsPropDirty(nameof(DisplayType)))
                {
                    MarkPropDirty(nameof(DisplayType));
                }
                this._displayType = value;
            }
        }




        /// <summary>
        /// Sets or gets the DateTime Major Interval Setting
        /// </summary>
        [Parameter]
        public long Interval
        {
            get
            {
                return this._interval;
            }
            set
            {
                // Same rule: any assignment leaves Interval dirty, even if the value is unchanged.
                if (this._interval != value || !IsPropDirty(nameof(Interval)))
                {
                    MarkPropDirty(nameof(Interval));
                }
                this._interval = value;
            }
        }

        /// <summary>
        /// Sets or gets the DateTime Actual Major Interval Setting
        /// </summary>
        [Parameter]
        public long ActualInterval
        {
            get
            {
                return this._actualInterval;
            }
            set
            {
                // The ActualIntervalChanged handler writes the field directly, bypassing this
                // setter. Values coming from the script side are therefore not marked dirty and
                // not sent back.
                if (this._actualInterval != value || !IsPropDirty(nameof(ActualInterval)))
                {
                    MarkPropDirty(nameof(ActualInterval));
                }
                this._actualInterval = value;
            }
        }

        /// <summary>
        /// Gets the resolved Major Interval Value
        /// </summary>
        public async Task<long> GetCurrentActualIntervalAsync()
        {
            // Reads the value held on the script side. This can differ from the local
            // ActualInterval field unless a change handler keeps the field in step.
            object ret = await this.InvokeMethod("p:ActualInterval");
            return ReturnToLong(ret);
        }

        /// <summary>
        /// Gets the resolved Major Interval Value
        /// </summary>
        public long GetCurrentActualInterval()
        {
            // Blocking form of the same read, going through InvokeMethodSync instead of awaiting.
            object ret = this.InvokeMethodSync("p:ActualInterval");
            return ReturnToLong(ret);
        }


        /// <summary>
        /// Sets or gets the DateTime Minor Interval Setting
        /// </summary>
        [Parameter]
        public long MinorInterval
        {
            get
            {
                return this._minorInterval;
            }
            set
            {
                // Same rule: any assignment leaves MinorInterval dirty.
                if (this._minorInterval != value || !IsPropDirty(nameof(MinorInterval)))
                {
                    MarkPropDirty(nameof(MinorInterval));
                }
                this._minorInterval = value;
            }
        }

        /// <summary>
        /// Sets or gets the DateTime Actual Minor Interval Setting
        /// </summary>
        [Parameter]
        public long ActualMinorInterval
        {
            get
            {
                return this._actualMinorInterval;
            }
            set
            {
                // Like ActualInterval, this field is also updated directly by the
                // ActualMinorIntervalChanged handler, without marking it dirty.
                if (this._actualMinorInterval != value || !IsPropDirty(nameof(ActualMinorInterval)))
                {
                    MarkPropDirty(nameof(ActualMinorInterval));
                }
                this._actualMinorInterval = value;
            }
        }

        /// <summary>
        /// Gets the resolved Minor Interval Value
        /// </summary>
        public async Task<long> GetCurrentActualMinorIntervalAsync()
        {
            // Reads the script-side value, which can differ from the local field unless a handler
            // keeps it in step.
            object ret = await this.InvokeMethod("p:ActualMinorInterval");
            return ReturnToLong(ret);
        }

        /// <summary>
        /// Gets the resolved Minor Interval Value
        /// </summary>
        public long GetCurrentActualMinorInterval()
        {
            object ret = this.InvokeMethodSync("p:ActualMinorInterval");
            return ReturnToLong(ret);
        }


        /// <inheritdoc/>
        public override object FindByName(string name)
        {
            // The axis adds no named children. Lookup rests entirely on the base, and null means
            // not found.
            object baseRet = base.FindByName(name);
            if (baseRet != null)
            {
                return baseRet;
            }

            return null;
        }

        /// <summary>
        /// Scrolls the DateTime Axis into view, using an offset specified by a date range.
        /// </summary>
        /// <param name="minimum">The minimum DateTime value in the new range.</param>
        /// <param name="maximum">The maximum DateTime value in the new range.</param>
        [WCWidgetMemberName("scrollDateRangeIntoView")]
        public async Task ScrollIntoViewAsync(DateTime minimum, DateTime maximum)
        {
            // Each date goes through DateToString and is tagged "Date" by position in the second
            // array. The two arrays must keep the same length and order. The returned value is not
            // used.
            object ret = await this.InvokeMethod("scrollDateRangeIntoView", new object[]{DateToString(minimum), DateToString(maximum)}, new string[]{"Date", "Date"});
        }

        /// <summary>
        /// Scrolls the DateTime Axis into view, using an offset specified by a date range.
        /// </summary>
        /// <param name="minimum">The minimum DateTime value in the new range.</param>
        /// <param name="maximum">The maximum DateTime value in the new range.</param>
        [WCWidgetMemberName("scrollDateRangeIntoView")]
        public void ScrollIntoView(DateTime minimum, DateTime maximum)
        {
            // Blocking form of ScrollIntoViewAsync, with the same argument and tag order.
            object ret = this.InvokeMethodSync("scrollDateRangeIntoView", new object[]{DateToString(minimum), DateToString(maximum)}, new string[]{"Date", "Date"});
        }


        /// <inheritdoc/>
        [Parameter]
        public string ActualIntervalChangedScript
        {
            get
            {
                return this._actualIntervalChangedScript;
            }
            set
            {
                // The callback stores the ref name and marks ActualIntervalChangeRef dirty, the
                // key SerializeCore checks.
                this.OnRefChanged("ActualIntervalChange", null, value, true, false, (refName, oldValue, newValue) => { this._actualIntervalChangedRef = refName; MarkPropDirty("ActualIntervalChangeRef"); } );
            }
        }




        [Parameter]
        public Action<long> ActualIntervalChanged
        {
            get
            {
                return this._ActualIntervalChanged;
            }
            set
            {
                // A non-null handler rebinds only when a different delegate is assigned. A closure
                // created anew on each render compares unequal and rebinds each time.
                if (value != null)
                {
                    if (value != this._ActualIntervalChanged)
                    {
                        this._ActualIntervalChanged = value;
                        // Incoming values are converted with ReturnToLong. The last callback
                        // writes _actualInterval directly, so the local field follows the script
                        // side without being resent.
                        this.SetActionHandlerSimple<long>(this.Name, "ActualIntervalChange", value, (iv) => ReturnToLong(iv), (e) => { this._actualInterval = e; });
                        // Binds through the fixed "event:::ActualIntervalChange" reference. The
                        // callback records the ref name and marks it dirty for the next serialize.
                        this.OnRefChanged("ActualIntervalChange", null, "event:::ActualIntervalChange", true, false, (refName, oldValue, newValue) => { this._actualIntervalChangedRef = refName; MarkPropDirty("ActualIntervalChangeRef"); } );
                    }
                }
                else
                {
                    // Assigning null always runs this branch, even when no handler was set. It
                    // clears the delegate, unbinds the handler and sends a null ref.
                    this._ActualIntervalChanged = null;
                    this.SetActionHandlerSimple<long>(this.Name, "ActualIntervalChange", null, (iv) => ReturnToLong(iv), null);
                    this.OnRefChanged("ActualIntervalChange", null, null, true, false, (refName, oldValue, newValue) => { this._actualIntervalChangedRef = null; MarkPropDirty("ActualIntervalChangeRef"); } );
                }
            }
        }

        /// <inheritdoc/>
        [Parameter]
        public string ActualMinorIntervalChangedScript
        {
            get
            {
                return this._actualMinorIntervalChangedScript;
            }
            set
            {
                // Same ref handling as ActualIntervalChangedScript, keyed by
                // ActualMinorIntervalChangeRef.
                this.OnRefChanged("ActualMinorIntervalChange", null, value, true, false, (refName, oldValue, newValue) => { this._actualMinorIntervalChangedRef = refName; MarkPropDirty("ActualMinorIntervalChangeRef"); } );
            }
        }




        [Parameter]
        public Action<long> ActualMinorIntervalChanged
        {
            get
            {
                return this._ActualMinorIntervalChanged;
            }
            set
            {
                // Same pattern as ActualIntervalChanged. An equal delegate does not rebind, and
                // null clears and sends a null ref.
                if (value != null)
                {
                    if (value != this._ActualMinorIntervalChanged)
                    {
                        this._ActualMinorIntervalChanged = value;
                        // The last callback writes _actualMinorInterval directly, so script-side
                        // values are not marked dirty or sent back.
                        this.SetActionHandlerSimple<long>(this.Name, "ActualMinorIntervalChange", value, (iv) => ReturnToLong(iv), (e) => { this._actualMinorInterval = e; });
                        this.OnRefChanged("ActualMinorIntervalChange", null, "event:::ActualMinorIntervalChange", true, false, (refName, oldValue, newValue) => { this._actualMinorIntervalChangedRef = refName; MarkPropDirty("ActualMinorIntervalChangeRef"); } );
                    }
                }
                else
                {
                    this._ActualMinorIntervalChanged = null;
                    this.SetActionHandlerSimple<long>(this.Name, "ActualMinorIntervalChange", null, (iv) => ReturnToLong(iv), null);
                    this.OnRefChanged("ActualMinorIntervalChange", null, null, true, false, (refName, oldValue, newValue) => { this._actualMinorIntervalChangedRef = null; MarkPropDirty("ActualMinorIntervalChangeRef"); } );
                }
            }
        }

        /// <summary>
        /// Base properties are written first, then only this axis's dirty ones. The lower camel
        /// case keys must match the script-side property names.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Add this component's serialized properties
            if (IsPropDirty(nameof(UnevenlySpacedLabels)))
            {
                ser.AddBooleanProp("unevenlySpacedLabels", _unevenlySpacedLabels);
            }
            if (IsPropDirty(nameof(DisplayType)))
            {
                ser.AddEnumProp("displayType", _displayType);
            }
            if (IsPropDirty(nameof(Interval)))
            {
                ser.AddNumberProp("interval", _interval);
            }
            if (IsPropDirty(nameof(ActualInterval)))
            {
                ser.AddNumberProp("actualInterval", _actualInterval);
            }
            if (IsPropDirty(nameof(MinorInterval)))
            {
                ser.AddNumberProp("minorInterval", _minorInterval);
            }
            if (IsPropDirty(nameof(ActualMinorInterval)))
            {
                ser.AddNumberProp("actualMinorInterval", _actualMinorInterval);
            }
            // These dirty keys are plain strings, not nameof. They must equal the strings marked
            // in the handler and script callbacks, or the refs are never sent.
            if (IsPropDirty("ActualIntervalChangeRef"))
            {
                ser.AddStringProp("actualIntervalChangeRef", this._actualIntervalChangedRef);
            }
            if (IsPropDirty("ActualMinorIntervalChangeRef"))
            {
                ser.AddStringProp("actualMinorIntervalChangeRef", this._actualMinorIntervalChangedRef);
            }
        }

    }
}
