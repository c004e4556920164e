using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Carries an array of pivot values. Only a dirty Values property is written when this element
    /// is serialized.
    /// </summary>
    public class IgbValuesChange : BaseRendererElement
    {
        public override string Type
        {
            get
            {
                return "WebValuesChange";
            }
        }

        public IgbValuesChange()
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
            // After any assignment Values is dirty. A new array reference marks it, and the same
            // reference marks it unless it is already marked. The check compares references only,
            // so editing elements in place is not detected.
            set
            {
                if (this._values != value || !this.IsPropDirty("Values"))
                {
                    this.MarkPropDirty("Values");
                }
                this._values = value;

                // A null array attaches nothing. Null elements are skipped, and every other
                // element is attached as a child.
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

        #endregion // Private
    }

}
