using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Threading.Tasks;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Provides time axis support.
    /// </summary>
    public partial class IgbTimeAxisBase : IgbCategoryAxisBase
    {
        /// <summary>
        /// Unset dates default to DateTime.MinValue. Only properties marked dirty are serialized,
        /// so an untouched default is never sent to the renderer.
        /// </summary>
        private string? _dateTimeMemberPath = null;
        private bool _isDataPreSorted = false;
        private DateTime _actualMinimumValue = DateTime.MinValue;
        private DateTime _actualMaximumValue = DateTime.MinValue;
        private DateTime _minimumValue = DateTime.MinValue;
        private DateTime _maximumValue = DateTime.MinValue;
/// <summary>Returns the type of the control</summary>
public override string Type => "TimeAxisBase";


        /// <summary>
        /// Gets or sets the DateTime MemberPath to use when retrieving DateTime values
        /// </summary>
        [Parameter]
        public string DateTimeMemberPath
        {
            get
            {
                return _dateTimeMemberPath;
            }
            set
            {
                // Marks dirty when the value changes or on the first assignment. An explicitly set
                // value is therefore sent once, even if it equals the default.
                if (_dateTimeMemberPath != value || !IsPropDirty(nameof(DateTimeMemberPath)))
                {
                    MarkPropDirty(nameof(DateTimeMemberPath));
                }
                _dateTimeMemberPath = value;
            }
        }
        /// <summary>
        /// Gets or sets whether the data is pre sorted. If it is code will not try to sort the data
        /// </summary>
        [Parameter]
        public bool IsDataPreSorted
        {
            get
            {
                return _isDataPreSorted;
            }
            set
            {
                if (_isDataPreSorted != value || !IsPropDirty(nameof(IsDataPreSorted)))
                {
                    MarkPropDirty(nameof(IsDataPreSorted));
                }
                _isDataPreSorted = value;
            }
        }
        /// <summary>
        /// The local field reflects only the last value assigned here or reported through
        /// ActualMinimumValueChanged. The GetCurrent methods read the renderer instead.
        /// </summary>
        [Parameter]
        public DateTime ActualMinimumValue
        {
            get
            {
                return _actualMinimumValue;
            }
            set
            {
                if (_actualMinimumValue != value || !IsPropDirty(nameof(ActualMinimumValue)))
                {
                    MarkPropDirty(nameof(ActualMinimumValue));
                }
                _actualMinimumValue = value;
            }
        }

        /// <summary>
        /// Gets the current value for the ActualMinimumValue.
        /// </summary>
        /// <returns></returns>
        public async Task<DateTime> GetCurrentActualMinimumValueAsync()
        {
            // Queries the renderer's live value rather than the cached field, which can lag behind
            // the renderer.
            var ret = await InvokeMethod("p:ActualMinimumValue", new object[] { }, new string[] { }, null);
            return ReturnToDate(ret);
        }

        /// <summary>
        /// Gets the current value for the ActualMinimumValue.
        /// </summary>
        /// <returns></returns>
        public DateTime GetCurrentActualMinimumValue()
        {
            // Same query as the async variant, without awaiting.
            var ret = InvokeMethodSync("p:ActualMinimumValue", new object[] { }, new string[] { }, null);
            return ReturnToDate(ret);
        }

        /// <summary>
        /// Kept in step with the renderer the same way as ActualMinimumValue, through
        /// ActualMaximumValueChanged.
        /// </summary>
        [Parameter]
        public DateTime ActualMaximumValue
        {
            get
            {
                return _actualMaximumValue;
            }
            set
            {
                if (_actualMaximumValue != value || !IsPropDirty(nameof(ActualMaximumValue)))
                {
                    MarkPropDirty(nameof(ActualMaximumValue));
                }
                _actualMaximumValue = value;
            }
        }

        /// <summary>
        /// Gets the current value for the ActualMaximumValue.
        /// </summary>
        /// <returns></returns>
        public async Task<DateTime> GetCurrentActualMaximumValueAsync()
        {
            var ret = await InvokeMethod("p:ActualMaximumValue", new object[] { }, new string[] { }, null);
            return ReturnToDate(ret);
        }

        /// <summary>
        /// Gets the current value for the ActualMaximumValue.
        /// </summary>
        /// <returns></returns>
        public DateTime GetCurrentActualMaximumValue()
        {
            var ret = InvokeMethodSync("p:ActualMaximumValue", new object[] { }, new string[] { }, null);
            return ReturnToDate(ret);
        }

        [Parameter]
        public DateTime MinimumValue
        {
            get
            {
                return _minimumValue;
            }
            set
            {
                if (_minimumValue != value || !IsPropDirty(nameof(MinimumValue)))
                {
                    MarkPropDirty(nameof(MinimumValue));
                }
                _minimumValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the time that represents the max value of the visible data.
        /// </summary>
        [Parameter]
        public DateTime MaximumValue
        {
            get
            {
                return _maximumValue;
            }
            set
            {
                if (_maximumValue != value || !IsPropDirty(nameof(MaximumValue)))
                {
                    MarkPropDirty(nameof(MaximumValue));
                }
                _maximumValue = value;
            }
        }
        /// <summary>
        /// This axis adds no named children of its own, so lookup defers entirely to the base.
        /// </summary>
        public override object? FindByName(string name)
        {
            // check for presence of direct sub components
            var found = base.FindByName(name);
            if (found != null)
                return found;

            object? tryFind = null;
            if (tryFind != null)
                return tryFind;

            return null;
        }

        /// <summary>
        /// Gets a range about the main axis in axis unscaled units.
        /// </summary>
        /// <returns></returns>
        public override async Task<double[]> GetFullRangeAsync()
        {
            // The result is in axis unscaled units, not pixels.
            var ret = await InvokeMethod("getFullRange", new object[] { }, new string[] { }, null);
            return ReturnToDoubleArray(ret);
        }

        /// <summary>
        /// Gets a range about the main axis in axis unscaled units.
        /// </summary>
        /// <returns></returns>
        public override double[] GetFullRange()
        {
            var ret = InvokeMethodSync("getFullRange", new object[] { }, new string[] { }, null);
            return ReturnToDoubleArray(ret);
        }

        /// <summary>
        /// Gets an item value by member path
        /// </summary>
        public override async Task<object?> GetItemValueAsync(object item, string memberPathName)
        {
            // Argument values and type tags are paired by position: "Json" for the item, "String"
            // for the member path. Reordering one list without the other breaks the call.
            var ret = await InvokeMethod("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" }, null);
            // A null reply and a reply that converts to null both come back as null.
            if (ret == null) return null;
            var retRet = this.ReturnToObject<object>(ret);
            if (retRet == null) return null;
            return retRet;
        }

        /// <summary>
        /// Gets an item value by member path
        /// </summary>
        public override object? GetItemValue(object item, string memberPathName)
        {
            var ret = InvokeMethodSync("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" }, null);
            if (ret == null) return null;
            var retRet = this.ReturnToObject<object>(ret);
            if (retRet == null) return null;
            return retRet;
        }

        /// <summary>
        /// Gets the closest index to the unscaled value
        /// </summary>
        public virtual async Task<int> GetIndexClosestToUnscaledValueAsync(double unscaledValue)
        {
            // The argument is an unscaled axis value. The result is an index into the data.
            var ret = await InvokeMethod("getIndexClosestToUnscaledValue", new object[] { unscaledValue }, new string[] { "Number" }, null);
            return ReturnToInt(ret);
        }

        /// <summary>
        /// Gets the closest index to the unscaled value
        /// </summary>
        public virtual int GetIndexClosestToUnscaledValue(double unscaledValue)
        {
            var ret = InvokeMethodSync("getIndexClosestToUnscaledValue", new object[] { unscaledValue }, new string[] { "Number" }, null);
            return ReturnToInt(ret);
        }
        public async Task NotifyDataChangedAsync()
        {
            await InvokeMethod("notifyDataChanged", new object[] { }, new string[] { }, null);
        }
        /// <summary>
        /// Notify of data changed event which will result in purging of cached parameters that depend on the data.
        /// </summary>
        public void NotifyDataChanged()
        {
            InvokeMethodSync("notifyDataChanged", new object[] { }, new string[] { }, null);
        }
        /// <summary>
        /// Passes the script name through OnRefChanged. The callback stores the resulting ref and
        /// marks "ActualMinimumValueChangeRef" dirty so the next serialization sends it.
        /// </summary>
        [Parameter] public string ActualMinimumValueChangedScript
        {
            get
            {
                return _actualMinimumValueChangedScript;
            }
            set
            {
                OnRefChanged("ActualMinimumValueChange", null, value,
                    true, false, (refName, oldValue, newValue) =>
                    {
                        _actualMinimumValueChangedRef = refName;
                        MarkPropDirty("ActualMinimumValueChangeRef");
                    });
            }
        }
        /// <summary>
        /// Event raised when actual minimum or maximum values need to be recalculated as is the case when there is valueOverride for min/max.
        /// </summary>
        [Parameter] public System.Action<DateTime>? ActualMinimumValueChanged
        {
            get
            {
                return _ActualMinimumValueChanged;
            }
            set
            {
                // Rebinding only on a different delegate keeps the same handler from being
                // registered again each time parameters are reapplied.
                if (value != null)
                {
                    if (value != _ActualMinimumValueChanged)
                    {
                        _ActualMinimumValueChanged = value;
                        // The payload is converted to a DateTime. The handler writes the field
                        // directly, bypassing the setter, so a reported value is not marked dirty
                        // and not sent back.
                        this.SetActionHandlerSimple<DateTime>(Name, "ActualMinimumValueChange", value, (iv) => ReturnToDate(iv), (e) =>
                        {
                            _actualMinimumValue = e;
                        });
                        // Uses the same ref field as the script setter, with a fixed "event:::"
                        // value. Whichever of the two is assigned last sets the ref that is
                        // serialized.
                        OnRefChanged("ActualMinimumValueChange", null, "event:::ActualMinimumValueChange", true, false, (refName, oldValue, newValue) =>
                        {
                            _actualMinimumValueChangedRef = refName;
                            MarkPropDirty("ActualMinimumValueChangeRef");
                        });
                    }
                }
                else
                {
                    // Clearing unregisters the handler and sets the ref to null. Marking it dirty
                    // sends that null to the renderer.
                    _ActualMinimumValueChanged = null;
                    this.SetActionHandlerSimple<DateTime>(Name, "ActualMinimumValueChange", null, (iv) => ReturnToDate(iv), null);
                    OnRefChanged("ActualMinimumValueChange", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _actualMinimumValueChangedRef = null;
                        MarkPropDirty("ActualMinimumValueChangeRef");
                    });
                }
            }
        }
        private string? _actualMinimumValueChangedRef;
        private string? _actualMinimumValueChangedScript = null;
        private System.Action<DateTime>? _ActualMinimumValueChanged;
        [Parameter] public string ActualMaximumValueChangedScript
        {
            get
            {
                return _actualMaximumValueChangedScript;
            }
            set
            {
                OnRefChanged("ActualMaximumValueChange", null, value,
                    true, false, (refName, oldValue, newValue) =>
                    {
                        _actualMaximumValueChangedRef = refName;
                        MarkPropDirty("ActualMaximumValueChangeRef");
                    });
            }
        }
        /// <summary>
        /// Event raised when actual minimum or maximum values need to be recalculated as is the case when there is valueOverride for min/max.
        /// </summary>
        [Parameter] public System.Action<DateTime>? ActualMaximumValueChanged
        {
            get
            {
                return _ActualMaximumValueChanged;
            }
            set
            {
                // Mirrors ActualMinimumValueChanged for the maximum value.
                if (value != null)
                {
                    if (value != _ActualMaximumValueChanged)
                    {
                        _ActualMaximumValueChanged = value;
                        this.SetActionHandlerSimple<DateTime>(Name, "ActualMaximumValueChange", value, (iv) => ReturnToDate(iv), (e) =>
                        {
                            // Direct field write with no dirty mark, as for the minimum value.
                            _actualMaximumValue = e;
                        });
                        OnRefChanged("ActualMaximumValueChange", null, "event:::ActualMaximumValueChange", true, false, (refName, oldValue, newValue) =>
                        {
                            _actualMaximumValueChangedRef = refName;
                            MarkPropDirty("ActualMaximumValueChangeRef");
                        });
                    }
                }
                else
                {
                    _ActualMaximumValueChanged = null;
                    this.SetActionHandlerSimple<DateTime>(Name, "ActualMaximumValueChange", null, (iv) => ReturnToDate(iv), null);
                    OnRefChanged("ActualMaximumValueChange", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _actualMaximumValueChangedRef = null;
                        MarkPropDirty("ActualMaximumValueChangeRef");
                    });
                }
            }
        }
        private string? _actualMaximumValueChangedRef;
        private string? _actualMaximumValueChangedScript = null;
        private System.Action<DateTime>? _ActualMaximumValueChanged;
        /// <summary>
        /// Base properties go first, then only dirty ones. The quoted keys are the renderer's
        /// property names, so renaming one silently stops that setting from applying.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(DateTimeMemberPath)))
            {
                ser.AddStringProp("dateTimeMemberPath", this._dateTimeMemberPath);
            }
            if (IsPropDirty(nameof(IsDataPreSorted)))
            {
                ser.AddBooleanProp("isDataPreSorted", this._isDataPreSorted);
            }
            if (IsPropDirty(nameof(ActualMinimumValue)))
            {
                ser.AddDateTimeProp("actualMinimumValue", this._actualMinimumValue);
            }
            if (IsPropDirty(nameof(ActualMaximumValue)))
            {
                ser.AddDateTimeProp("actualMaximumValue", this._actualMaximumValue);
            }
            if (IsPropDirty(nameof(MinimumValue)))
            {
                ser.AddDateTimeProp("minimumValue", this._minimumValue);
            }
            if (IsPropDirty(nameof(MaximumValue)))
            {
                ser.AddDateTimeProp("maximumValue", this._maximumValue);
            }
            // The ref keys are dirty-marked by literal string, since no property carries these
            // names. These strings must match the MarkPropDirty calls in the event and script
            // setters.
            if (IsPropDirty("ActualMinimumValueChangeRef"))
            {
                ser.AddStringProp("actualMinimumValueChangeRef", this._actualMinimumValueChangedRef);
            }
            if (IsPropDirty("ActualMaximumValueChangeRef"))
            {
                ser.AddStringProp("actualMaximumValueChangeRef", this._actualMaximumValueChangedRef);
            }
        }
    }
}
