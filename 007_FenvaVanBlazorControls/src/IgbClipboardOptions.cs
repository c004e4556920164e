using Microsoft.AspNetCore.Components;
using System;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Clipboard settings for the data grid. They are sent to the browser side as dirty properties.
    /// </summary>
    public class IgbClipboardOptions : BaseRendererElement
    {
        public override string Type { get { return "WebClipboardOptions"; } }
        public IgbClipboardOptions()
        {
        }

        private bool _enabled;
        [Parameter]
        public bool Enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                // The first set always marks dirty, so explicitly setting false is sent even
                // though it matches the field default.
                if (this._enabled != value || !this.IsPropDirty("Enabled"))
                {
                    this.MarkPropDirty("Enabled");
                }
                this._enabled = value;
            }
        }
        private bool _copyHeaders;
        [Parameter]
        public bool CopyHeaders
        {
            get
            {
                return this._copyHeaders;
            }
            set
            {
                if (this._copyHeaders != value || !this.IsPropDirty("CopyHeaders"))
                {
                    this.MarkPropDirty("CopyHeaders");
                }
                this._copyHeaders = value;
            }
        }
        private bool _copyFormatters;
        [Parameter]
        public bool CopyFormatters
        {
            get
            {
                return this._copyFormatters;
            }
            set
            {
                if (this._copyFormatters != value || !this.IsPropDirty("CopyFormatters"))
                {
                    this.MarkPropDirty("CopyFormatters");
                }
                this._copyFormatters = value;
            }
        }
        private string _separator;
        [Parameter]
        public string Separator
        {
            get
            {
                return this._separator;
            }
            set
            {
                // String == compares by value. null and "" count as different values, so changing
                // between them marks Separator dirty.
                if (this._separator != value || !this.IsPropDirty("Separator"))
                {
                    this.MarkPropDirty("Separator");
                }
                this._separator = value;
            }
        }

        public override object FindByName(string name)
        {
            object el = null;
            el = base.FindByName(name); if (el != null) return el;
            return el;
        }

        /// <summary>
        /// Awaits the browser-side setNativeElement call. The element is converted with
        /// ObjectToParam and tagged as Json.
        /// </summary>
        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
        {
            await this.InvokeMethod("setNativeElement", new object[] { this.ObjectToParam(element) }, new string[] { "Json" });
        }

        /// <summary>
        /// Blocking counterpart of SetNativeElementAsync. It passes the same method name, argument
        /// and Json type tag.
        /// </summary>
        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new object[] { this.ObjectToParam(element) }, new string[] { "Json" });
            
        }

        /// <summary>
        /// Each of the four options is written only when dirty, so untouched options are omitted.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Enabled"))
                ser.AddBooleanProp("enabled", this._enabled);
            if (IsPropDirty("CopyHeaders"))
                ser.AddBooleanProp("copyHeaders", this._copyHeaders);
            if (IsPropDirty("CopyFormatters"))
                ser.AddBooleanProp("copyFormatters", this._copyFormatters);
            if (IsPropDirty("Separator"))
                ser.AddStringProp("separator", this._separator);
        }
    }
}
