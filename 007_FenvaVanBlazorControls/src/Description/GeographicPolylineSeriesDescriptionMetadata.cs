using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    public class GeographicPolylineSeriesDescriptionMetadata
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
                // The styleShape event args type is registered alongside this series. This happens
                // only when the context does not yet report this dictionary.
                StyleShapeEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            GeographicShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ShapeStyleSelectorRef"] = @"(w:ShapeStyleSelector,wf:ShapeStyleSelector)DataRef::object";
            metadata["ShapeFill"] = @"(w:ShapeStyle.Fill,wf:ShapeFill)String";
            metadata["ShapeStroke"] = @"(w:ShapeStyle.Stroke,wf:ShapeStroke)String";
            metadata["ShapeStrokeThickness"] = @"(w:ShapeStyle.StrokeThickness,wf:ShapeStrokeThickness)Number:double";
            metadata["ShapeOpacity"] = @"(w:ShapeStyle.Opacity,wf:ShapeOpacity)Number:double";
            // The event name after "::" is the ClientName without its trailing "Ref".
            metadata["StyleShapeRef"] = @"EventRef::styleShape";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // This is a concrete type, so a constructor is registered and the series can be
            // created from its Type name.
            context.RegisterDescriptionConstructor("GeographicPolylineSeries", () => new GeographicPolylineSeriesDescription() );
            context.Register("GeographicPolylineSeries", _metadata);
        }
    }
}
