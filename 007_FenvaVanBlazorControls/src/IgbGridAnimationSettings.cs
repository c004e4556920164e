using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Declares no properties. It supplies the renderer type name, and SerializeCore adds nothing
    /// beyond the base.
    /// </summary>
    public class IgbGridAnimationSettings : BaseRendererElement
    {








        public override string Type
        {
            get
            {
                return "GridAnimationSettings";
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

        public IgbGridAnimationSettings() : base()
        {
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }


    }
}
