using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Category series wrapper that holds one value member path plus trend-line, marker and
    /// hit-test settings. Each setter records the change, and SerializeCore sends only the recorded
    /// ones.
    /// </summary>
    public class IgbAnchoredCategorySeries : IgbCategorySeries
    {
        public override string Type { get => "AnchoredCategorySeries"; }

        public IgbAnchoredCategorySeries()
        {
        }
        #region Properties
        private string _valueMemberPath;
        /// <summary>Gets/Sets the value for the 'valueMemberPath' property.</summary>
        [Parameter]
        public string ValueMemberPath
        {
            get => _valueMemberPath;
            set
            {
                // MarkPropDirty also runs on the first assignment when the value equals the
                // default, such as null. A value set in markup is therefore sent even when nothing
                // differs. Once IsPropDirty reports true, an equal value skips the call.
                if (this._valueMemberPath != value || !IsPropDirty("ValueMemberPath"))
                {
                    MarkPropDirty("ValueMemberPath");
                }

                // The field is stored whether or not the mark ran, so SerializeCore always writes
                // the latest value assigned.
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
                // Arrays compare by reference. A new array with the same numbers counts as a
                // change. Editing the current array in place calls nothing, so those edits are
                // only sent if the property is already dirty.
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
                // Any int is accepted, including zero or a negative number, and there is no range
                // check before it is sent.
                if (this._trendLinePeriod != value || !IsPropDirty("TrendLinePeriod"))
                {
                    MarkPropDirty("TrendLinePeriod");
                }

                this._trendLinePeriod = value;
            }
        }
        private CategorySeriesMarkerCollisionAvoidance _markerCollisionAvoidance;
        /// <summary>Gets/Sets the value for the 'markerCollisionAvoidance' property.</summary>
        [Parameter]
        public CategorySeriesMarkerCollisionAvoidance MarkerCollisionAvoidance
        {
            get => _markerCollisionAvoidance;
            set
            {
                if (this._markerCollisionAvoidance != value || !IsPropDirty("MarkerCollisionAvoidance"))
                {
                    MarkPropDirty("MarkerCollisionAvoidance");
                }

                this._markerCollisionAvoidance = value;
            }
        }
        private ConsolidatedItemHitTestBehavior _consolidatedItemHitTestBehavior;
        /// <summary>Gets/Sets the value for the 'consolidatedItemHitTestBehavior' property.</summary>
        [Parameter]
        public ConsolidatedItemHitTestBehavior ConsolidatedItemHitTestBehavior
        {
            get => _consolidatedItemHitTestBehavior;
            set
            {
                if (this._consolidatedItemHitTestBehavior != value || !IsPropDirty("ConsolidatedItemHitTestBehavior"))
                {
                    MarkPropDirty("ConsolidatedItemHitTestBehavior");
                }

                this._consolidatedItemHitTestBehavior = value;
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
            // The second array holds one type tag per argument and must keep the same order and
            // length as the first. Here the item goes as JSON and the member path as a string.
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

        /// <summary> 
        /// Asynchronously calls the getItem.
        /// </summary>
        public override async Task<object> GetItemAsync(Point world)
        {
            // PointToJson turns the point into JSON text, but it is tagged "String", so it travels
            // as a string argument.
            var invokeResult = await InvokeMethod("getItem", new object[] { PointToJson(world) }, new string[] { "String" });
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
        /// Calls the getItem.
        /// </summary>
        public override object GetItem(Point world)
        {
            var invokeResult = InvokeMethodSync("getItem", new object[] { PointToJson(world) }, new string[] { "String" });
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
        /// Asynchronously calls the getSeriesValueType.
        /// </summary>
        public override async Task<double[]> GetSeriesValueTypeAsync(ValueLayerValueMode mode)
        {
            // The enum type is handed to ObjectToParam together with the mode, so the conversion
            // knows its declared type.
            var invokeResult = await InvokeMethod("getSeriesValueType", new object[] { ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" });
            // ReturnToDoubleArray converts the result with no null check before it.
            return ReturnToDoubleArray(invokeResult);
        }
        /// <summary> 
        /// Calls the getSeriesValueType.
        /// </summary>
        public override double[] GetSeriesValueType(ValueLayerValueMode mode)
        {
            var invokeResult = InvokeMethodSync("getSeriesValueType", new object[] { ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" });
            return ReturnToDoubleArray(invokeResult);
        }

        /// <summary> 
        /// Asynchronously calls the getSeriesValueTypePosition.
        /// </summary>
        public override async Task<Point> GetSeriesValueTypePositionAsync(ValueLayerValueMode mode)
        {
            var invokeResult = await InvokeMethod("getSeriesValueTypePosition", new object[] { ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" });
            // JsonToPoint converts the result. Unlike GetItemAsync, there is no null check before
            // it.
            return this.JsonToPoint(invokeResult);
        }
        /// <summary> 
        /// Calls the getSeriesValueTypePosition.
        /// </summary>
        public override Point GetSeriesValueTypePosition(ValueLayerValueMode mode)
        {
            var invokeResult = InvokeMethodSync("getSeriesValueTypePosition", new object[] { ObjectToParam(mode, typeof(ValueLayerValueMode)) }, new string[] { "Json" });
            return this.JsonToPoint(invokeResult);
        }
        #endregion
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written before this series' own ones.
            base.SerializeCore(ser);

            // Only properties marked dirty are written, each under its camelCase name. Untouched
            // properties are left out of the payload.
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
                // Enums go through AddEnumProp. The double thickness and the int period both go
                // through AddNumberProp.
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
            if (IsPropDirty("MarkerCollisionAvoidance"))
            {
                ser.AddEnumProp("markerCollisionAvoidance", this._markerCollisionAvoidance);
            }
            if (IsPropDirty("ConsolidatedItemHitTestBehavior"))
            {
                ser.AddEnumProp("consolidatedItemHitTestBehavior", this._consolidatedItemHitTestBehavior);
            }
        }
    }
}
