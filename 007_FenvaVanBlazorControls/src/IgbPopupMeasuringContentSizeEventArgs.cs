using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Arguments for the Measuring Content Size event.
    /// </summary>
    public class IgbPopupMeasuringContentSizeEventArgs : BaseRendererElement
    {

        /// <summary>
        /// The type of the class.
        /// </summary>
        /// <returns>
        /// The type of the class.
        /// </returns>
        public override string Type => "PopupMeasuringContentSizeEventArgs";
        

        /// <summary>
        /// This type declares no properties of its own, so serialization and event JSON come
        /// entirely from the base.
        /// </summary>
        public IgbPopupMeasuringContentSizeEventArgs() : base()
        {
        }

        /// <summary>
        /// Retrieves a component by its name.
        /// </summary>
        /// <param name="name">The name of the researched component.</param>
        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null)
                return item;
            switch(name) {
            }

            return null;
        }

        /// <summary>
        /// Nothing is added beyond what the base writes.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

        }

        /// <summary>
        /// The event payload holds only the base fields.
        /// </summary>
        internal protected override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);

        }

        internal protected override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            SuppressParentNotify = false;

        }
    }
}
