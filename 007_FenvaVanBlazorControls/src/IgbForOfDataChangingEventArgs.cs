using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Kept for compatibility. Its Detail type is the base of IgbForOfDataChangeEventArgsDetail.
    /// </summary>
    [Obsolete("Use `IForOfDataChangeEventArgs` instead.")]
    public class IgbForOfDataChangingEventArgs : BaseRendererElement
    {
        private IgbForOfDataChangingEventArgsDetail _detail;

        public override string Type { get { return "WebForOfDataChangingEventArgs"; } }

        
        /// <summary>
        /// Inits a new instance of the <see cref="IgbForOfDataChangingEventArgs"/> class.
        /// </summary>        
        public IgbForOfDataChangingEventArgs()
        {
            
        }

        [Parameter]
        public IgbForOfDataChangingEventArgsDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // Marked dirty unconditionally, with no equality check, unlike the scalar setters.
                this.MarkPropDirty("Detail");

                if (this._detail != null)
                {
                    // The previous detail must be detached before the replacement is attached, so
                    // each detail has only one owner.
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
                // Written only when dirty; a null detail is passed as it is.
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
                // Converted under "ForOfDataChangingEventArgsDetail" and cast. A non-null result
                // of another type throws InvalidCastException.
                Detail = (IgbForOfDataChangingEventArgsDetail)ConvertReturnValue(args["detail"], "ForOfDataChangingEventArgsDetail", true);
            }

            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }

}
