using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.ComponentModel.Design;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls {
    public partial class IgbNumericAxisBase : IgbAxis{

        public override string Type { get => "NumericAxisBase"; }
        /// <summary>
        /// Gets or sets the Auto Range Buffer Mode of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public AxisRangeBufferMode AutoRangeBufferMode {
            get { return _autoRangeBufferMode; }
            set {
                // This marks the property dirty on every assignment, even when the value is
                // unchanged, unless it is already dirty. So re-applying the same parameter still
                // sends it on the next serialization. The test only skips a repeated MarkPropDirty
                // call. Every setter below follows the same rule.
                if (_autoRangeBufferMode != value || !IsPropDirty("AutoRangeBufferMode"))
				{
                    MarkPropDirty("AutoRangeBufferMode");
                }
                _autoRangeBufferMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the Minimum Value of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double MinimumValue {
            get { return _minimumValue; }
            set {
                // NaN never equals itself, so assigning NaN always takes this branch.
                if (_minimumValue != value || !IsPropDirty("MinimumValue"))
				{
                    MarkPropDirty("MinimumValue");
                }
                _minimumValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the Actual Minimum Value of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double ActualMinimumValue {
            // This returns the stored field, not the chart's live value. The field changes only
            // when assigned here or when the chart reports a new value to an attached
            // ActualMinimumValueChanged handler. GetCurrentActualMinimumValue reads the live
            // value.
            get { return _actualMinimumValue; }
            set {
                if (_actualMinimumValue != value || !IsPropDirty("ActualMinimumValue"))
				{
                    MarkPropDirty("ActualMinimumValue");
                }
                _actualMinimumValue = value;
            }
        }

        /// <summary>
        /// Gets the current value of the Actual Minimum Value property of this NumericAxisBase
        /// </summary>
        public async System.Threading.Tasks.Task<double> GetCurrentActualMinimumValueAsync() {
            // Asks the browser-side chart for the value instead of returning the backing field,
            // and leaves the field unchanged.
            var result = await InvokeMethod("p:ActualMinimumValue", new object[] { }, new string[] { }, null);
            return ReturnToDouble(result);
        }
			
        /// <summary>
        /// Gets the current value of the Actual Minimum Value property of this NumericAxisBase
        /// </summary>
        public double GetCurrentActualMinimumValue() {
            // Same read as the async form, done synchronously. The field is not updated here
            // either.
            var result = InvokeMethodSync("p:ActualMinimumValue", new object[] { }, new string[] { }, null);
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Gets or sets the Actual Visible Minimum Value of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double ActualVisibleMinimumValue {
            get { return _actualVisibleMinimumValue; }
            set {
                if (_actualVisibleMinimumValue != value || !IsPropDirty("ActualVisibleMinimumValue"))
				{
                    MarkPropDirty("ActualVisibleMinimumValue");
                }
                _actualVisibleMinimumValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the Maximum Value of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double MaximumValue {
            get { return _maximumValue; }
            set {
                if (_maximumValue != value || !IsPropDirty("MaximumValue"))
				{
                    MarkPropDirty("MaximumValue");
                }
                _maximumValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the Actual Maximum Value of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double ActualMaximumValue {
            // Stays in step with the chart only while ActualMaximumValueChanged is attached.
            // Otherwise use GetCurrentActualMaximumValue.
            get { return _actualMaximumValue; }
            set {
                if (_actualMaximumValue != value || !IsPropDirty("ActualMaximumValue"))
				{
                    MarkPropDirty("ActualMaximumValue");
                }
                _actualMaximumValue = value;
            }
        }

        /// <summary>
        /// Gets the current value of the Actual Maximum Value property of this NumericAxisBase
        /// </summary>
        public async System.Threading.Tasks.Task<double> GetCurrentActualMaximumValueAsync() {
            var result = await InvokeMethod("p:ActualMaximumValue", new object[] { }, new string[] { }, null);
            return ReturnToDouble(result);
        }
			
        /// <summary>
        /// Gets the current value of the Actual Maximum Value property of this NumericAxisBase
        /// </summary>
        public double GetCurrentActualMaximumValue() {
            var result = InvokeMethodSync("p:ActualMaximumValue", new object[] { }, new string[] { }, null);
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Gets or sets the Actual Visible Maximum Value of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double ActualVisibleMaximumValue {
            get { return _actualVisibleMaximumValue; }
            set {
                if (_actualVisibleMaximumValue != value || !IsPropDirty("ActualVisibleMaximumValue"))
				{
                    MarkPropDirty("ActualVisibleMaximumValue");
                }
                _actualVisibleMaximumValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the Interval of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double Interval {
            get { return _interval; }
            set {
                if (_interval != value || !IsPropDirty("Interval"))
				{
                    MarkPropDirty("Interval");
                }
                _interval = value;
            }
        }

        /// <summary>
        /// Gets or sets the Actual Interval of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double ActualInterval {
            // Updated from the chart only while ActualIntervalChanged is attached. Otherwise it
            // holds the last assigned value.
            get { return _actualInterval; }
            set {
                if (_actualInterval != value || !IsPropDirty("ActualInterval"))
				{
                    MarkPropDirty("ActualInterval");
                }
                _actualInterval = value;
            }
        }

        /// <summary>
        /// Gets the current value of the Actual Interval property of this NumericAxisBase
        /// </summary>
        public async System.Threading.Tasks.Task<double> GetCurrentActualIntervalAsync() {
            var result = await InvokeMethod("p:ActualInterval", new object[] { }, new string[] { }, null);
            return ReturnToDouble(result);
        }
			
        /// <summary>
        /// Gets the current value of the Actual Interval property of this NumericAxisBase
        /// </summary>
        public double GetCurrentActualInterval() {
            var result = InvokeMethodSync("p:ActualInterval", new object[] { }, new string[] { }, null);
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Gets or sets the Actual Max Precision of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public int ActualMaxPrecision {
            get { return _actualMaxPrecision; }
            set {
                if (_actualMaxPrecision != value || !IsPropDirty("ActualMaxPrecision"))
				{
                    MarkPropDirty("ActualMaxPrecision");
                }
                _actualMaxPrecision = value;
            }
        }

        /// <summary>
        /// Gets or sets the Max Precision of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public int MaxPrecision {
            get { return _maxPrecision; }
            set {
                if (_maxPrecision != value || !IsPropDirty("MaxPrecision"))
				{
                    MarkPropDirty("MaxPrecision");
                }
                _maxPrecision = value;
            }
        }

        /// <summary>
        /// Gets or sets the Should Apply Max Precision When Zoomed of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public bool ShouldApplyMaxPrecisionWhenZoomed {
            get { return _shouldApplyMaxPrecisionWhenZoomed; }
            set {
                if (_shouldApplyMaxPrecisionWhenZoomed != value || !IsPropDirty("ShouldApplyMaxPrecisionWhenZoomed"))
				{
                    MarkPropDirty("ShouldApplyMaxPrecisionWhenZoomed");
                }
                _shouldApplyMaxPrecisionWhenZoomed = value;
            }
        }

        /// <summary>
        /// Gets or sets the Minor Interval of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double MinorInterval {
            get { return _minorInterval; }
            set {
                if (_minorInterval != value || !IsPropDirty("MinorInterval"))
				{
                    MarkPropDirty("MinorInterval");
                }
                _minorInterval = value;
            }
        }

        /// <summary>
        /// Gets or sets the Actual Minor Interval of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double ActualMinorInterval {
            // Updated from the chart only while ActualMinorIntervalChanged is attached. Otherwise
            // it holds the last assigned value.
            get { return _actualMinorInterval; }
            set {
                if (_actualMinorInterval != value || !IsPropDirty("ActualMinorInterval"))
				{
                    MarkPropDirty("ActualMinorInterval");
                }
                _actualMinorInterval = value;
            }
        }

        /// <summary>
        /// Gets the current value of the Actual Minor Interval property of this NumericAxisBase
        /// </summary>
        public async System.Threading.Tasks.Task<double> GetCurrentActualMinorIntervalAsync() {
            var result = await InvokeMethod("p:ActualMinorInterval", new object[] { }, new string[] { }, null);
            return ReturnToDouble(result);
        }
			
        /// <summary>
        /// Gets the current value of the Actual Minor Interval property of this NumericAxisBase
        /// </summary>
        public double GetCurrentActualMinorInterval() {
            var result = InvokeMethodSync("p:ActualMinorInterval", new object[] { }, new string[] { }, null);
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Gets or sets the Reference Value of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double ReferenceValue {
            get { return _referenceValue; }
            set {
                if (_referenceValue != value || !IsPropDirty("ReferenceValue"))
				{
                    MarkPropDirty("ReferenceValue");
                }
                _referenceValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the Is Logarithmic of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public bool IsLogarithmic {
            get { return _isLogarithmic; }
            set {
                if (_isLogarithmic != value || !IsPropDirty("IsLogarithmic"))
				{
                    MarkPropDirty("IsLogarithmic");
                }
                _isLogarithmic = value;
            }
        }

        /// <summary>
        /// Gets or sets the Actual Is Logarithmic of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public bool ActualIsLogarithmic {
            get { return _actualIsLogarithmic; }
            set {
                if (_actualIsLogarithmic != value || !IsPropDirty("ActualIsLogarithmic"))
				{
                    MarkPropDirty("ActualIsLogarithmic");
                }
                _actualIsLogarithmic = value;
            }
        }

        /// <summary>
        /// Gets or sets the Favor Labelling Scale End of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public bool FavorLabellingScaleEnd {
            get { return _favorLabellingScaleEnd; }
            set {
                if (_favorLabellingScaleEnd != value || !IsPropDirty("FavorLabellingScaleEnd"))
				{
                    MarkPropDirty("FavorLabellingScaleEnd");
                }
                _favorLabellingScaleEnd = value;
            }
        }

        /// <summary>
        /// Gets or sets the Logarithm Base of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public int LogarithmBase {
            get { return _logarithmBase; }
            set {
                if (_logarithmBase != value || !IsPropDirty("LogarithmBase"))
				{
                    MarkPropDirty("LogarithmBase");
                }
                _logarithmBase = value;
            }
        }

        /// <summary>
        /// Gets or sets the Companion Axis Interval of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double CompanionAxisInterval {
            get { return _companionAxisInterval; }
            set {
                if (_companionAxisInterval != value || !IsPropDirty("CompanionAxisInterval"))
				{
                    MarkPropDirty("CompanionAxisInterval");
                }
                _companionAxisInterval = value;
            }
        }

        /// <summary>
        /// Gets or sets the Companion Axis Minor Interval of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double CompanionAxisMinorInterval {
            get { return _companionAxisMinorInterval; }
            set {
                if (_companionAxisMinorInterval != value || !IsPropDirty("CompanionAxisMinorInterval"))
				{
                    MarkPropDirty("CompanionAxisMinorInterval");
                }
                _companionAxisMinorInterval = value;
            }
        }

        /// <summary>
        /// Gets or sets the Companion Axis Minimum Value of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double CompanionAxisMinimumValue {
            get { return _companionAxisMinimumValue; }
            set {
                if (_companionAxisMinimumValue != value || !IsPropDirty("CompanionAxisMinimumValue"))
				{
                    MarkPropDirty("CompanionAxisMinimumValue");
                }
                _companionAxisMinimumValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the Companion Axis Maximum Value of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public double CompanionAxisMaximumValue {
            get { return _companionAxisMaximumValue; }
            set {
                if (_companionAxisMaximumValue != value || !IsPropDirty("CompanionAxisMaximumValue"))
				{
                    MarkPropDirty("CompanionAxisMaximumValue");
                }
                _companionAxisMaximumValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the Companion Axis Is Logarithmic of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public bool CompanionAxisIsLogarithmic {
            get { return _companionAxisIsLogarithmic; }
            set {
                if (_companionAxisIsLogarithmic != value || !IsPropDirty("CompanionAxisIsLogarithmic"))
				{
                    MarkPropDirty("CompanionAxisIsLogarithmic");
                }
                _companionAxisIsLogarithmic = value;
            }
        }

        /// <summary>
        /// Gets or sets the Companion Axis Logarithm Base of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public int CompanionAxisLogarithmBase {
            get { return _companionAxisLogarithmBase; }
            set {
                if (_companionAxisLogarithmBase != value || !IsPropDirty("CompanionAxisLogarithmBase"))
				{
                    MarkPropDirty("CompanionAxisLogarithmBase");
                }
                _companionAxisLogarithmBase = value;
            }
        }

        /// <summary>
        /// The script code or the name of the script function to use for the FormatAbbreviatedLabel Event.
        /// </summary>
        [Parameter]
        public string FormatAbbreviatedLabelScript
        {
            get
            {
                return _formatAbbreviatedLabelScript;
            }
            set
            {
                var oldValue = _formatAbbreviatedLabelScript;
                // The dirty key here is "FormatAbbreviatedLabel", but the serializer only reads
                // "FormatAbbreviatedLabelRef", which only the callback below marks. What reaches
                // the browser is the ref name handed to the callback, not the script value.
                if (oldValue != value || !IsPropDirty("FormatAbbreviatedLabel")) {
                    MarkPropDirty("FormatAbbreviatedLabel");
                    OnRefChanged("FormatAbbreviatedLabel", oldValue, value, true, false, (refName, old, newValue) => {
                        _formatAbbreviatedLabelRef = refName;
                        MarkPropDirty("FormatAbbreviatedLabelRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the Abbreviated Label Format of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public string AbbreviatedLabelFormat {
            get { return _abbreviatedLabelFormat; }
            set {
                if (_abbreviatedLabelFormat != value || !IsPropDirty("AbbreviatedLabelFormat"))
				{
                    MarkPropDirty("AbbreviatedLabelFormat");
                }
                _abbreviatedLabelFormat = value;
            }
        }

        /// <summary>
        /// The getter creates the collection on first read, owned by this axis under the same name
        /// used as its dirty key. It returns null only after null is assigned. Reading it does not
        /// mark it dirty, so an empty collection created by a read is not sent.
        /// </summary>
        public IgbFormatSpecifierCollection AbbreviatedLabelFormatSpecifiers {
            get
            {
                if (_abbreviatedLabelFormatSpecifiers == null) {
                    _abbreviatedLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "AbbreviatedLabelFormatSpecifiers");
                }
                return _abbreviatedLabelFormatSpecifiers;
            }
            set
            {
                // Compares by reference, so adding or removing items in the same collection does
                // not go through this setter.
                if (_abbreviatedLabelFormatSpecifiers != value || !IsPropDirty("AbbreviatedLabelFormatSpecifiers"))
				{
                    MarkPropDirty("AbbreviatedLabelFormatSpecifiers");
                }
                _abbreviatedLabelFormatSpecifiers = value;
            }
        }

        /// <summary>
        /// Gets or sets the Is Formatting Abbreviated Large Number of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public bool IsFormattingAbbreviatedLargeNumber {
            get { return _isFormattingAbbreviatedLargeNumber; }
            set {
                if (_isFormattingAbbreviatedLargeNumber != value || !IsPropDirty("IsFormattingAbbreviatedLargeNumber"))
				{
                    MarkPropDirty("IsFormattingAbbreviatedLargeNumber");
                }
                _isFormattingAbbreviatedLargeNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the Abbreviate Large Numbers of this NumericAxisBase.
        /// </summary>
        [Parameter]
        public bool AbbreviateLargeNumbers {
            get { return _abbreviateLargeNumbers; }
            set {
                if (_abbreviateLargeNumbers != value || !IsPropDirty("AbbreviateLargeNumbers"))
				{
                    MarkPropDirty("AbbreviateLargeNumbers");
                }
                _abbreviateLargeNumbers = value;
            }
        }

        /// <summary>
        /// Searches the base class first; a match there hides one in the format specifiers.
        /// </summary>
        public override object? FindByName(string name) {
            object? value = base.FindByName(name);
            if (value != null) {
                return value;
            }

            object? comp = null;

            if (comp != null) {
                return comp;
            }

            // Reads the field rather than the property so that a lookup never creates an empty
            // collection as a side effect.
            if (_abbreviatedLabelFormatSpecifiers != null && _abbreviatedLabelFormatSpecifiers.HasName(name)) {
                return _abbreviatedLabelFormatSpecifiers.FindByName(name);
            }
            return null;
        }
        /// <summary>
        /// The chart returns the range as an array, which is converted to double[]. The length is
        /// whatever the chart returns.
        /// </summary>
        public override async System.Threading.Tasks.Task<double[]> GetFullRangeAsync() {
            var result = await InvokeMethod("getFullRange", new object[] { }, new string[] { }, null);
            return ReturnToDoubleArray(result);
        }

        public override double[] GetFullRange() {
            var result = InvokeMethodSync("getFullRange", new object[] { }, new string[] { }, null);
            return ReturnToDoubleArray(result);
        }

        public virtual async System.Threading.Tasks.Task<double> UnscaleValueAsync(double unscaledValue) {
            // The type-hint array must stay parallel to the argument array, one hint per argument,
            // here "Number" for the single double.
            var result = await InvokeMethod("unscaleValue", new object[] { unscaledValue }, new string[] { "Number" }, null);
            return ReturnToDouble(result);
        }

        public virtual double UnscaleValue(double unscaledValue) {
            var result = InvokeMethodSync("unscaleValue", new object[] { unscaledValue }, new string[] { "Number" }, null);
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Each change event uses three fields: the ref name that is serialized, a script field,
        /// and the .NET handler. The Script setter and the handler setter both write the same ref,
        /// so whichever runs later replaces the other.
        /// </summary>
        private string _actualMinimumValueChangedRef;
        private string _actualMinimumValueChangedScript;
        private Action<double> _ActualMinimumValueChanged;
        /// <summary>
        /// The script code or the name of the script function to use for the ActualMinimumValueChange Event.
        /// </summary>
        [Parameter]
        public string ActualMinimumValueChangedScript
        {
            get
            {
                return _actualMinimumValueChangedScript;
            }
            set
            {
                // Always passes null as the old value. The callback stores whatever ref name it
                // receives and marks the ref key dirty so the next serialization sends it.
                OnRefChanged("ActualMinimumValueChange", null, value, true, false, (refName, oldValue, newValue) => {
                    _actualMinimumValueChangedRef = refName;
                    MarkPropDirty("ActualMinimumValueChangeRef");
                });
            }
        }

        [Parameter]
        public Action<double> ActualMinimumValueChanged
        {
            get
            {
                return _ActualMinimumValueChanged;
            }
            set
            {
                // Null detaches on both sides: the .NET action is unregistered and the ref is
                // cleared and marked dirty, so the chart is told there is no handler.
                if (value == null)
                {
                    _ActualMinimumValueChanged = null;
                    SetActionHandlerSimple<double>(Name, "ActualMinimumValueChange", null, iv => ReturnToDouble(iv), null);
                    OnRefChanged("ActualMinimumValueChange", null, null, true, false, (refName, oldValue, newValue) => {
                        _actualMinimumValueChangedRef = null;
                        MarkPropDirty("ActualMinimumValueChangeRef");
                    });
                }
                else if (value != _ActualMinimumValueChanged)
                {
                    // Reached only for a delegate that differs from the current one. Assigning an
                    // equal delegate again does nothing, so the handler is not registered twice.
                    _ActualMinimumValueChanged = value;
                    // The first lambda turns the raw reported value into a double. The second
                    // writes the backing field directly, bypassing the property setter. The
                    // chart's value is therefore kept locally without being marked dirty and sent
                    // back to the chart.
                    SetActionHandlerSimple<double>(Name, "ActualMinimumValueChange", value, iv => ReturnToDouble(iv), e => {
                            _actualMinimumValue = e;
                        }
                    );
                    // The "event:::" ref name stands for this .NET handler in place of a script
                    // name, and it replaces any ref set through ActualMinimumValueChangedScript.
                    OnRefChanged("ActualMinimumValueChange", null, "event:::ActualMinimumValueChange", true, false, (refName, oldValue, newValue) => {
                        _actualMinimumValueChangedRef = refName;
                        MarkPropDirty("ActualMinimumValueChangeRef");
                    });
                }
            }
        }

        private string _actualMaximumValueChangedRef;
        private string _actualMaximumValueChangedScript;
        private Action<double> _ActualMaximumValueChanged;
        /// <summary>
        /// The script code or the name of the script function to use for the ActualMaximumValueChange Event.
        /// </summary>
        [Parameter]
        public string ActualMaximumValueChangedScript
        {
            get
            {
                return _actualMaximumValueChangedScript;
            }
            set
            {
                // Same as the minimum-value script setter: the ref name from the callback is
                // stored and its key marked dirty.
                OnRefChanged("ActualMaximumValueChange", null, value, true, false, (refName, oldValue, newValue) => {
                    _actualMaximumValueChangedRef = refName;
                    MarkPropDirty("ActualMaximumValueChangeRef");
                });
            }
        }

        [Parameter]
        public Action<double> ActualMaximumValueChanged
        {
            get
            {
                return _ActualMaximumValueChanged;
            }
            set
            {
                // Null unregisters the action and clears and resends the ref, as for the minimum
                // value.
                if (value == null)
                {
                    _ActualMaximumValueChanged = null;
                    SetActionHandlerSimple<double>(Name, "ActualMaximumValueChange", null, iv => ReturnToDouble(iv), null);
                    OnRefChanged("ActualMaximumValueChange", null, null, true, false, (refName, oldValue, newValue) => {
                        _actualMaximumValueChangedRef = null;
                        MarkPropDirty("ActualMaximumValueChangeRef");
                    });
                }
                else if (value != _ActualMaximumValueChanged)
                {
                    _ActualMaximumValueChanged = value;
                    // Writes _actualMaximumValue directly so a reported value is stored without
                    // being marked dirty and echoed back.
                    SetActionHandlerSimple<double>(Name, "ActualMaximumValueChange", value, iv => ReturnToDouble(iv), e => {
                            _actualMaximumValue = e;
                        }
                    );
                    // Replaces any ref set through ActualMaximumValueChangedScript.
                    OnRefChanged("ActualMaximumValueChange", null, "event:::ActualMaximumValueChange", true, false, (refName, oldValue, newValue) => {
                        _actualMaximumValueChangedRef = refName;
                        MarkPropDirty("ActualMaximumValueChangeRef");
                    });
                }
            }
        }

        private string _actualIntervalChangedRef;
        private string _actualIntervalChangedScript;
        private Action<double> _ActualIntervalChanged;
        /// <summary>
        /// The script code or the name of the script function to use for the ActualIntervalChange Event.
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
                // Same as the other script setters: only the ref name from the callback is stored
                // and marked dirty.
                OnRefChanged("ActualIntervalChange", null, value, true, false, (refName, oldValue, newValue) => {
                    _actualIntervalChangedRef = refName;
                    MarkPropDirty("ActualIntervalChangeRef");
                });
            }
        }

        [Parameter]
        public Action<double> ActualIntervalChanged
        {
            get
            {
                return _ActualIntervalChanged;
            }
            set
            {
                // Null unregisters the action and clears and resends the ref.
                if (value == null)
                {
                    _ActualIntervalChanged = null;
                    SetActionHandlerSimple<double>(Name, "ActualIntervalChange", null, iv => ReturnToDouble(iv), null);
                    OnRefChanged("ActualIntervalChange", null, null, true, false, (refName, oldValue, newValue) => {
                        _actualIntervalChangedRef = null;
                        MarkPropDirty("ActualIntervalChangeRef");
                    });
                }
                else if (value != _ActualIntervalChanged)
                {
                    _ActualIntervalChanged = value;
                    // Writes _actualInterval directly so a reported interval is stored without
                    // being marked dirty and echoed back.
                    SetActionHandlerSimple<double>(Name, "ActualIntervalChange", value, iv => ReturnToDouble(iv), e => {
                            _actualInterval = e;
                        }
                    );
                    // Replaces any ref set through ActualIntervalChangedScript.
                    OnRefChanged("ActualIntervalChange", null, "event:::ActualIntervalChange", true, false, (refName, oldValue, newValue) => {
                        _actualIntervalChangedRef = refName;
                        MarkPropDirty("ActualIntervalChangeRef");
                    });
                }
            }
        }

        private string _actualMinorIntervalChangedRef;
        private string _actualMinorIntervalChangedScript;
        private Action<double> _ActualMinorIntervalChanged;
        /// <summary>
        /// The script code or the name of the script function to use for the ActualMinorIntervalChange Event.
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
                // Same as the other script setters: only the ref name from the callback is stored
                // and marked dirty.
                OnRefChanged("ActualMinorIntervalChange", null, value, true, false, (refName, oldValue, newValue) => {
                    _actualMinorIntervalChangedRef = refName;
                    MarkPropDirty("ActualMinorIntervalChangeRef");
                });
            }
        }

        [Parameter]
        public Action<double> ActualMinorIntervalChanged
        {
            get
            {
                return _ActualMinorIntervalChanged;
            }
            set
            {
                // Null unregisters the action and clears and resends the ref.
                if (value == null)
                {
                    _ActualMinorIntervalChanged = null;
                    SetActionHandlerSimple<double>(Name, "ActualMinorIntervalChange", null, iv => ReturnToDouble(iv), null);
                    OnRefChanged("ActualMinorIntervalChange", null, null, true, false, (refName, oldValue, newValue) => {
                        _actualMinorIntervalChangedRef = null;
                        MarkPropDirty("ActualMinorIntervalChangeRef");
                    });
                }
                else if (value != _ActualMinorIntervalChanged)
                {
                    _ActualMinorIntervalChanged = value;
                    // Writes _actualMinorInterval directly so a reported minor interval is stored
                    // without being marked dirty and echoed back.
                    SetActionHandlerSimple<double>(Name, "ActualMinorIntervalChange", value, iv => ReturnToDouble(iv), e => {
                            _actualMinorInterval = e;
                        }
                    );
                    // Replaces any ref set through ActualMinorIntervalChangedScript.
                    OnRefChanged("ActualMinorIntervalChange", null, "event:::ActualMinorIntervalChange", true, false, (refName, oldValue, newValue) => {
                        _actualMinorIntervalChangedRef = refName;
                        MarkPropDirty("ActualMinorIntervalChangeRef");
                    });
                }
            }
        }

    }

}
