using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data whose only payload is an IgbForOfStateDetail.
    /// </summary>
    public class IgbForOfStateEventArgs : BaseRendererElement
    {
        private IgbForOfStateDetail _detail;

        public override string Type { get { return "WebForOfStateEventArgs"; } }

        
        /// <summary>
        /// Inits a new instance of the <see cref="IgbForOfStateEventArgs"/> class.
        /// </summary>        
        public IgbForOfStateEventArgs()
        {
            
        }

        [Parameter]
        public IgbForOfStateDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // Marked dirty on every assignment, so assigning null still sends a "detail"
                // entry.
                this.MarkPropDirty("Detail");

                // The old detail is detached before the new one is attached. Reversing the order
                // would detach a re-assigned instance last.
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
                // The detail is sent through ObjectToParam only when dirty.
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
                // Converted under "ForOfStateDetail" and cast. A non-null result of another type
                // throws InvalidCastException.
                Detail = (IgbForOfStateDetail)ConvertReturnValue(args["detail"], "ForOfStateDetail", true);
            }

            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }

}
