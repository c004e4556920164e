using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Declares no properties of its own. It supplies a renderer type name and passes FindByName
    /// and SerializeCore straight through to IgbGeographicMapSeriesHost.
    /// </summary>
    public class IgbGeographicXYTriangulatingSeriesBase : IgbGeographicMapSeriesHost
    {

        public override string Type
        {
            get
            {
                return "GeographicXYTriangulatingSeriesBase";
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

        public IgbGeographicXYTriangulatingSeriesBase() : base()
        {
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }


    }
}
