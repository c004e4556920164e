using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
[DontObfuscate]
public class WebAccordionDescriptionModule
{
    /// <summary>
    /// Entry point for the accordion; delegates to its metadata registration.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
        WebAccordionDescriptionMetadata.Register(context);
    }
}}
