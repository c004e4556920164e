using System;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Layout settings for the pivot grid: two flags and two enums, each sent only after it has
    /// been assigned. This class overrides no event JSON methods.
    /// </summary>
    public class IgbPivotUISettings : BaseRendererElement
    {
        
        private bool _showConfiguration;

        private bool _showRowHeaders;

        private global::FenvaVan.Blazor.Controls.PivotRowLayoutType _rowLayout;

        private global::FenvaVan.Blazor.Controls.PivotSummaryPosition _horizontalSummariesPosition;

        public override string Type { get; } = "WebPivotUISettings";

        public IgbPivotUISettings() : base() {}
        [Parameter]
        public bool ShowConfiguration
        {
            get { return this._showConfiguration; }

            set {
                // The first assignment marks the flag dirty even when it is false. On a new
                // instance the field is already false, but setting false still sends
                // "showConfiguration": false instead of leaving the choice to the client.
                if (this._showConfiguration != value || !IsPropDirty("ShowConfiguration")) { this.MarkPropDirty("ShowConfiguration"); }
                this._showConfiguration = value;
            }
        }

        [Parameter]
        public bool ShowRowHeaders
        {
            get { return this._showRowHeaders; }

            set {
                // Same rule as ShowConfiguration: an explicit false is sent.
                if (this._showRowHeaders != value || !IsPropDirty("ShowRowHeaders")) { this.MarkPropDirty("ShowRowHeaders"); }
                this._showRowHeaders = value;
            }
        }

        [Parameter]
        public PivotRowLayoutType RowLayout
        {
            get { return this._rowLayout; }

            set {
                // Setting an enum to its default member still marks it dirty on first assignment,
                // so that member is sent explicitly.
                if (this._rowLayout != value || !IsPropDirty("RowLayout")) { this.MarkPropDirty("RowLayout"); }
                this._rowLayout = value;
            }
        }

        [Parameter]
        public PivotSummaryPosition HorizontalSummariesPosition
        {
            get { return this._horizontalSummariesPosition; }

            set {
                if (this._horizontalSummariesPosition != value || !IsPropDirty("HorizontalSummariesPosition")) { this.MarkPropDirty("HorizontalSummariesPosition"); }
                this._horizontalSummariesPosition = value;
            }
        }

        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null) { return item; }
            return null;
        }

        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            // Each type uses its own serializer call. Both enums are written through AddEnumProp.
            if (IsPropDirty("ShowConfiguration")) { ser.AddBooleanProp("showConfiguration", _showConfiguration); }
            if (IsPropDirty("ShowRowHeaders")) { ser.AddBooleanProp("showRowHeaders", _showRowHeaders); }
            if (IsPropDirty("RowLayout")) { ser.AddEnumProp("rowLayout", _rowLayout); }
            if (IsPropDirty("HorizontalSummariesPosition")) { ser.AddEnumProp("horizontalSummariesPosition", _horizontalSummariesPosition); }
        }
    }
}
