using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Radial series wrapper that holds a value member path and trend-line settings, and offers
    /// index and value lookups by world point. Property changes are written only by SerializeCore.
    /// </summary>
    public class IgbAnchoredRadialSeries : IgbRadialBase
    {
        public override string Type { get => "AnchoredRadialSeries"; }

        public IgbAnchoredRadialSeries()
        {
        }
        #region Properties
        private bool _useCategoryNormalizedValues;
        /// <summary>Gets/Sets the value for the 'useCategoryNormalizedValues' property.</summary>
        [Parameter]
        public bool UseCategoryNormalizedValues
        {
            get => _useCategoryNormalizedValues;
            set
            {
                // The same dirty rule applies to bool. The first assignment calls MarkPropDirty
                // even with false, the default, so an explicit false is still sent.
                if (this._useCategoryNormalizedValues != value || !IsPropDirty("UseCategoryNormalizedValues"))
                {
                    MarkPropDirty("UseCategoryNormalizedValues");
                }

                this._useCategoryNormalizedValues = value;
            }
        }
        private string _valueMemberPath;
        /// <summary>Gets/Sets the value for the 'valueMemberPath' property.</summary>
        [Parameter]
        public string ValueMemberPath
        {
            get => _valueMemberPath;
            set
            {
                if (this._valueMemberPath != value || !IsPropDirty("ValueMemberPath"))
                {
                    MarkPropDirty("ValueMemberPath");
                }

                // The field is stored regardless of the check, so the serialized value is always
                // the latest one assigned.
                this._valueMemberPath = value;
            }
        }
        private string _highlightedValueMemberPath;
        /// <summary>Gets/Sets the value for the 'highlightedValueMemberPath' property.</summary>
        [Parameter]
        public string HighlightedValueMemberPath
        {
            get => _highlightedValueMemberPath;
            set
            {
                if (this._highlightedValueMemberPath != value || !IsPropDirty("HighlightedValueMemberPath"))
                {
                    MarkPropDirty("HighlightedValueMemberPath");
                }

                this._highlightedValueMemberPath = value;
            }
        }
        private string _valueMemberAsLegendLabel;
        /// <summary>Gets/Sets the value for the 'valueMemberAsLegendLabel' property.</summary>
        [Parameter]
        public string ValueMemberAsLegendLabel
        {
            get => _valueMemberAsLegendLabel;
            set
            {
                if (this._valueMemberAsLegendLabel != value || !IsPropDirty("ValueMemberAsLegendLabel"))
                {
                    MarkPropDirty("ValueMemberAsLegendLabel");
                }

                this._valueMemberAsLegendLabel = value;
            }
        }
        private string _valueMemberAsLegendUnit;
        /// <summary>Gets/Sets the value for the 'valueMemberAsLegendUnit' property.</summary>
        [Parameter]
        public string ValueMemberAsLegendUnit
        {
            get => _valueMemberAsLegendUnit;
            set
            {
                if (this._valueMemberAsLegendUnit != value || !IsPropDirty("ValueMemberAsLegendUnit"))
                {
                    MarkPropDirty("ValueMemberAsLegendUnit");
                }

                this._valueMemberAsLegendUnit = value;
            }
        }
        private TrendLineType _trendLineType;
        /// <summary>Gets/Sets the value for the 'trendLineType' property.</summary>
        [Parameter]
        public TrendLineType TrendLineType
        {
            get => _trendLineType;
            set
            {
                if (this._trendLineType != value || !IsPropDirty("TrendLineType"))
                {
                    MarkPropDirty("TrendLineType");
                }

                this._trendLineType = value;
            }
        }
        private string _trendLineBrush;
        /// <summary>Gets/Sets the value for the 'trendLineBrush' property.</summary>
        [Parameter]
        public string TrendLineBrush
        {
            get => _trendLineBrush;
            set
            {
                if (this._trendLineBrush != value || !IsPropDirty("TrendLineBrush"))
                {
                    MarkPropDirty("TrendLineBrush");
                }

                this._trendLineBrush = value;
            }
        }
        private string _actualTrendLineBrush;
        /// <summary>Gets/Sets the value for the 'actualTrendLineBrush' property.</summary>
        [Parameter]
        public string ActualTrendLineBrush
        {
            get => _actualTrendLineBrush;
            set
            {
                if (this._actualTrendLineBrush != value || !IsPropDirty("ActualTrendLineBrush"))
                {
                    MarkPropDirty("ActualTrendLineBrush");
                }

                this._actualTrendLineBrush = value;
            }
        }
        private double _trendLineThickness;
        /// <summary>Gets/Sets the value for the 'trendLineThickness' property.</summary>
        [Parameter]
        public double TrendLineThickness
        {
            get => _trendLineThickness;
            set
            {
                // A double NaN never equals itself, so assigning NaN always calls MarkPropDirty.
                if (this._trendLineThickness != value || !IsPropDirty("TrendLineThickness"))
                {
                    MarkPropDirty("TrendLineThickness");
                }

                this._trendLineThickness = value;
            }
        }
        private double[] _trendLineDashArray;
        /// <summary>Gets/Sets the value for the 'trendLineDashArray' property.</summary>
        [Parameter]
        public double[] TrendLineDashArray
        {
            get => _trendLineDashArray;
            set
            {
                // Arrays compare by reference. A new array with equal numbers counts as a change.
                // Editing the current array in place calls nothing.
                if (this._trendLineDashArray != value || !IsPropDirty("TrendLineDashArray"))
                {
                    MarkPropDirty("TrendLineDashArray");
                }

                this._trendLineDashArray = value;
            }
        }
        private int _trendLinePeriod;
        /// <summary>Gets/Sets the value for the 'trendLinePeriod' property.</summary>
        [Parameter]
        public int TrendLinePeriod
        {
            get => _trendLinePeriod;
            set
            {
                if (this._trendLinePeriod != value || !IsPropDirty("TrendLinePeriod"))
                {
                    MarkPropDirty("TrendLinePeriod");
                }

                this._trendLinePeriod = value;
            }
        }
        private int _trendLineZIndex;
        /// <summary>Gets/Sets the value for the 'trendLineZIndex' property.</summary>
        [Parameter]
        public int TrendLineZIndex
        {
            get => _trendLineZIndex;
            set
            {
                // Any int, negative included, is accepted and sent, with no range check.
                if (this._trendLineZIndex != value || !IsPropDirty("TrendLineZIndex"))
                {
                    MarkPropDirty("TrendLineZIndex");
                }

                this._trendLineZIndex = value;
            }
        }
        #endregion
        #region Methods
        /// <summary> 
        /// Search for an object with given name an 
        /// </summary>
        /// <param name="name">the name (key) of the object to find</param>
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            object result = null;

            if (result != null)
            {
                return result;
            }

            return null;
        }

        /// <summary> 
        /// Asynchronously calls the getItemValue
        /// </summary>
        public override async Task<object> GetItemValueAsync(object item, string memberPathName)
        {
            // Arguments and type tags must stay parallel. The item goes as JSON and the member
            // path as a string.
            var invokeResult = await InvokeMethod("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" });
            // The method returns null both when the call yields nothing and when the result
            // converts to null.
            if (invokeResult is null)
            {
                return (object)null;
            }
            var result = this.ReturnToObject<object>(invokeResult);
            if (result is null)
            {
                return (object)null;
            }
            return result;
        }
        /// <summary> 
        /// Calls the getItemValue
        /// </summary>
        public override object GetItemValue(object item, string memberPathName)
        {
            // This is the synchronous counterpart through InvokeMethodSync. Its arguments, tags
            // and null handling match GetItemValueAsync.
            var invokeResult = InvokeMethodSync("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" });
            if (invokeResult is null)
            {
                return (object)null;
            }
            var result = this.ReturnToObject<object>(invokeResult);
            if (result is null)
            {
                return (object)null;
            }
            return result;
        }

        /// <summary> 
        /// Asynchronously calls the getMemberPathValue
        /// </summary>
        public override async Task<string> GetMemberPathValueAsync(string memberPathName)
        {
            // The result is not null-checked here, so ReturnToString alone decides what a missing
            // result becomes.
            var invokeResult = await InvokeMethod("getMemberPathValue", new object[] { StringToString(memberPathName) }, new string[] { "String" });
            return ReturnToString(invokeResult);
        }
        /// <summary> 
        /// Calls the getMemberPathValue
        /// </summary>
        public override string GetMemberPathValue(string memberPathName)
        {
            var invokeResult = InvokeMethodSync("getMemberPathValue", new object[] { StringToString(memberPathName) }, new string[] { "String" });
            return ReturnToString(invokeResult);
        }

        /// <summary> 
        /// Asynchronously calls the GetPreviousOrExactIndex.
        /// </summary>
        public override async Task<int> GetPreviousOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            // The point goes as JSON text tagged "String", and skipUnknowns goes as text from
            // BooleanToString tagged "bool". The tags must follow the argument order.
            var invokeResult = await InvokeMethod("getPreviousOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            // ReturnToInt converts the result, and the index is returned with no bounds check
            // here.
            return ReturnToInt(invokeResult);
        }
        /// <summary> 
        /// Calls the GetPreviousOrExactIndex.
        /// </summary>
        public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            var invokeResult = InvokeMethodSync("getPreviousOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return ReturnToInt(invokeResult);
        }

        /// <summary> 
        /// Asynchronously calls the GetNextOrExactIndex.
        /// </summary>
        public override async Task<int> GetNextOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            // This uses the same argument layout as getPreviousOrExactIndex: the point first, then
            // skipUnknowns.
            var invokeResult = await InvokeMethod("getNextOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return ReturnToInt(invokeResult);
        }
        /// <summary> 
        /// Calls the GetNextOrExactIndex.
        /// </summary>
        public override int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            var invokeResult = InvokeMethodSync("getNextOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return ReturnToInt(invokeResult);
        }

        /// <summary> 
        /// Asynchronously calls the getSeriesValue.
        /// </summary>
        public override async Task<double> GetSeriesValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // There are three arguments and three tags, in the order point, useInterpolation,
            // skipUnknowns. Swapping the two bools would still compile, because both have the same
            // type.
            var invokeResult = await InvokeMethod("getSeriesValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            // ReturnToDouble converts the result with no null check before it.
            return ReturnToDouble(invokeResult);
        }
        /// <summary> 
        /// Calls the getSeriesValue.
        /// </summary>
        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var invokeResult = InvokeMethodSync("getSeriesValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return ReturnToDouble(invokeResult);
        }

        /// <summary> 
        /// Asynchronously calls the getSeriesValuePosition.
        /// </summary>
        public override async Task<Point> GetSeriesValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var invokeResult = await InvokeMethod("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            // JsonToPoint converts the result with no null check before it.
            return this.JsonToPoint(invokeResult);
        }
        /// <summary> 
        /// Calls the getSeriesValuePosition.
        /// </summary>
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var invokeResult = InvokeMethodSync("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return this.JsonToPoint(invokeResult);
        }

        /// <summary> 
        /// Asynchronously calls the getOffsetValue.
        /// </summary>
        public override async Task<double> GetOffsetValueAsync()
        {
            // This method takes no arguments, so both the value array and the tag array are empty.
            var invokeResult = await InvokeMethod("getOffsetValue", new object[] {  }, new string[] {  });
            return ReturnToDouble(invokeResult);
        }
        /// <summary> 
        /// Calls the getOffsetValue.
        /// </summary>
        public override double GetOffsetValue()
        {
            var invokeResult = InvokeMethodSync("getOffsetValue", new object[] {  }, new string[] {  });
            return ReturnToDouble(invokeResult);
        }

        /// <summary> 
        /// Asynchronously calls the getCategoryWidth.
        /// </summary>
        public override async Task<double> GetCategoryWidthAsync()
        {
            // Like getOffsetValue, this call sends empty argument and tag arrays.
            var invokeResult = await InvokeMethod("getCategoryWidth", new object[] {  }, new string[] {  });
            return ReturnToDouble(invokeResult);
        }
        /// <summary> 
        /// Calls the getCategoryWidth.
        /// </summary>
        public override double GetCategoryWidth()
        {
            var invokeResult = InvokeMethodSync("getCategoryWidth", new object[] {  }, new string[] {  });
            return ReturnToDouble(invokeResult);
        }

        /// <summary> 
        /// Asynchronously calls the scrollIntoView.
        /// </summary>
        public override async Task<bool> ScrollIntoViewAsync(object item)
        {
            // The bool comes straight from the browser-side scrollIntoView call, converted by
            // ReturnToBoolean.
            var invokeResult = await InvokeMethod("scrollIntoView", new object[] { ObjectToParam(item) }, new string[] { "Json" });
            return ReturnToBoolean(invokeResult);
        }
        /// <summary> 
        /// Calls the scrollIntoView.
        /// </summary>
        public override bool ScrollIntoView(object item)
        {
            var invokeResult = InvokeMethodSync("scrollIntoView", new object[] { ObjectToParam(item) }, new string[] { "Json" });
            return ReturnToBoolean(invokeResult);
        }
        #endregion
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written before this series' own ones.
            base.SerializeCore(ser);

            // Only properties marked dirty are written, each under its camelCase name. Untouched
            // properties are left out of the payload.
            if (IsPropDirty("UseCategoryNormalizedValues"))
            {
                ser.AddBooleanProp("useCategoryNormalizedValues", this._useCategoryNormalizedValues);
            }
            if (IsPropDirty("ValueMemberPath"))
            {
                ser.AddStringProp("valueMemberPath", this._valueMemberPath);
            }
            if (IsPropDirty("HighlightedValueMemberPath"))
            {
                ser.AddStringProp("highlightedValueMemberPath", this._highlightedValueMemberPath);
            }
            if (IsPropDirty("ValueMemberAsLegendLabel"))
            {
                ser.AddStringProp("valueMemberAsLegendLabel", this._valueMemberAsLegendLabel);
            }
            if (IsPropDirty("ValueMemberAsLegendUnit"))
            {
                ser.AddStringProp("valueMemberAsLegendUnit", this._valueMemberAsLegendUnit);
            }
            if (IsPropDirty("TrendLineType"))
            {
                ser.AddEnumProp("trendLineType", this._trendLineType);
            }
            if (IsPropDirty("TrendLineBrush"))
            {
                ser.AddStringProp("trendLineBrush", this._trendLineBrush);
            }
            if (IsPropDirty("ActualTrendLineBrush"))
            {
                ser.AddStringProp("actualTrendLineBrush", this._actualTrendLineBrush);
            }
            if (IsPropDirty("TrendLineThickness"))
            {
                ser.AddNumberProp("trendLineThickness", this._trendLineThickness);
            }
            if (IsPropDirty("TrendLineDashArray"))
            {
                // The current array reference is passed as it stands, and a null array is passed
                // on unchanged.
                ser.AddDoubleArrayProp("trendLineDashArray", this._trendLineDashArray);
            }
            if (IsPropDirty("TrendLinePeriod"))
            {
                ser.AddNumberProp("trendLinePeriod", this._trendLinePeriod);
            }
            if (IsPropDirty("TrendLineZIndex"))
            {
                // TrendLineZIndex exists on this series but not on the category series. It goes
                // through AddNumberProp like the period.
                ser.AddNumberProp("trendLineZIndex", this._trendLineZIndex);
            }
        }
    }
}
