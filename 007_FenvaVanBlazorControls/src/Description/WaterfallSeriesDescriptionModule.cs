using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
[DontObfuscate]
public class WaterfallSeriesDescriptionModule
{
    /// <summary>
    /// Entry point for the waterfall series; delegates to its metadata registration.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
        WaterfallSeriesDescriptionMetadata.Register(context);
    }
}}
