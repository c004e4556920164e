using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event detail carrying pivot values. Unlike IgbValuesChange, it also converts itself to and
    /// from flat event arguments.
    /// </summary>
    public class IgbValuesChangeDetail : BaseRendererElement
    {
        public override string Type
        {
            get
            {
                return "WebValuesChangeDetail";
            }
        }

        public IgbValuesChangeDetail()
        {
        }

        private IgbPivotValue[] _values;

        [Parameter]
        public IgbPivotValue[] Values
        {
            get
            {
                return this._values;
            }
            set
            {
                // Same rule as IgbValuesChange: any assignment leaves Values dirty, and the
                // comparison is by reference only.
                if (this._values != value || !this.IsPropDirty("Values"))
                {
                    this.MarkPropDirty("Values");
                }
                this._values = value;

                if (value is not null)
                {
                    foreach (var _k in value)
                    {
                        if (_k is not null) this.AttachChild(_k);
                    }
                }
            }
        }

        /// <summary>
        /// Finds a child object of the chart specified by the component ref.
        /// </summary>
        /// <param name="name">The component ref name to search.</param>
        /// <returns></returns>
        public override object FindByName(string name)
        {
            var o1 = base.FindByName(name);
            if (o1 != null) return o1;
            object o_x = null;
            if (o_x != null) return o_x;

            return null;
        }

        public async Task SetNativeElementAsync(object element)
        {
            await this.InvokeMethod("setNativeElement", new object[] { this.ObjectToParam(element) }, new string[] { "Json" });
        }
        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new object[] { this.ObjectToParam(element) }, new string[] { "Json" });
        }

        #region Private

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Values"))
            {
                ser.AddSerializableArrayProp("values", _values);
            }
        }

        /// <summary>
        /// Transforms the children map into a flat object for event arguments.
        /// </summary>
        /// <param name="control">The owner control.</param>
        /// <param name="args">The argument dictionary to modify.</param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            // A Values property that is not dirty is left out of the arguments entirely rather
            // than sent as null.
            if (this.IsPropDirty("Values"))
            {
                args["values"] = this.ObjectArrayToParam(this._values);
            }
        }

        /// <summary>
        /// Transforms the children map from a flat object for event arguments.
        /// </summary>
        /// <param name="control">The owner control.</param>
        /// <param name="args">The flat argument dictionary.</param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The flag is raised only around the Values assignment, so that change is applied with
            // parent notification suppressed. It is cleared again afterwards.
            SuppressParentNotify = true;
            // A missing "values" key leaves the current Values unchanged.
            if (args.ContainsKey("values"))
            {
                this.Values = this.ReturnToObjectArray<IgbPivotValue>(args["values"]);
            }
            SuppressParentNotify = false;
        }

        #endregion // Private

        private static bool _marshalByValue = true;
    }

}
