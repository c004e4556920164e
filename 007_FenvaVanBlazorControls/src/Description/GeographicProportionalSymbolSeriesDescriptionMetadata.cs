using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The dictionary is filled on first use and kept in a static field. Per-context registration
    /// runs only while the context does not report it.
    /// </summary>
    public class GeographicProportionalSymbolSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Registers the scale and event args types used by the properties below, after
            // MarkSeen. A new property of another description type needs its metadata added to
            // this list.
            if (context.HasMetadata(_metadata)) { return; }
                context.MarkSeen(_metadata);
                SizeScaleDescriptionMetadata.Register(context);
                BrushScaleDescriptionMetadata.Register(context);
                AssigningScatterStyleEventArgsDescriptionMetadata.Register(context);
                AssigningScatterMarkerStyleEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Starts from the marker series entries, mirroring the class's direct base.
            GeographicMarkerSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["LatitudeMemberPath"] = @"String";
            metadata["LongitudeMemberPath"] = @"String";
            metadata["RadiusMemberPath"] = @"String";
            metadata["RadiusScale"] = @"ExportedType:SizeScale";
            metadata["LabelMemberPath"] = @"String";
            metadata["FillMemberPath"] = @"String";
            metadata["FillScale"] = @"ExportedType:BrushScale";
            metadata["FillScaleUseGlobalValues"] = @"Boolean";
            metadata["MarkerOutlineUsesFillScale"] = @"Boolean";
            metadata["MarkerOutlineBrightness"] = @"Number:double";
            metadata["MarkerBrushBrightness"] = @"Number:double";
            metadata["RadiusScaleUseGlobalValues"] = @"Boolean";
            metadata["IsCustomScatterStyleAllowed"] = @"Boolean";
            metadata["IsCustomScatterMarkerStyleAllowed"] = @"Boolean";
            metadata["ItemSearchMode"] = @"ExportedType:string:ScatterItemSearchMode";
            // Seven names separated by semicolons. The property itself still takes any string.
            metadata["ItemSearchMode@names"] = @"Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;TopVisiblePoint;None";
            metadata["ItemSearchThreshold"] = @"Number:int";
            metadata["AssigningScatterStyleRef"] = @"EventRef::assigningScatterStyle";
            metadata["AssigningScatterMarkerStyleRef"] = @"EventRef::assigningScatterMarkerStyle";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The lambda creates a fresh description on each call.
            context.RegisterDescriptionConstructor("GeographicProportionalSymbolSeries", () => new GeographicProportionalSymbolSeriesDescription() );
            context.Register("GeographicProportionalSymbolSeries", _metadata);
        }
    }
}
