using System.Collections.Generic;
using System;




using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Property table for StackedFragmentSeries. It is built once per process in a static
    /// dictionary and handed to every TypeDescriptionContext that registers it. Unlike the series
    /// tables, it is not filled from a base table.
    /// </summary>
    public class StackedFragmentSeriesDescriptionMetadata {
        private static Dictionary<string, string> _metadata;

        
        /// <summary>
        /// Builds the table on first use. The first time a given context sees the table, it also
        /// registers the types this table depends on.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The table is filled only once, and later contexts reuse the same instance, so its
            // contents must not depend on the context.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that has already seen this table skips registering dependencies. Register
            // still goes on to register the factory and table each time it is called.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // The table is marked before its dependencies are registered. If one of them leads
            // back here with the same context, the check above ends the chain instead of
            // recursing.
            context.MarkSeen(_metadata);

            // PropertyUpdatedRef below refers to this event-argument type, so it is registered
            // alongside the table.
            PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["DataSourceRef"] = @"(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["HighlightedDataSourceRef"] = @"(w:HighlightedItemsSource,xam:HighlightedItemsSource,wf:HighlightedItemsSource)DataRef::object";
            metadata["Brush"] = @"Brush";
            // Most settable properties are paired with an Actual entry of the same type. When a
            // type changes, change both entries.
            metadata["ActualBrush"] = @"Brush";
            metadata["DashArray"] = @"DoubleCollection:double";
            metadata["IsDropShadowEnabled"] = @"Boolean";
            metadata["ActualIsDropShadowEnabled"] = @"Boolean";
            metadata["ShadowBlur"] = @"Number:double";
            metadata["ActualShadowBlur"] = @"Number:double";
            metadata["ShadowColor"] = @"Color";
            metadata["ActualShadowColor"] = @"Color";
            metadata["UseSingleShadow"] = @"Boolean";
            metadata["ActualUseSingleShadow"] = @"Boolean";
            metadata["ShadowOffsetX"] = @"Number:double";
            metadata["ActualShadowOffsetX"] = @"Number:double";
            metadata["ShadowOffsetY"] = @"Number:double";
            metadata["ActualShadowOffsetY"] = @"Number:double";
            metadata["LineCap"] = @"ExportedType:string:PenLineCap";
            // The name lists of a property and its Actual pair are separate copies, not a shared
            // value, so they must be edited together.
            metadata["LineCap@names"] = @"Flat;Square;Round;Triangle";
            metadata["ActualLineCap"] = @"ExportedType:string:PenLineCap";
            metadata["ActualLineCap@names"] = @"Flat;Square;Round;Triangle";
            metadata["LegendItemBadgeTemplateRef"] = @"(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
            metadata["ActualLegendItemBadgeTemplateRef"] = @"(w:ActualLegendItemBadgeTemplate,wf:ActualLegendItemBadgeTemplate)DataRef::object";
            metadata["LegendItemTemplateRef"] = @"(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
            metadata["ActualLegendItemTemplateRef"] = @"(w:ActualLegendItemTemplate,wf:ActualLegendItemTemplate)DataRef::object";
            metadata["LegendItemVisibility"] = @"ExportedType:string:Visibility";
            metadata["LegendItemVisibility@names"] = @"Visible;Collapsed";
            metadata["ActualLegendItemVisibility"] = @"ExportedType:string:Visibility";
            metadata["ActualLegendItemVisibility@names"] = @"Visible;Collapsed";
            metadata["LegendItemBadgeShape"] = @"ExportedType:string:LegendItemBadgeShape";
            metadata["LegendItemBadgeShape@names"] = @"Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
            metadata["LegendItemBadgeMode"] = @"ExportedType:string:LegendItemBadgeMode";
            metadata["LegendItemBadgeMode@names"] = @"Simplified;MatchSeries";
            metadata["ActualLegendItemBadgeShape"] = @"ExportedType:string:LegendItemBadgeShape";
            metadata["ActualLegendItemBadgeShape@names"] = @"Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
            metadata["ActualLegendItemBadgeMode"] = @"ExportedType:string:LegendItemBadgeMode";
            metadata["ActualLegendItemBadgeMode@names"] = @"Simplified;MatchSeries";
            metadata["MarkerBrush"] = @"Brush";
            metadata["ActualMarkerBrush"] = @"Brush";
            metadata["MarkerOutline"] = @"Brush";
            metadata["ActualMarkerOutline"] = @"Brush";
            metadata["MarkerTemplateRef"] = @"(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
            metadata["ActualMarkerTemplateRef"] = @"(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
            metadata["MarkerType"] = @"ExportedType:string:MarkerType";
            metadata["MarkerType@names"] = @"Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
            metadata["ActualMarkerType"] = @"ExportedType:string:MarkerType";
            metadata["ActualMarkerType@names"] = @"Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
            metadata["MarkerFillMode"] = @"ExportedType:string:MarkerFillMode";
            metadata["MarkerFillMode@names"] = @"Auto;Normal;MatchMarkerOutline";
            metadata["ActualMarkerFillMode"] = @"ExportedType:string:MarkerFillMode";
            metadata["ActualMarkerFillMode@names"] = @"Auto;Normal;MatchMarkerOutline";
            metadata["MarkerOutlineMode"] = @"ExportedType:string:MarkerOutlineMode";
            metadata["MarkerOutlineMode@names"] = @"Auto;Normal;MatchMarkerBrush";
            metadata["ActualMarkerOutlineMode"] = @"ExportedType:string:MarkerOutlineMode";
            metadata["ActualMarkerOutlineMode@names"] = @"Auto;Normal;MatchMarkerBrush";
            metadata["Name"] = @"String";
            metadata["Opacity"] = @"Number:double";
            metadata["ActualOpacity"] = @"Number:double";
            metadata["Outline"] = @"Brush";
            metadata["ActualOutline"] = @"Brush";
            metadata["AreaFillOpacity"] = @"Number:double";
            metadata["ActualAreaFillOpacity"] = @"Number:double";
            metadata["MarkerFillOpacity"] = @"Number:double";
            metadata["ActualMarkerFillOpacity"] = @"Number:double";
            metadata["OutlineMode"] = @"ExportedType:string:SeriesOutlineMode";
            metadata["OutlineMode@names"] = @"Auto;Visible;Collapsed";
            metadata["ActualOutlineMode"] = @"ExportedType:string:SeriesOutlineMode";
            metadata["ActualOutlineMode@names"] = @"Auto;Visible;Collapsed";
            metadata["HighlightingFadeOpacity"] = @"Number:double";
            metadata["ActualHighlightingFadeOpacity"] = @"Number:double";
            metadata["ActualHighlightedValuesDisplayMode"] = @"ExportedType:string:SeriesHighlightedValuesDisplayMode";
            metadata["ActualHighlightedValuesDisplayMode@names"] = @"Auto;Hidden;Overlay";
            metadata["RadiusX"] = @"Number:double";
            metadata["ActualRadiusX"] = @"Number:double";
            metadata["ActualIsSplineShapePartOfRange"] = @"Boolean";
            metadata["IsSplineShapePartOfRange"] = @"Boolean";
            metadata["RadiusY"] = @"Number:double";
            metadata["ActualRadiusY"] = @"Number:double";
            metadata["Thickness"] = @"Number:double";
            metadata["ActualThickness"] = @"Number:double";
            metadata["MarkerThickness"] = @"Number:double";
            metadata["ActualMarkerThickness"] = @"Number:double";
            metadata["Title"] = @"Unknown";
            metadata["TransitionEasingFunctionRef"] = @"(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";
            // Transition durations are typed Number:int, while the other numeric entries are
            // Number:double.
            metadata["TransitionDuration"] = @"Number:int";
            metadata["TransitionInDuration"] = @"Number:int";
            metadata["TransitionInEasingFunctionRef"] = @"(w:TransitionInEasingFunction,wf:TransitionInEasingFunction)MethodRef";
            metadata["TransitionInMode"] = @"ExportedType:string:CategoryTransitionInMode";
            // TransitionInMode and ActualTransitionInMode each carry their own copy of this list
            // of 21 names.
            metadata["TransitionInMode@names"] = @"Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum;FromParent";
            metadata["IsTransitionInEnabled"] = @"Boolean";
            metadata["TransitionInSpeedType"] = @"ExportedType:string:TransitionInSpeedType";
            metadata["TransitionInSpeedType@names"] = @"Auto;Normal;ValueScaled;IndexScaled;Random";
            metadata["ActualIsTransitionInEnabled"] = @"Boolean";
            metadata["ActualTransitionInDuration"] = @"Number:int";
            metadata["ActualTransitionInMode"] = @"ExportedType:string:CategoryTransitionInMode";
            metadata["ActualTransitionInMode@names"] = @"Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum;FromParent";
            metadata["ActualTransitionInSpeedType"] = @"ExportedType:string:TransitionInSpeedType";
            metadata["ActualTransitionInSpeedType@names"] = @"Auto;Normal;ValueScaled;IndexScaled;Random";
            metadata["ActualTransitionInEasingFunctionRef"] = @"(w:ActualTransitionInEasingFunction,wf:ActualTransitionInEasingFunction)MethodRef";
            metadata["ActualTransitionEasingFunctionRef"] = @"(w:ActualTransitionEasingFunction,wf:ActualTransitionEasingFunction)MethodRef";
            metadata["ActualTransitionDuration"] = @"Number:int";
            metadata["ValueMemberPath"] = @"String";
            metadata["ValueMemberAsLegendLabel"] = @"String";
            metadata["ValueMemberAsLegendUnit"] = @"String";
            metadata["ActualValueMemberAsLegendLabel"] = @"String";
            metadata["ActualValueMemberAsLegendUnit"] = @"String";
            metadata["DataLegendGroup"] = @"String";
            metadata["HighlightedValuesDataLegendGroup"] = @"String";
            metadata["ActualDataLegendGroup"] = @"String";
            metadata["ActualHighlightedValuesDataLegendGroup"] = @"String";
            metadata["Visibility"] = @"ExportedType:string:Visibility";
            metadata["Visibility@names"] = @"Visible;Collapsed";
            metadata["ActualVisibility"] = @"ExportedType:string:Visibility";
            metadata["ActualVisibility@names"] = @"Visible;Collapsed";
            metadata["ParentOrLocalBrush"] = @"Brush";
            
            // Links this property to the propertyUpdated event, whose argument type EnsureMetadata
            // registers.
            metadata["PropertyUpdatedRef"] = @"EventRef::propertyUpdated";
        }

        /// <summary>
        /// Registers a factory, so the description can be created by name, and then the property
        /// table under that same name.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("StackedFragmentSeries", () => new StackedFragmentSeriesDescription());
            context.Register("StackedFragmentSeries", _metadata);
        }
    }

    /// <summary>
    /// Module entry point. It only delegates to the metadata class.
    /// </summary>
    [DontObfuscate]
    public class StackedFragmentSeriesDescriptionModule {
        public static void Register(TypeDescriptionContext context)
        {
            StackedFragmentSeriesDescriptionMetadata.Register(context);
        }
    }
}
