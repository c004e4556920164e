using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;
using System.Linq.Expressions;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Forms;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Translated labels for the dock manager interface. Each property maps to the client key named
    /// by its camelCase form, such as Close to "close" and MoreTabs to "moreTabs".
    /// </summary>
    public class IgbDockManagerResourceStrings : BaseRendererElement
    {
        public override string Type { get => "WebDockManagerResourceStrings"; }
        
        public IgbDockManagerResourceStrings()
        {
        }
        private string _close;
        /// <summary>
        /// Returns or sets the ResourceStrings.close property.
        /// </summary>
        [Parameter]
        public string Close
        {
            get { return this._close; }
            set
            {
                // String != compares by ordinal value, so an equal text in a new instance does not
                // mark dirty. A first assignment marks dirty even when it is null or equal to the
                // current value.
                if (this._close != value || !this.IsPropDirty("Close"))
                    this.MarkPropDirty("Close");
                this._close = value;
            }
        }
        private string _pin;
        /// <summary>
        /// Returns or sets the ResourceStrings.pin property.
        /// </summary>
        [Parameter]
        public string Pin
        {
            get { return this._pin; }
            set
            {
                if (this._pin != value || !this.IsPropDirty("Pin"))
                    this.MarkPropDirty("Pin");
                this._pin = value;
            }
        }
        private string _unpin;
        /// <summary>
        /// Returns or sets the ResourceStrings.unpin property.
        /// </summary>
        [Parameter]
        public string Unpin
        {
            get { return this._unpin; }
            set
            {
                if (this._unpin != value || !this.IsPropDirty("Unpin"))
                    this.MarkPropDirty("Unpin");
                this._unpin = value;
            }
        }
        private string _maximize;
        /// <summary>
        /// Returns or sets the ResourceStrings.maximize property.
        /// </summary>
        [Parameter]
        public string Maximize
        {
            get { return this._maximize; }
            set
            {
                if (this._maximize != value || !this.IsPropDirty("Maximize"))
                    this.MarkPropDirty("Maximize");
                this._maximize = value;
            }
        }
        private string _minimize;
        /// <summary>
        /// Returns or sets the ResourceStrings.minimize property.
        /// </summary>
        [Parameter]
        public string Minimize
        {
            get { return this._minimize; }
            set
            {
                if (this._minimize != value || !this.IsPropDirty("Minimize"))
                    this.MarkPropDirty("Minimize");
                this._minimize = value;
            }
        }
        private string _moreOptions;
        /// <summary>
        /// Returns or sets the ResourceStrings.moreOptions property.
        /// </summary>
        [Parameter]
        public string MoreOptions
        {
            get { return this._moreOptions; }
            set
            {
                if (this._moreOptions != value || !this.IsPropDirty("MoreOptions"))
                    this.MarkPropDirty("MoreOptions");
                this._moreOptions = value;
            }
        }
        private string _moreTabs;
        /// <summary>
        /// Returns or sets the ResourceStrings.moreTabs property.
        /// </summary>
        [Parameter]
        public string MoreTabs
        {
            get { return this._moreTabs; }
            set
            {
                if (this._moreTabs != value || !this.IsPropDirty("MoreTabs"))
                    this.MarkPropDirty("MoreTabs");
                this._moreTabs = value;
            }
        }
        private string _panes;
        /// <summary>
        /// Returns or sets the ResourceStrings.panes property.
        /// </summary>
        [Parameter]
        public string Panes
        {
            get { return this._panes; }
            set
            {
                if (this._panes != value || !this.IsPropDirty("Panes"))
                    this.MarkPropDirty("Panes");
                this._panes = value;
            }
        }
        private string _documents;
        /// <summary>
        /// Returns or sets the ResourceStrings.documents property.
        /// </summary>
        [Parameter]
        public string Documents
        {
            get { return this._documents; }
            set
            {
                if (this._documents != value || !this.IsPropDirty("Documents"))
                    this.MarkPropDirty("Documents");
                this._documents = value;
            }
        }
        /// <summary>
        /// Finds a child element by assigned name.
        /// </summary>
        public override object FindByName(string name)
        {
            var param_expr_p_Result_ = base.FindByName(name);
            if (param_expr_p_Result_ != null)
            {
                return param_expr_p_Result_;
            }
            object param_expr_p_Result_1 = null;
            if (param_expr_p_Result_1 != null)
            {
                return param_expr_p_Result_1;
            }
            return null;
        }
        /// <summary>
        /// Sets the passed element's HTMLElement.
        /// </summary>
        /// <param name="element">Determines the passed element</param>
        public async Task SetNativeElementAsync(object element)
        {
            await this.InvokeMethod("setNativeElement", new[] { this.ObjectToParam(element)}, new[] { "Json" }, null);
        }
        /// <summary>
        /// Sets the passed element's HTMLElement.
        /// </summary>
        /// <param name="element">Determines the passed element</param>
        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new[] { this.ObjectToParam(element)}, new[] { "Json" }, null);
        }
        /// <summary>
        /// Only labels that have been assigned are written. Labels never assigned are left out
        /// instead of being sent as null, so the client keeps its own text for them.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // The order of the keys here does not matter to the shown code; each one is written
            // independently when its property is dirty.
            if (this.IsPropDirty("Close")) ser.AddStringProp("close", this._close);
            if (this.IsPropDirty("Pin")) ser.AddStringProp("pin", this._pin);
            if (this.IsPropDirty("Unpin")) ser.AddStringProp("unpin", this._unpin);
            if (this.IsPropDirty("Maximize")) ser.AddStringProp("maximize", this._maximize);
            if (this.IsPropDirty("Minimize")) ser.AddStringProp("minimize", this._minimize);
            if (this.IsPropDirty("MoreOptions")) ser.AddStringProp("moreOptions", this._moreOptions);
            if (this.IsPropDirty("MoreTabs")) ser.AddStringProp("moreTabs", this._moreTabs);
            if (this.IsPropDirty("Panes")) ser.AddStringProp("panes", this._panes);
            if (this.IsPropDirty("Documents")) ser.AddStringProp("documents", this._documents);
        }
    }
}
