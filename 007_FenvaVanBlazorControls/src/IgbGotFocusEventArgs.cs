using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Adds no fields. Everything it carries comes from BaseRendererElement, and its own role is
    /// the renderer type name.
    /// </summary>
    public class IgbGotFocusEventArgs : BaseRendererElement
    {




        public override string Type
        {
            get
            {
                return "GotFocusEventArgs";
            }
        }

        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null)
            {
                return c;
            }

            object res = null;

            if (res != null)
                return res;
            return null;

        }

        public IgbGotFocusEventArgs() : base()
        {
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
            // The flag is raised and lowered with nothing in between, so incoming data is handled
            // only by the base conversion.
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
    }
}
