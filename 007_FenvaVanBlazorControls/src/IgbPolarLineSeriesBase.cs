using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The PolarLineSeriesBase series is used as an abstract base class for polar line series, which connect each item with line segments.
    /// </summary>
    public class IgbPolarLineSeriesBase : IgbPolarBase
    {
        /// <summary>
        /// An intermediate type that adds no properties of its own.
        /// </summary>
        public override string Type
        {
            get
            {
                return "PolarLineSeriesBase";
            }
        }
        public IgbPolarLineSeriesBase() : base() {}

        public override object FindByName(string name)
        {
            var fnd = base.FindByName(name);
            if (fnd != null)
            {
                return fnd;
            }

            return null;
        }

        /// <summary>
        /// Adds nothing, so serialization is exactly that of IgbPolarBase.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
