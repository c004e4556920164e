using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a virtual list data change. It carries a single Detail child.
    /// </summary>
    public class IgbForOfDataChangeEventArgs : BaseRendererElement
    {
        private IgbForOfDataChangeEventArgsDetail _detail;

        public override string Type { get { return "WebForOfDataChangeEventArgs"; } }

        
        /// <summary>
        /// Inits a new instance of the <see cref="IgbForOfDataChangeEventArgs"/> class.
        /// </summary>        
        public IgbForOfDataChangeEventArgs()
        {
            
        }

        [Parameter]
        public IgbForOfDataChangeEventArgsDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // Marked dirty on every assignment, even with the same instance or null.
                this.MarkPropDirty("Detail");

                // The old detail is detached before the new one is attached. Re-assigning the same
                // instance therefore detaches it and then attaches it again.
                if (this._detail != null)
                {
                    this.DetachChild(this._detail);
                }

                if (value != null)
                {
                    this.AttachChild(value);
                }

                this._detail = value;
            }
        }

        /// <summary>
        /// Overrides base method to set on any properties/events/collections that we have defined.
        /// </summary>
        /// <returns>Returns the first object that it finds with the corresponding id.</returns>        
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            return null;
        }
        /// <summary>
        /// Serializes all the properties of this instance into a host serialization operation.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (this.IsPropDirty("Detail"))
            {
                // Written as a nested serializable object rather than a flat value.
                ser.AddSerializableProp("detail", this._detail);
            }
        }
        /// <summary>
        /// Returns the properties of this class as a dictionary of values.
        /// </summary>
        /// <param name="control">The BaseRendererControl through which we are producing the event args.</param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.ToEventJson(control, args);

            if (this.IsPropDirty("Detail"))
            {
                args["detail"] = ObjectToParam(this._detail);
            }
        }
        /// <summary>
        /// Fills the properties and events of this class from an evnet args hash.
        /// </summary>
        /// <param name="control">The BaseRendererControl through which we are firing the event.</param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.FromEventJson(control, args);

            SuppressParentNotify = true;

            if (args.ContainsKey("detail")) {
                // Converted under the "ForOfDataChangeEventArgsDetail" type name and then cast. A
                // result of any other non-null type throws InvalidCastException.
                Detail = (IgbForOfDataChangeEventArgsDetail)ConvertReturnValue(args["detail"], "ForOfDataChangeEventArgsDetail", true);
            }

            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }

}
