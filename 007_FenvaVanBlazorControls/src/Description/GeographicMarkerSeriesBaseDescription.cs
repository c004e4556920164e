using System;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Encodings.Web;
using System.Text.Encodings.Web;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Adds no members; only Type differs from GeographicMarkerSeriesDescription.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class GeographicMarkerSeriesBaseDescription : GeographicMarkerSeriesDescription
    {
        public override string @Type { get { return "GeographicMarkerSeriesBase"; }  }
        
    }
}
