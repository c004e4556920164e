using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This is the context handed to a paginator template. Implicit is the grid directive the
    /// paginator belongs to.
    /// </summary>
    public class IgbGridPaginatorTemplateContext : BaseRendererElement
    {
        private static bool _marshalByValue = true;
        private IgbGridBaseDirective _implicit;
        #region [Props]

        public override string Type
        {
            get
            {
                return "WebGridPaginatorTemplateContext";
            }
        }

        [Parameter]
        public IgbGridBaseDirective Implicit
        {
            get
            {
                return this._implicit;
            }

            set
            {
                // Reference comparison: assigning a different directive instance marks the
                // property dirty.
                if (this._implicit != value || !this.IsPropDirty("Implicit"))
                {
                    this.MarkPropDirty("Implicit");
                }

                this._implicit = value;
            }

        }
        #endregion
        public IgbGridPaginatorTemplateContext()
        {
        }

        /// <summary>
        /// Finds an element in the implementation object by its name.
        /// </summary>
        /// <param name="name">The name of the element.</param>
        public override object FindByName(string name)
        {
            var element = base.FindByName(name);
            if (element != null)
            {
                return element;
            }

            return null;
        }

        	public async Task SetNativeElementAsync(object element)
	{
       await this.InvokeMethod("setNativeElement", new object[] { this.ObjectToParam(element) }, new string[] { "Json"});
	}

	public void SetNativeElement(object element)
	{
       // Synchronous form of SetNativeElementAsync, with the same method name and "Json" argument
       // tag.
       this.InvokeMethodSync("setNativeElement", new object[] { this.ObjectToParam(element) }, new string[] { "Json"});
	}

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (this.IsPropDirty("Implicit"))
            {
                // Here Implicit is serialized as a nested serializable object. In
                // IgbGridMasterDetailContext it is serialized as a primitive.
                ser.AddSerializableProp("implicit", this._implicit);
            }
        }

        /// <summary>
        /// Converts the event into JSON format
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (this.IsPropDirty("Implicit"))
            {
                // The directive is passed through ObjectToParam, the same way SetNativeElement
                // passes its argument.
                args["implicit"] = this.ObjectToParam(this._implicit);
            }
        }

        /// <summary>
        /// Responds to an event raised by the implementation
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;

            if (args.ContainsKey("implicit"))
            {
                // The converted value is cast to IgbGridBaseDirective. A null result passes
                // through, but a value of another type throws InvalidCastException.
                this.Implicit = (IgbGridBaseDirective)ConvertReturnValue(args["implicit"], "GridBaseDirective", true);
            }

            this.SuppressParentNotify = false;
        }
    }
}
