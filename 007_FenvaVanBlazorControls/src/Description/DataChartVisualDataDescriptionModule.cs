using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontObfuscate]
    public class DataChartVisualDataDescriptionModule
    {
        /// <summary>
        /// Registers nothing, so calling it leaves the context unchanged.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}
