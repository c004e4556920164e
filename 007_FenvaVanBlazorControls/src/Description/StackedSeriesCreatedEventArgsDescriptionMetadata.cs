using System.Collections.Generic;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Property table for the stacked-series-created event arguments. It stands alone, with no base
    /// table.
    /// </summary>
    public class StackedSeriesCreatedEventArgsDescriptionMetadata {
        private static Dictionary<string, string> _metadata;

        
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

            // MarkerStyle is typed ExportedType:Style, so the style description is registered
            // whenever this table is first seen.
            StyleDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["Brush"] = @"Brush";
            metadata["LegendItemTemplateRef"] = @"(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
            metadata["LegendItemBadgeTemplateRef"] = @"(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
            metadata["LegendItemVisibility"] = @"ExportedType:string:Visibility";
            metadata["LegendItemVisibility@names"] = @"Visible;Collapsed";
            metadata["Outline"] = @"Brush";
            metadata["DashArray"] = @"DoubleCollection:double";
            metadata["Thickness"] = @"Number:double";
            metadata["TitleRef"] = @"(w:Title,wf:Title)DataRef";
            metadata["TransitionDuration"] = @"Number:int";
            metadata["TransitionEasingFunctionRef"] = @"(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";
            metadata["MarkerBrush"] = @"Brush";
            metadata["MarkerOutline"] = @"Brush";
            metadata["MarkerStyle"] = @"ExportedType:Style";
            metadata["MarkerTemplateRef"] = @"(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
            metadata["MarkerType"] = @"ExportedType:string:MarkerType";
            // This is the same 14-name list as the fragment table's MarkerType entries, and it is
            // a separate copy.
            metadata["MarkerType@names"] = @"Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
            metadata["MarkerThickness"] = @"Number:double";
            metadata["LineCap"] = @"ExportedType:string:PenLineCap";
            metadata["LineCap@names"] = @"Flat;Square;Round;Triangle";
        }

        /// <summary>
        /// Registers the factory and the table under one name, so the arguments can be created by
        /// name.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("StackedSeriesCreatedEventArgs", () => new StackedSeriesCreatedEventArgsDescription());
            context.Register("StackedSeriesCreatedEventArgs", _metadata);
        }
    }
}
