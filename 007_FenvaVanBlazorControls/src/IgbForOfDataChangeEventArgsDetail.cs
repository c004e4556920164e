using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This adds no properties to IgbForOfDataChangingEventArgsDetail; only its Type name differs.
    /// </summary>
    [Obsolete]
    public class IgbForOfDataChangeEventArgsDetail : IgbForOfDataChangingEventArgsDetail
    {
        public override string Type { get { return "WebForOfDataChangeEventArgsDetail"; } }

        
        /// <summary>
        /// Inits a new instance of the <see cref="IgbForOfDataChangeEventArgsDetail"/> class.
        /// </summary>        
        public IgbForOfDataChangeEventArgsDetail()
        {
            
        }

        /// <summary>
        /// Overrides base method to set on any properties/events/collections that we have defined.
        /// </summary>
        /// <returns>Returns the first object that it finds with the corresponding id.</returns>        
        public override object FindByName(string name)
        {
            // This has no children of its own, so lookups resolve only through the base.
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
            // Everything written comes from the base, so ContainerSize and State are handled
            // there.
            base.SerializeCore(ser);
        }
        /// <summary>
        /// Returns the properties of this class as a dictionary of values.
        /// </summary>
        /// <param name="control">The BaseRendererControl through which we are producing the event args.</param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.ToEventJson(control, args);
        }
        /// <summary>
        /// Fills the properties and events of this class from an evnet args hash.
        /// </summary>
        /// <param name="control">The BaseRendererControl through which we are firing the event.</param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.FromEventJson(control, args);

            // Nothing is read between setting and clearing the flag; the base call has already
            // filled the inherited properties.
            SuppressParentNotify = true;

            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }

}
