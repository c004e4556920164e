using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq.Expressions;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Carries the payload of an exporter event: the exporter, its options, the grid and a cancel
    /// flag. It crosses to the renderer under the type name returned by Type.
    /// </summary>
    public class IgbExporterEventArgsDetail : BaseRendererElement
    {
        private static bool _marshalByValue = true;
        public override string Type
        {
            get
            {
                return "WebExporterEventArgsDetail"; 
            }
        }
        private IgbBaseExporter _exporter;
        [Parameter]
        public IgbBaseExporter Exporter
        {
            get
            {
                return _exporter;
            }
            set
            {
                // Exporter is marked dirty on every assignment, even the same object, so it is
                // serialized again either way.
                this.MarkPropDirty("Exporter");
                // The old child is detached before the new one is attached, so at most one
                // exporter is attached as a child. Assigning null just detaches the old one.
                if (_exporter != null) this.DetachChild(_exporter);
                if (value != null) this.AttachChild(value);
                _exporter = value;
            }
        }
        private IgbExporterOptionsBase _options;
        [Parameter]
        public IgbExporterOptionsBase Options
        {
            get
            {
                return _options;
            }
            set
            {
                this.MarkPropDirty("Options");
                if (_options != null) this.DetachChild(_options);
                if (value != null) this.AttachChild(value);
                _options = value;
            }
        }
        private IgbGridBaseDirective _grid;
        [Parameter]
        public IgbGridBaseDirective Grid
        {
            get
            {
                return _grid;
            }
            set
            {
                // Grid is marked dirty only when the reference changes or it has never been
                // marked. Unlike Exporter and Options, it is never attached as a child.
                if (_grid != value || !IsPropDirty("Grid"))
                {
                    this.MarkPropDirty("Grid");
                }
                _grid = value;
            }
        }
        private bool _cancel;
        [Parameter]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                if (_cancel != value || !IsPropDirty("Cancel"))
                {
                    this.MarkPropDirty("Cancel");
                }
                _cancel = value;
            }
        }
        public override object FindByName(string name)
        {
            // Only the base lookup can find anything. Otherwise the result is null.
            object r = base.FindByName(name);
            if (r != null)
            {
                return r;
            }
            r = null;
            if (r != null)
            {
                return r;
            }
            return null;
        }
        public async Task SetNativeElementAsync(object element)
        {
            // The element is passed to "setNativeElement" as Json. SetNativeElement below makes
            // the same call without awaiting.
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only dirty properties are written, so properties that were never assigned are left
            // out of the payload.
            if (this.IsPropDirty("Exporter")) ser.AddSerializableProp("exporter", this._exporter);
            if (this.IsPropDirty("Options")) ser.AddSerializableProp("options", this._options);
            if (this.IsPropDirty("Grid")) ser.AddSerializableProp("grid", this._grid);
            if (this.IsPropDirty("Cancel")) ser.AddBooleanProp("cancel", this._cancel);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Exporter")) args["exporter"] = this.ObjectToParam(this._exporter);
            if (this.IsPropDirty("Options")) args["options"] = this.ObjectToParam(this._options);
            if (this.IsPropDirty("Grid")) args["grid"] = this.ObjectToParam(this._grid);
            // bool.ToString gives "True" or "False", so it is lowered to "true" or "false" before
            // being sent.
            if (this.IsPropDirty("Cancel")) args["cancel"] = this._cancel.ToString().ToLower();
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Setters run with parent notification suppressed while incoming values are applied.
            // The flag is cleared again at the end.
            this.SuppressParentNotify = true;
            // Only keys present in args are applied. A missing key leaves the current value
            // untouched.
            if (args.ContainsKey("exporter")) this.Exporter = (IgbBaseExporter)this.ConvertReturnValue(args["exporter"], "BaseExporter", true);
            if (args.ContainsKey("options")) this.Options = (IgbExporterOptionsBase)this.ConvertReturnValue(args["options"], "ExporterOptionsBase", true);
            if (args.ContainsKey("grid")) this.Grid = (IgbGridBaseDirective)this.ConvertReturnValue(args["grid"], "GridBaseDirective", true);
            if (args.ContainsKey("cancel")) this.Cancel = (bool)ReturnToBoolean(args["cancel"]);
            this.SuppressParentNotify = false;
        }
    }
}
