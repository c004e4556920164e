using System;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Payload type with no fields of its own. Every override here only forwards to the base
    /// element, so it carries only what the base element holds.
    /// </summary>
    public  class IgbResponsiveStateEnteringEventArgs: BaseRendererElement
    {
        public override string Type
        {
            // This string is the type name sent for this payload. It is the class name without the
            // prefix, so renaming the class does not change it.
            get { return "ResponsiveStateEnteringEventArgs"; }
        }
        public IgbResponsiveStateEnteringEventArgs()
        {
        }
        /// <summary>
        /// Lookup searches only the base element, because this type holds no named children.
        /// </summary>
        public override object FindByName(string name)
        {
            var res = base.FindByName(name);
            if(res != null)
                return res;

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            // SuppressParentNotify is set and cleared with no reads in between. Any field read
            // added later belongs between the two assignments.
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
    }
}
