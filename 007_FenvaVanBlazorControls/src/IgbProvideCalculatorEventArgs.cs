using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event-argument wrapper with no properties of its own. Lookup, serialization and event JSON
    /// all pass straight to the base element.
    /// </summary>
    public class IgbProvideCalculatorEventArgs : BaseRendererElement
    {
        public override string Type
        {
            get
            {
                return "ProvideCalculatorEventArgs";
            }
        }

        public IgbProvideCalculatorEventArgs()
        {
        }

        /// <summary>
        /// Only names the base resolves are found; any other name yields null.
        /// </summary>
        public override object? FindByName(string name)
        {
            var baseValue = base.FindByName(name);
            if (baseValue != null)
                return baseValue;

            object? result = null;
            if (result != null)
                return result;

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

        /// <summary>
        /// Base fields are filled from args first; this class reads nothing further.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

     SuppressParentNotify = true;
     
     SuppressParentNotify = false;
        }
    }
}
