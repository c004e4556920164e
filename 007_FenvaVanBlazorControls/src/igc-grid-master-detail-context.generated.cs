using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This is the context handed to a master-detail template. It holds the row data object
    /// (Implicit) and its position (Index).
    /// </summary>
    public class IgbGridMasterDetailContext : BaseRendererElement
    {
        private static bool _marshalByValue = true;
        private object _implicit;
        private double _index;
        #region [Props]

        public override string Type
        {
            get
            {
                return "WebGridMasterDetailContext";
            }
        }

        [Parameter]
        public object Implicit
        {
            get
            {
                return this._implicit;
            }

            set
            {
                // Implicit is an object, so this is a reference comparison, the same as for the
                // keydown Target.
                if (this._implicit != value || !this.IsPropDirty("Implicit"))
                {
                    this.MarkPropDirty("Implicit");
                }

                this._implicit = value;
            }

        }

        [Parameter]
        public double Index
        {
            get
            {
                return this._index;
            }

            set
            {
                if (this._index != value || !this.IsPropDirty("Index"))
                {
                    this.MarkPropDirty("Index");
                }

                this._index = value;
            }

        }
        #endregion
        public IgbGridMasterDetailContext()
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
       // The string array gives one type tag per argument. Here that is "Json" for the single
       // element argument.
       await this.InvokeMethod("setNativeElement", new object[] { this.ObjectToParam(element) }, new string[] { "Json"});
	}

	public void SetNativeElement(object element)
	{
       // This is the synchronous counterpart. It calls the same "setNativeElement" method with the
       // same argument encoding.
       this.InvokeMethodSync("setNativeElement", new object[] { this.ObjectToParam(element) }, new string[] { "Json"});
	}

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (this.IsPropDirty("Implicit"))
            {
                ser.AddPrimitiveProp("implicit", this._implicit);
            }
            if (this.IsPropDirty("Index"))
            {
                ser.AddNumberProp("index", this._index);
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
                args["implicit"] = this.ObjectToParam(this._implicit);
            }
            if (this.IsPropDirty("Index"))
            {
                // Here Index is sent as invariant-culture text, so 3 becomes "3". SerializeCore
                // writes it as a number instead.
                args["index"] = this._index.ToString(System.Globalization.CultureInfo.InvariantCulture);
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
                this.Implicit = this.ReturnToPrimitive(args["implicit"]);
            }
            if (args.ContainsKey("index"))
            {
                // The incoming value is converted with ReturnToDouble and then goes through the
                // Index setter, which marks it dirty.
                this.Index = this.ReturnToDouble(args["index"]);
            }

            this.SuppressParentNotify = false;
        }
    }
}
