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
    /// GeographicProportionalSymbolSeriesDescription does not derive from this class. This class
    /// adds only its Type.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class GeographicProportionalSymbolSeriesBaseDescription : GeographicMarkerSeriesBaseDescription
    {
        public override string @Type { get { return "GeographicProportionalSymbolSeriesBase"; }  }
        
    }
}
