using System;
using System.Dynamic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Overlay series on the financial series base. It adds only an ignore-first count and scroll
    /// requests sent to the renderer.
    /// </summary>
    public class IgbFinancialOverlay : IgbFinancialSeries
    {
        public override string Type { get { return "FinancialOverlay"; } }
        public IgbFinancialOverlay()
        {
        }

        private int _ignoreFirst;
        [Parameter]
        public int IgnoreFirst
        {
            get
            {
                return this._ignoreFirst;
            }
            set
            {
                // The first assignment is always marked dirty, even for 0, so the value is sent at
                // least once.
                if (this._ignoreFirst != value || !this.IsPropDirty("IgnoreFirst"))
                {
                    this.MarkPropDirty("IgnoreFirst");
                }
                this._ignoreFirst = value;
            }
        }
        public override object FindByName(String name)
        {
            object item = base.FindByName(name);
            if (item != null)
            {
                return item;
            }
			return null;
        }
        /// <summary>
        /// item is sent as JSON through ObjectToParam. The reply comes back through
        /// ReturnToBoolean.
        /// </summary>
        public override async Task<bool> ScrollIntoViewAsync(object item) {
            object r = await this.InvokeMethod("scrollIntoView", new object[] { this.ObjectToParam(item) }, new string[] { "Json" });
            return this.ReturnToBoolean(r);
        }

        public override bool ScrollIntoView(object item) {
            object r = this.InvokeMethodSync("scrollIntoView", new object[] { this.ObjectToParam(item) }, new string[] { "Json" });
            return this.ReturnToBoolean(r);
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("IgnoreFirst")){
                ser.AddNumberProp("ignoreFirst", this._ignoreFirst);
            }
        }
    }
}
