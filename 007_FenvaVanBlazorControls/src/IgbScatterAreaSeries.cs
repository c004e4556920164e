using Microsoft.AspNetCore.Components;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a 2D scatter area series.
    /// </summary>
    public class IgbScatterAreaSeries : IgbScatterTriangulationSeries
    {
        /// <summary>
        /// Must match the browser-side type name for the scatter area series.
        /// </summary>
        public override string Type => "ScatterAreaSeries";
        /// <inheritdoc />
        protected override void EnsureModulesLoaded()
        {
            // Registers the browser module once per runtime. Later series see the request and skip
            // Register.
            if (!IgbScatterAreaSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbScatterAreaSeriesModule.Register(IgBlazor);
            }
        }
        /// <summary>
        /// Both colour scales are child elements of the series. The string fields are plain values.
        /// </summary>
        private IgbColorScale? _colorScale;
        private string? _colorMemberPath;
        private IgbColorScale? _actualColorScale;
        private string? _colorMemberAsLegendLabel;
        private string? _colorMemberAsLegendUnit;

        /// <summary>
        /// Gets/sets color scale for the series.
        /// </summary>
        [Parameter]
        public IgbColorScale? ColorScale
        { 
            get
            {
                return this._colorScale;
            }
            set
            {
                // Marked dirty on every set. The old scale is detached before the new one is
                // attached, so a replaced scale no longer belongs to this series.
                MarkPropDirty(nameof(ColorScale));
                var old = this._colorScale;
                if (old != null) { DetachChild(old); }
                if (value != null) { AttachChild(value); }
                this._colorScale = value;
            }
        }
    
        /// <summary>
        /// Gets/sets path of member that contains a value that determines the bubble's color.
        /// </summary>
        [Parameter]
        public string? ColorMemberPath
        { 
            get
            {
                return this._colorMemberPath;
            }
            set
            {
                // Strings compare by content, so setting the same text again after the first set
                // does not re-mark the property.
                if (this._colorMemberPath != value || !IsPropDirty(nameof(ColorMemberPath)))
                {
                    MarkPropDirty(nameof(ColorMemberPath));
                }
                    this._colorMemberPath = value;
            }
        }
    
        /// <summary>
        /// Gets/sets the color scale if a default one is created.
        /// </summary>
        [Parameter]
        public IgbColorScale? ActualColorScale
        { 
            get
            {
                return this._actualColorScale;
            }
            set
            {
                // Handled like ColorScale: it is a child element and is sent whenever it is set,
                // even to null.
                MarkPropDirty(nameof(ActualColorScale));
                var old = this._actualColorScale;
                if (old != null) { DetachChild(old); }
                if (value != null) { AttachChild(value); }
                this._actualColorScale = value;
            }
        }
    
        /// <summary>
        /// Gets/set legend label value.
        /// </summary>
        [Parameter]
        public string? ColorMemberAsLegendLabel
        { 
            get
            {
                return this._colorMemberAsLegendLabel;
            }
            set
            {
                if (this._colorMemberAsLegendLabel != value || !IsPropDirty(nameof(ColorMemberAsLegendLabel)))
                {
                    MarkPropDirty(nameof(ColorMemberAsLegendLabel));
                }
                    this._colorMemberAsLegendLabel = value;
            }
        }
    
        /// <summary>
        /// Gets/set legend measure unit value.
        /// </summary>
        [Parameter]
        public string? ColorMemberAsLegendUnit
        { 
            get
            {
                return this._colorMemberAsLegendUnit;
            }
            set
            {
                if (this._colorMemberAsLegendUnit != value || !IsPropDirty(nameof(ColorMemberAsLegendUnit)))
                {
                    MarkPropDirty(nameof(ColorMemberAsLegendUnit));
                }
                    this._colorMemberAsLegendUnit = value;
            }
        }
    
    
        /// <inheritdoc />
        public override object? FindByName(string name)
        {
            var e1 = base.FindByName(name);
            if (e1 != null) return e1;
            object? e2 = null;
            if (e2 != null) return e2;
    
            return null;
        }
    
        /// <summary>
        /// Returns data source item's property value
        /// </summary>
        public override async Task<object?> GetItemValueAsync(object item, string memberPathName)
        {
            // The item is passed as JSON and the member name as a string.
            var retVal = await InvokeMethod("getItemValue", new object?[]{
                ObjectToParam(item),StringToString(memberPathName)},
                new [] { "Json","String" }).ConfigureAwait(true);
            // Both a null from the call and a null from conversion come back as null, so null does
            // not tell a missing value from an empty one.
            if (retVal == null)
            {
                return null;
            }
            var val = ReturnToObject<object>(retVal);
            if (val == null)
            {
                return null;
            }
            return val;
        }
        /// <summary>
        /// Returns data source item's property value
        /// </summary>
        public override object? GetItemValue(object item, string memberPathName)
        {
            var retVal = InvokeMethodSync("getItemValue", new object?[]{
                ObjectToParam(item),StringToString(memberPathName)},
                new [] { "Json","String" });
            if (retVal == null)
            {
                return null;
            }
            var val = ReturnToObject<object>(retVal);
            if (val == null)
            {
                return null;
            }
            return val;
        }
        
        /// <summary>
        /// Gets value which corresponds to the member path name if currently exists in the chart.
        /// </summary>
        public override async Task<string?> GetMemberPathValueAsync(string memberPathName)
        {
            var retVal = await InvokeMethod("getMemberPathValue", new object?[]{
                StringToString(memberPathName)},
                new [] { "String" }).ConfigureAwait(true);
            // ReturnToString converts the raw result and returns null when the call gives nothing
            // back.
            return ReturnToString(retVal);
        }
        /// <summary>
        /// Gets value which corresponds to the member path name if currently exists in the chart.
        /// </summary>
        public override string? GetMemberPathValue(string memberPathName)
        {
            var retVal = InvokeMethodSync("getMemberPathValue", new object?[]{
                StringToString(memberPathName)},
                new [] { "String" });
            return ReturnToString(retVal);
        }
        
        /// <summary>
        /// Gets item at specific position.
        /// </summary>
        public override async Task<object?> GetItemAsync(Point world)
        {
            // The point is converted with PointToJson before the call. A null result, or one that
            // converts to null, gives null.
            var retVal = await InvokeMethod("getItem", new object?[]{
                PointToJson(world)},
                new [] { "String" }).ConfigureAwait(true);
            if (retVal == null)
            {
                return null;
            }
            var val = ReturnToObject<object>(retVal);
            if (val == null)
            {
                return null;
            }
            return val;
        }
        /// <summary>
        /// Gets item at specific position.
        /// </summary>
        public override object? GetItem(Point world)
        {
            var retVal = InvokeMethodSync("getItem", new object?[]{
                PointToJson(world)},
                new [] { "String" });
            if (retVal == null)
            {
                return null;
            }
            var val = ReturnToObject<object>(retVal);
            if (val == null)
            {
                return null;
            }
            return val;
        }
    
        /// <summary>
        /// Update color scale based on corresponding item values.
        /// </summary>
        public async Task UpdateActualColorScaleAsync()
        {
            // Asks the browser-side series to rebuild the actual colour scale. The value held in
            // ActualColorScale on this side is not changed by this call.
            await InvokeMethod("updateActualColorScale", new object[]{}, new string[]{}).ConfigureAwait(true);
        }
        /// <summary>
        /// Update color scale based on corresponding item values.
        /// </summary>
        public void UpdateActualColorScale()
        {
            InvokeMethodSync("updateActualColorScale", new object[]{}, new string[]{});
        }
    
        /// <summary>
        /// Attaches image for a series.
        /// </summary>
        public async Task AttachImageAsync(object image)
        {
            // The image is passed as JSON through ObjectToParam.
            await InvokeMethod("attachImage", new object?[]{
            ObjectToParam(image)},
            new [] { "Json" }).ConfigureAwait(true);
        }
    
        /// <summary>
        /// Attaches image for a series.
        /// </summary>
        public void AttachImage(object image)
        {
            InvokeMethodSync("attachImage", new object?[]{
            ObjectToParam(image)},
            new [] { "Json" });
        }
    
    
    #region Serialize
    
        // INTERNAL ONLY:  Serializes property values
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base series properties are written first. Then each colour property is added only if
            // dirty, so an unset scale or path is left out rather than sent as null.
            base.SerializeCore(ser);
            if(IsPropDirty(nameof(ColorScale)))
            {
                ser.AddSerializableProp("colorScale", this._colorScale);
            }
            if(IsPropDirty(nameof(ColorMemberPath)))
            {
                ser.AddStringProp("colorMemberPath", this._colorMemberPath);
            }
            if(IsPropDirty(nameof(ActualColorScale)))
            {
                ser.AddSerializableProp("actualColorScale", this._actualColorScale);
            }
            if(IsPropDirty(nameof(ColorMemberAsLegendLabel)))
            {
                ser.AddStringProp("colorMemberAsLegendLabel", this._colorMemberAsLegendLabel);
            }
            if(IsPropDirty(nameof(ColorMemberAsLegendUnit)))
            {
                ser.AddStringProp("colorMemberAsLegendUnit", this._colorMemberAsLegendUnit);
            }
        }
    #endregion
    }
}
