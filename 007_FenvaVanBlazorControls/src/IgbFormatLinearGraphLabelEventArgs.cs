namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Event arguments with no properties of their own. Every override defers to the base, so only
    /// inherited state crosses to and from the browser.
    /// </summary>
    public class IgbFormatLinearGraphLabelEventArgs : BaseRendererElement
    {
        public override string Type
        {
            get { return "FormatLinearGraphLabelEventArgs"; }
        }

        public IgbFormatLinearGraphLabelEventArgs()
            : base()
        {
        }

        public override object FindByName(string name)
        {
            return base.FindByName(name);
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
            base.FromEventJson(control, args);
            // No setters run between these two assignments, so the flag only ends up false.
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
    }
}
