using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Text.Json;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a legend size change. It has no properties of its own, so all payload
    /// handling falls to BaseRendererElement.
    /// </summary>
    public class IgbLegendSizeChangedEventArgs  : BaseRendererElement
    {
        public override string Type { get { return "LegendSizeChangedEventArgs"; } }

        public IgbLegendSizeChangedEventArgs () : base()
        {
        }

        public override object FindByName(string name)
        {
            object found = base.FindByName(name);
            if (found != null)
                return found;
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
            base.FromEventJson(control, args);
            // No properties are read between these two lines, so nothing is applied while
            // suppression is on.
            this.SuppressParentNotify = true;
            this.SuppressParentNotify = false;
        }
    }
}
