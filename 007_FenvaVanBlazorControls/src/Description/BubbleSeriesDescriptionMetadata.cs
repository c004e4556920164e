using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// Builds one shared metadata table for the bubble series and registers it, with a constructor,
    /// into each type description context.
    /// </summary>
    public class BubbleSeriesDescriptionMetadata {
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// The table is filled only once for the class. The HasMetadata and MarkSeen pair then
        /// keeps the scale types from being registered twice in the same context.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // This type is marked before the size and brush scale metadata is registered, so it
            // already counts as seen while they register.
            context.MarkSeen(_metadata);

            SizeScaleDescriptionMetadata.Register(context);
            BrushScaleDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // Scatter base entries go in first, so a bubble entry with the same key replaces the
            // base one.
            ScatterBaseDescriptionMetadata.FillMetadata(metadata);
            
            metadata["RadiusMemberPath"] = "String";
            metadata["RadiusScale"] = "ExportedType:SizeScale";
            metadata["RadiusScale@mustSetInCode"] = "WebComponents;Blazor;React;Angular";
            metadata["LabelMemberPath"] = "String";
            metadata["FillMemberPath"] = "String";
            metadata["FillScale"] = "ExportedType:BrushScale";
            metadata["FillScale@mustSetInCode"] = "WebComponents;Blazor;React;Angular";
            metadata["FillScaleUseGlobalValues"] = "Boolean";
            metadata["MarkerOutlineUsesFillScale"] = "Boolean";
            metadata["MarkerOutlineBrightness"] = "Number:double";
            metadata["MarkerBrushBrightness"] = "Number:double";
            metadata["RadiusScaleUseGlobalValues"] = "Boolean";
            metadata["RadiusMemberAsLegendLabel"] = "String";
            metadata["FillMemberAsLegendLabel"] = "String";
            metadata["RadiusMemberAsLegendUnit"] = "String";
            metadata["FillMemberAsLegendUnit"] = "String";
        }

        /// <summary>
        /// EnsureMetadata must run first. It fills _metadata, which is still null for the first
        /// caller until then.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("BubbleSeries", () => new BubbleSeriesDescription() );

            context.Register("BubbleSeries", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class BubbleSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            BubbleSeriesDescriptionMetadata.Register(context);
        }
    }
}
