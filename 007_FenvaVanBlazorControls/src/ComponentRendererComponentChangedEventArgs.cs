using System.Text.Json.Serialization;
using System.Text.Json;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This follows the usual .NET event handler shape of a sender plus event args.
    /// </summary>
    public delegate void ComponentRendererComponentChangedEventHandler(object sender, ComponentRendererComponentChangedEventArgs args);
}
