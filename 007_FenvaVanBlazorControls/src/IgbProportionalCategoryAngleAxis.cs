using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbProportionalCategoryAngleAxis.cs" region="full" />
    /// <summary>
    /// An angle axis that is used to proportionally plot the <see cref="IgbCategoryPolarSeries"/> positioned against it.
    /// </summary>
    public class IgbProportionalCategoryAngleAxis : IgbCategoryAngleAxis
    {
        public override string Type => "ProportionalCategoryAngleAxis";
        /// <summary>
        /// Registers the module only when no load was requested yet, so creating many axes loads it
        /// once.
        /// </summary>
        protected override void EnsureModulesLoaded() {
                if (!IgbProportionalCategoryAngleAxisModule.IsLoadRequested(IgBlazor)) {
                    IgbProportionalCategoryAngleAxisModule.Register(IgBlazor);
                }
        }
        public IgbProportionalCategoryAngleAxis() { }
        /// <summary>
        /// Gets or sets the path that specifies the property name or path to the property to use as values for this axis.
        /// </summary>
        [Parameter]
        public string ValueMemberPath
        {
            get { return this._valueMemberPath; }
            set
            {
                // Marks dirty on the first assignment even when the value equals the current one.
                if (this._valueMemberPath != value || !IsPropDirty("ValueMemberPath")) {
                    MarkPropDirty("ValueMemberPath");
                }
                this._valueMemberPath = value;
            }
        }
        string _valueMemberPath;
        /// <summary>
        /// Gets or sets the threshold that allows lumping of categories.
        /// </summary>
        [Parameter]
        public double OthersCategoryThreshold
        {
            get { return this._othersCategoryThreshold; }
            set
            {
                // NaN never equals itself, so assigning NaN marks the property dirty every time.
                if (this._othersCategoryThreshold != value || !IsPropDirty("OthersCategoryThreshold")) {
                    MarkPropDirty("OthersCategoryThreshold");
                }
                this._othersCategoryThreshold = value;
            }
        }
        double _othersCategoryThreshold;
        /// <summary>
        /// Gets or sets how the Other slice is defined.
        /// </summary>
        [Parameter]
        public OthersCategoryType OthersCategoryType
        {
            get { return this._othersCategoryType; }
            set
            {
                // Marks dirty on the first assignment even when it is the default enum value.
                if (this._othersCategoryType != value || !IsPropDirty("OthersCategoryType")) {
                    MarkPropDirty("OthersCategoryType");
                }
                this._othersCategoryType = value;
            }
        }
        OthersCategoryType _othersCategoryType;
        /// <summary>
        /// Gets or sets the text shown in a pop-up window (by the Data Tooltip layer) for the collapsed "Other" slice that is shown when the OthersCategoryType is set to Count.
        /// </summary>
        [Parameter]
        public string OthersCategoryText
        {
            get { return this._othersCategoryText; }
            set
            {
                // Marks dirty on the first assignment even when the value equals the current one.
                if (this._othersCategoryText != value || !IsPropDirty("OthersCategoryText")) {
                    MarkPropDirty("OthersCategoryText");
                }
                this._othersCategoryText = value;
            }
        }
        string _othersCategoryText;
        
        
public override object FindByName(string name) {
    var baseResult = base.FindByName(name);
    if (baseResult != null) return baseResult;
    return null;
} 

    /// <summary>
    /// Gets the value of the item from an item based on a provided member path name. This will be used only if the developer has elected to handle the ItemValue (<see cref="ItemValueConverter"/>) property through a value converter function.
    /// </summary>
    /// <param name="item">The item to get the value from</param>
    /// <param name="memberPathName">The name of the member path</param>
    public override async Task<object> GetItemValueAsync(object item, string memberPathName) {
        // Each argument is paired by position with a type tag, "Json" for the item and "String"
        // for the path. Reordering one array without the other mismatches them.
        var __retVal = await InvokeMethod("getItemValue", new object[] { 
        ObjectToParam(item), StringToString(memberPathName)}, new[] { 
        "Json", "String"}, null);
        // A null result from the runtime is returned as null without conversion.
        if (__retVal == null) {
            
            return null;
        }
        var __result = this.ReturnToObject<Object>(__retVal);
        if (__result == null) {
            return null;
        }
        return __result;
    } 
    /// <summary>
    /// Gets the value of the item from an item based on a provided member path name. This will be used only if the developer has elected to handle the ItemValue (<see cref="ItemValueConverter"/>) property through a value converter function.
    /// </summary>
    /// <param name="item">The item to get the value from</param>
    /// <param name="memberPathName">The name of the member path</param>
    public override object GetItemValue(object item, string memberPathName) {
        // Does the same call as GetItemValueAsync through InvokeMethodSync, with the same argument
        // and tag order.
        var __retVal = InvokeMethodSync("getItemValue", new object[] { 
        ObjectToParam(item), StringToString(memberPathName)}, new[] { 
        "Json", "String"}, null);
        if (__retVal == null) {
            
            return null;
        }
        var __result = this.ReturnToObject<Object>(__retVal);
        if (__result == null) {
            return null;
        }
        return __result;
    } 
    /// <summary>
    /// Retrieves the "scaled" spread of angle on the circle between the edges of the sector which corresponds to the passed "unscaled" angle amount.
    /// </summary>
    /// <param name="unscaledAngle">An angle amount defined on the axis between 0 and 360</param>
    public override async Task<double> GetScaledAngleAsync(double unscaledAngle) {
        // The angle is sent as a single "Number". The documented range is 0 to 360.
        var __retVal = await InvokeMethod("getScaledAngle", new object[] { 
        unscaledAngle}, new[] { 
        "Number"}, null);
        // The runtime result is converted to a double.
        return ReturnToDouble(__retVal);
    } 
    /// <summary>
    /// Retrieves the "scaled" spread of angle on the circle between the edges of the sector which corresponds to the passed "unscaled" angle amount.
    /// </summary>
    /// <param name="unscaledAngle">An angle amount defined on the axis between 0 and 360</param>
    public override double GetScaledAngle(double unscaledAngle) {
        // Does the same call as GetScaledAngleAsync through InvokeMethodSync.
        var __retVal = InvokeMethodSync("getScaledAngle", new object[] { 
        unscaledAngle}, new[] { 
        "Number"}, null);
        return ReturnToDouble(__retVal);
    } 
    /// <summary>
    /// Retrieves the "unscaled" spread of angle on the circle between the edges of the sector which corresponds to the passed "scaled" angle amount.
    /// </summary>
    /// <param name="scaledAngle">An angle amount defined on the axis between 0 and 360</param>
    public override async Task<double> GetUnscaledAngleAsync(double scaledAngle) {
        // Does the inverse of getScaledAngle, taking a scaled angle as a single "Number".
        var __retVal = await InvokeMethod("getUnscaledAngle", new object[] { 
        scaledAngle}, new[] { 
        "Number"}, null);
        return ReturnToDouble(__retVal);
    } 
    /// <summary>
    /// Retrieves the "unscaled" spread of angle on the circle between the edges of the sector which corresponds to the passed "scaled" angle amount.
    /// </summary>
    /// <param name="scaledAngle">An angle amount defined on the axis between 0 and 360</param>
    public override double GetUnscaledAngle(double scaledAngle) {
        // Does the same call as GetUnscaledAngleAsync through InvokeMethodSync.
        var __retVal = InvokeMethodSync("getUnscaledAngle", new object[] { 
        scaledAngle}, new[] { 
        "Number"}, null);
        return ReturnToDouble(__retVal);
    } 
    /// <summary>
    /// Returns a value indicating whether an item value at certain index is lumped into the Others slice.
    /// </summary>
    /// <param name="index">The item index</param>
    public async Task<bool> IsOthersValueAsync(int index) {
        
        // The item index is sent as a "Number" and the result is converted to a bool.
        var __retVal = await InvokeMethod("isOthersValue", new object[] { 
        index}, new[] { 
        "Number"}, null);
        return ReturnToBoolean(__retVal);
    } 
    /// <summary>
    /// Returns a value indicating whether an item value at certain index is lumped into the Others slice.
    /// </summary>
    /// <param name="index">The item index</param>
    public bool IsOthersValue(int index) {
        
        // Does the same call as IsOthersValueAsync through InvokeMethodSync.
        var __retVal = InvokeMethodSync("isOthersValue", new object[] { 
        index}, new[] { 
        "Number"}, null);
        return ReturnToBoolean(__retVal);
    } 
    /// <summary>
    /// Returns a string that contains the formatted value
    /// </summary>
    /// <param name="value">The value to be formatted</param>
    public override async Task<string> GetValueLabelAsync(double value) {
        
        // The value is sent as a "Number" and the result comes back as a string.
        var __retVal = await InvokeMethod("getValueLabel", new object[] { 
        value}, new[] { 
        "Number"}, null);
        return ReturnToString(__retVal);
    } 
    /// <summary>
    /// Returns a string that contains the formatted value
    /// </summary>
    /// <param name="value">The value to be formatted</param>
    public override string GetValueLabel(double value) {
        
        var __retVal = InvokeMethodSync("getValueLabel", new object[] { 
        value}, new[] { 
        "Number"}, null);
        return ReturnToString(__retVal);
    } 
    /// <summary>
    /// Returns the nominal value for a given index.
    /// </summary>
    /// <param name="index">The index</param>
    public async Task<double> GetNormalizingValueAtIndexAsync(int index, double fallbackValue) {
        
        // The two arguments map to two "Number" tags in order, index first and fallbackValue
        // second.
        var __retVal = await InvokeMethod("getNormalizingValueAtIndex", new object[] { 
        index, fallbackValue}, new[] { 
        "Number", "Number"}, null);
        return ReturnToDouble(__retVal);
    } 
    /// <summary>
    /// Returns the nominal value for a given index.
    /// </summary>
    /// <param name="index">The index</param>
    public double GetNormalizingValueAtIndex(int index, double fallbackValue) {
        
        // Does the same call as GetNormalizingValueAtIndexAsync, with the same argument order.
        var __retVal = InvokeMethodSync("getNormalizingValueAtIndex", new object[] { 
        index, fallbackValue}, new[] { 
        "Number", "Number"}, null);
        return ReturnToDouble(__retVal);
    } 
    /// <summary>
    /// Returns the percent value for a given index
    /// </summary>
    /// <param name="labelIndex">The index</param>
    public async Task<double> GetPercentageValueAsync(int labelIndex) {
        
        // The label index is sent as a "Number" and the result is converted to a double.
        var __retVal = await InvokeMethod("getPercentageValue", new object[] { 
        labelIndex}, new[] { 
        "Number"}, null);
        return ReturnToDouble(__retVal);
    } 
    /// <summary>
    /// Returns the percent value for a given index
    /// </summary>
    /// <param name="labelIndex">The index</param>
    public double GetPercentageValue(int labelIndex) {
        
        // Does the same call as GetPercentageValueAsync through InvokeMethodSync.
        var __retVal = InvokeMethodSync("getPercentageValue", new object[] { 
        labelIndex}, new[] { 
        "Number"}, null);
        return ReturnToDouble(__retVal);
    } 

    /// <summary>
    /// Only properties whose setter has run are written, so untouched ones keep the renderer's own
    /// values.
    /// </summary>
    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
    
    if (IsPropDirty("ValueMemberPath")) {
            ser.AddStringProp("valueMemberPath", this._valueMemberPath);
    }
    if (IsPropDirty("OthersCategoryThreshold")) {
            ser.AddNumberProp("othersCategoryThreshold", this._othersCategoryThreshold);
    }
    if (IsPropDirty("OthersCategoryType")) {
            // Written as an enum property, not as a number or free string.
            ser.AddEnumProp("othersCategoryType", this._othersCategoryType);
    }
    if (IsPropDirty("OthersCategoryText")) {
            ser.AddStringProp("othersCategoryText", this._othersCategoryText);
    }
    }
}
    //</code-sample>
}
