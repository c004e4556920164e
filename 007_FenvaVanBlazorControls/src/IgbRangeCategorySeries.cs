#nullable enable

using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the base class for range category series.
    /// </summary>
    public class IgbRangeCategorySeries : IgbCategorySeries
    {
        /// <summary>
        /// Gets the name of the series type.
        /// </summary>
        public override string Type => "RangeCategorySeries";

        /// <summary>
        /// Represents the base class for range category series.
        /// </summary>
        public IgbRangeCategorySeries()
        {
        }

        private string? _lowMemberPath;
        /// <summary>
        /// Sets/gets a member path on a data item that will be used to retrieve a lower value, which is one part of the data range.
        /// </summary>
        [Parameter]
        public string? LowMemberPath
        {
            get
            {
                return this._lowMemberPath;
            }
            set
            {
                // A property is marked dirty when the value changes, and also on its first
                // assignment even if unchanged. So an explicit null is still serialized, because
                // SerializeCore emits only dirty properties.
                if (this._lowMemberPath != value || !this.IsPropDirty("LowMemberPath"))
                {
                    this.MarkPropDirty("LowMemberPath");
                }
                this._lowMemberPath = value;
            }
        }

        private string? _highMemberPath;
        /// <summary>
        /// Gets/sets a member path on a data item that will be used to retrieve a higher value, which is one part of the data range.
        /// </summary>
        [Parameter]
        public string? HighMemberPath
        {
            get
            {
                return this._highMemberPath;
            }
            set
            {
                // This uses the same dirty rule as LowMemberPath. The first assignment always
                // marks the property, so an explicit null reaches the browser side.
                if (this._highMemberPath != value || !this.IsPropDirty("HighMemberPath"))
                {
                    this.MarkPropDirty("HighMemberPath");
                }
                this._highMemberPath = value;
            }
        }

        private string? _highlightedLowMemberPath;
        /// <summary>
        /// Sets/gets a member path on a data item that will be used to retrieve a lower value, which is one part of the data range, when rendering in highlighted state.
        /// </summary>
        [Parameter]
        public string? HighlightedLowMemberPath
        {
            get
            {
                return this._highlightedLowMemberPath;
            }
            set
            {
                // This uses the same dirty rule. Only dirty member paths are sent in
                // SerializeCore.
                if (this._highlightedLowMemberPath != value || !this.IsPropDirty("HighlightedLowMemberPath"))
                {
                    this.MarkPropDirty("HighlightedLowMemberPath");
                }
                this._highlightedLowMemberPath = value;
            }
        }

        private string? _highlightedHighMemberPath;
        /// <summary>
        /// Gets/sets a member path on a data item that will be used to retrieve a higher value, which is one part of the data range, when rendering in highlighted state.
        /// </summary>
        [Parameter]
        public string? HighlightedHighMemberPath
        {
            get
            {
                return this._highlightedHighMemberPath;
            }
            set
            {
                // This uses the same dirty rule. Paths that were never assigned are left out of
                // serialization entirely.
                if (this._highlightedHighMemberPath != value || !this.IsPropDirty("HighlightedHighMemberPath"))
                {
                    this.MarkPropDirty("HighlightedHighMemberPath");
                }
                this._highlightedHighMemberPath = value;
            }
        }

        /// <summary>
        /// Returns the child component with the passed-in name.
        /// </summary>
        /// <param name="name">The name to search for.</param>
        public override object? FindByName(string name)
        {
            var fromBase = base.FindByName(name);
            if (fromBase != null)
            {
                return fromBase;
            }

            return null;
        }

        /// <summary>
        /// Gets item value
        /// </summary>
        public override async System.Threading.Tasks.Task<object?> GetItemValueAsync(object item, string memberPathName)
        {
            // The type tags line up by position with the arguments: "Json" goes with the item and
            // "String" with the member path name. Reordering one array without the other
            // mismatches them.
            object? res = await this.InvokeMethod("getItemValue", new object[] { this.ObjectToParam(item), this.StringToString(memberPathName) }, new String[] { "Json", "String" });
            // A null result from the browser call returns null without attempting a cast.
            if (res == null)
            {
                return null;
            }
            var res_cast = this.ReturnToObject<object>(res);
            // A result that does not convert to object is also reported as null, so callers cannot
            // tell it apart from a missing value.
            if (res_cast == null)
            {
                return null;
            }
            return res_cast;
        }
        /// <summary>
        /// Gets item value
        /// </summary>
        public override object? GetItemValue(object item, string memberPathName)
        {
            // This is the synchronous variant. It uses the same method name, arguments and tags as
            // GetItemValueAsync and the same null handling.
            object? res = this.InvokeMethodSync("getItemValue", new object[] { this.ObjectToParam(item), this.StringToString(memberPathName) }, new String[] { "Json", "String" });
            if (res == null)
            {
                return null;
            }
            var res_cast = this.ReturnToObject<object>(res);
            if (res_cast == null)
            {
                return null;
            }
            return res_cast;
        }

        /// <summary>
        /// Gets member path value
        /// </summary>
        public override async System.Threading.Tasks.Task<string> GetMemberPathValueAsync(string memberPathName)
        {
            // The result goes straight to ReturnToString with no null check here. Null handling is
            // left to that conversion.
            object? res = await this.InvokeMethod("getMemberPathValue", new object[] { this.StringToString(memberPathName) }, new String[] { "String" });
            return this.ReturnToString(res);
        }
        /// <summary>
        /// Gets member path value
        /// </summary>
        public override string GetMemberPathValue(string memberPathName)
        {
            object? res = this.InvokeMethodSync("getMemberPathValue", new object[] { this.StringToString(memberPathName) }, new String[] { "String" });
            return this.ReturnToString(res);
        }

        /// <summary>
        /// Attempts to scroll a data item into the view
        /// </summary>
        public override async System.Threading.Tasks.Task<bool> ScrollIntoViewAsync(object item)
        {
            // The item is sent with the "Json" tag. The boolean result reports whether the scroll
            // was attempted as the browser side decides.
            object? res = await this.InvokeMethod("scrollIntoView", new object[] { this.ObjectToParam(item) }, new String[] { "Json" });
            return this.ReturnToBoolean(res);
        }
        /// <summary>
        /// Attempts to scroll a data item into the view
        /// </summary>
        public override bool ScrollIntoView(object item)
        {
            object? res = this.InvokeMethodSync("scrollIntoView", new object[] { this.ObjectToParam(item) }, new String[] { "Json" });
            return this.ReturnToBoolean(res);
        }

        /// <summary>
        /// Serializes the component state data and method calls the JavaScript code requires to
        /// instantiate and initialize the JavaScript object.
        /// </summary>
        /// <param name="ser">The RendererSerializer instance used to push the serialized state.</param>
        internal override void SerializeCore(
            RendererSerializer ser)
        {
            // The base state is serialized first, then only the member paths marked dirty, so
            // paths that were never set are not sent.
            base.SerializeCore(ser);
            if (this.IsPropDirty("LowMemberPath"))
            {
                ser.AddStringProp("lowMemberPath",_lowMemberPath);
            }
            if (this.IsPropDirty("HighMemberPath"))
            {
                ser.AddStringProp("highMemberPath",_highMemberPath);
            }
            if (this.IsPropDirty("HighlightedLowMemberPath"))
            {
                ser.AddStringProp("highlightedLowMemberPath",_highlightedLowMemberPath);
            }
            if (this.IsPropDirty("HighlightedHighMemberPath"))
            {
                ser.AddStringProp("highlightedHighMemberPath",_highlightedHighMemberPath);
            }
        }
    }
}
