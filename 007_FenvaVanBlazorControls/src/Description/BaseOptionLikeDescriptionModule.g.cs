#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    using System.ComponentModel;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using Microsoft.Extensions.Logging;
    using System.Threading.Channels;
    using Microsoft.Extensions.DependencyInjection;
    using FenvaVan.Blazor.Controls;
    
    [DontObfuscate]
    public class WebBaseOptionLikeDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}
#pragma warning restore 1591
