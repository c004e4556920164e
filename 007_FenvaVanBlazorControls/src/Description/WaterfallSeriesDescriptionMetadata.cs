using System.Text.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
#pragma warning disable
public class WaterfallSeriesDescriptionMetadata
{
    private static Dictionary<string, string> _metadata;

    /// <summary>
    /// Built once and shared by all contexts. HasMetadata makes later calls for the same context
    /// return early.
    /// </summary>
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new Dictionary<string, string>();
            FillMetadata(_metadata);
        }

        if (context.HasMetadata(_metadata))
        {
            return;
        }
        context.MarkSeen(_metadata);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        // Base entries go in first, so a same-named key set below overrides the inherited one.
        HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
        metadata["NegativeBrush"] = "Brush";
        metadata["RadiusX"] = "Number:double";
        metadata["RadiusY"] = "Number:double";
        metadata["NegativeOutline"] = "Brush";
    }

    public static void Register(TypeDescriptionContext context)
    {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("WaterfallSeries", () => new WaterfallSeriesDescription());
        context.Register("WaterfallSeries", _metadata);
    }
}
}
