using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
[DontObfuscate]
public class WebActionStripDescriptionModule
{
    /// <summary>
    /// Entry point for the action strip; delegates to its metadata registration.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
        WebActionStripDescriptionMetadata.Register(context);
    }
}}
