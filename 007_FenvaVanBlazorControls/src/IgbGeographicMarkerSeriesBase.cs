using System.Collections.Concurrent;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the base type of the IgbGeographicMarkerSeries class, from which all implementations of the map marker series shall derive for a GeographicMap.
    /// </summary>

    public class IgbGeographicMarkerSeriesBase : IgbGeographicMarkerSeries
    {
        #region Type Property

        /// <summary>
        /// Separate renderer type name. Every property is inherited from IgbGeographicMarkerSeries
        /// unchanged.
        /// </summary>
        public override string Type => "GeographicMarkerSeriesBase";
        #endregion
        #region Constructor

        public IgbGeographicMarkerSeriesBase() : base()
        {

        }
        #endregion
        #region Tag handlers

        /// <summary>
        /// Adds no named children, so lookup resolves entirely in the base classes.
        /// </summary>
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null) return baseResult;
            object result = null;
            if (result != null) return result;
            return null;
        }
        #endregion
        #region Serialization

        /// <summary>
        /// Contributes no properties of its own, so the payload is exactly the inherited one.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        #endregion
    }
}
