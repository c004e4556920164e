using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base for IgbForOfDataChangeEventArgsDetail. It adds ContainerSize and a State child to
    /// IgbBaseEventArgsDetail.
    /// </summary>
    [Obsolete("Use `IForOfDataChangeEventArgs` instead.")]
    public class IgbForOfDataChangingEventArgsDetail : IgbBaseEventArgsDetail
    {
        private double _containerSize;

        private IgbForOfState _state;

        public override string Type { get { return "WebForOfDataChangingEventArgsDetail"; } }

        
        /// <summary>
        /// Inits a new instance of the <see cref="IgbForOfDataChangingEventArgsDetail"/> class.
        /// </summary>        
        public IgbForOfDataChangingEventArgsDetail()
        {
            
        }

        [Parameter]
        public double ContainerSize
        {
            get
            {
                return this._containerSize;
            }
            set
            {
                // The first assignment marks it dirty even if it equals 0. Later it is marked only
                // when the value changes.
                if ((this._containerSize != value || !this.IsPropDirty("ContainerSize")))
                {
                    this.MarkPropDirty("ContainerSize");
                }
				 
                this._containerSize = value;
            }
        }

        [Parameter]
        public IgbForOfState State
        {
            get
            {
                return this._state;
            }
            set
            {
                // State is marked dirty on every assignment, including null and the same instance.
                this.MarkPropDirty("State");

                // The old state is detached first, then the new one is attached, so the state is
                // owned by only this detail.
                if (this._state != null)
                {
                    this.DetachChild(this._state);
                }

                if (value != null)
                {
                    this.AttachChild(value);
                }

                this._state = value;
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

            if (this.IsPropDirty("ContainerSize"))
            {
                // Serialized as a number here, but ToEventJson sends the same value as text.
                ser.AddNumberProp("containerSize", this._containerSize);
            }

            if (this.IsPropDirty("State"))
            {
                ser.AddSerializableProp("state", this._state);
            }
        }
        /// <summary>
        /// Returns the properties of this class as a dictionary of values.
        /// </summary>
        /// <param name="control">The BaseRendererControl through which we are producing the event args.</param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.ToEventJson(control, args);

            if (this.IsPropDirty("ContainerSize"))
            {
                // The double goes out as its invariant string form, e.g. 480 becomes "480". FromEventJson
                // reads it back with ReturnToDouble.
                args["containerSize"] = this._containerSize.ToString(System.Globalization.CultureInfo.InvariantCulture); // number
            }

            if (this.IsPropDirty("State"))
            {
                args["state"] = ObjectToParam(this._state);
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

            if (args.ContainsKey("containerSize")) {
                ContainerSize = ReturnToDouble(args["containerSize"]);
            }

            if (args.ContainsKey("state")) {
                // Converted under "ForOfState" and cast. A non-null result of another type throws
                // InvalidCastException.
                State = (IgbForOfState)ConvertReturnValue(args["state"], "ForOfState", true);
            }

            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }

}
