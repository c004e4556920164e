using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Dynamic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Emitted after the dropdown list part of the {ComboComponent} is closed.
    /// </summary>
    public class IgbOnClosedEventArgs : BaseRendererElement
    {
        override public string Type
        {
            get
            {
                return "OnClosedEventArgs";
            }
        }
        public IgbOnClosedEventArgs() : base()
        {
        }
        /// <summary>
        /// Defers to the base only, because these arguments add no named children.
        /// </summary>
        override public object FindByName(string name)
        {
            // call base implementation
            object baseResult = base.FindByName(name);
            if (baseResult != null)
                return baseResult;

            object propResult = null;
            if (propResult != null)
                return propResult;

            return null;
        }
        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
       }
        
        /// <summary>
        /// No fields of its own, so the event payload is exactly the base payload.
        /// </summary>
        protected internal override void ToEventJson (BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
        }
        
        protected internal override void FromEventJson (BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            // Nothing runs between these two lines, because this type reads no keys of its own.
            SuppressParentNotify = true;
            SuppressParentNotify = false;
       }
    }

}
