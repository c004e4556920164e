using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{
    [DontObfuscate]
    public class WebInputBaseDescriptionModule
    {
        /// <summary>
        /// The body is empty, so calling this registers nothing for the input base type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
        }
    }

}
