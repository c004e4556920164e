namespace FenvaVan.Blazor.Controls.Description
{
    using System.Dynamic;
    using System.ComponentModel;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Runtime.CompilerServices;

    [DontObfuscate]
    public class LineSeriesDescriptionModule
    {
        /// <summary>
        /// All line-series metadata, base entries included, comes from
        /// LineSeriesDescriptionMetadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            LineSeriesDescriptionMetadata.Register(context);
        }
    }
}
