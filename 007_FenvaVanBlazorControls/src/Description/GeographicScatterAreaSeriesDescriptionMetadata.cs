using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    public class GeographicScatterAreaSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) { return; }
                context.MarkSeen(_metadata);
                // One ColorScale registration serves both ColorScale and ActualColorScale, and the
                // event args entry backs TriangulationStatusChangedRef. Both run only when the
                // context does not yet report this dictionary.
                ColorScaleDescriptionMetadata.Register(context);
                TriangulationStatusEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Triangulating series entries come first. A key below with the same name replaces the
            // inherited one.
            GeographicXYTriangulatingSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["ColorMemberPath"] = @"String";
            metadata["ColorScale"] = @"ExportedType:ColorScale";
            metadata["ActualColorScale"] = @"ExportedType:ColorScale";
            metadata["TriangulationStatusChangedRef"] = @"EventRef::triangulationStatusChanged";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GeographicScatterAreaSeries", () => new GeographicScatterAreaSeriesDescription() );
            context.Register("GeographicScatterAreaSeries", _metadata);
        }
    }
}
