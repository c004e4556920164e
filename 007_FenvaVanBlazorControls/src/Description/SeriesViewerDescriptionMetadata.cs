using System;
using System.Collections.Generic;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the table of settable properties and event refs for the "SeriesViewer" type name and
    /// registers it with a context. It also registers the event data types that those events carry.
    /// </summary>
    public class SeriesViewerDescriptionMetadata
    {
        /// <summary>
        /// The table is built once per process and shared by every context. Later calls reuse it
        /// rather than refilling it.
        /// </summary>
        static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// Runs last in FillMetadata, so any key set here replaces an earlier entry with the same
        /// key. In the parenthesised prefix, each comma-separated item is a tag and a name,
        /// sometimes with a "/Transform" suffix. The type follows the closing parenthesis.
        /// </summary>
        static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["Background"] = @"(wf:BackColor/ColorTransform)Brush";
            metadata["TitleFontFamily"] = @"(w:TitleFontFamily/FontFamilyTransform,xam:TitleFontFamily,wf:TitleFontFamily,web:TitleTextStyle/FontFamilyTransform)String";
            metadata["TitleFontSize"] = @"(w:TitleFontSize,xam:TitleFontSize,wf:TitleFontSize,web:TitleTextStyle/FontSizeTransform)Number:double";
            metadata["TitleFontStyle"] = @"(w:TitleFontStyle/FontStyleTransform,xam:TitleTextStyle/FontStyleTransform,wf:TitleTextStyle/FontStyleTransform,web:TitleTextStyle/FontStyleTransform)String";
            metadata["TitleFontWeight"] = @"(w:TitleFontWeight/FontWeightTransform,xam:TitleTextStyle/FontWeightTransform,wf:TitleTextStyle/FontWeightTransform,web:TitleTextStyle/FontWeightTransform)String";
            metadata["SubtitleFontFamily"] = @"(w:SubtitleFontFamily/FontFamilyTransform,xam:SubtitleFontFamily,wf:SubtitleFontFamily,web:SubtitleTextStyle/FontFamilyTransform)String";
            metadata["SubtitleFontSize"] = @"(w:SubtitleFontSize,xam:SubtitleFontSize,wf:SubtitleFontSize,web:SubtitleTextStyle/FontSizeTransform)Number:double";
            metadata["SubtitleFontStyle"] = @"(w:SubtitleFontStyle/FontStyleTransform,xam:SubtitleTextStyle/FontStyleTransform,wf:SubtitleTextStyle/FontStyleTransform,web:SubtitleTextStyle/FontStyleTransform)String";
            metadata["SubtitleFontWeight"] = @"(w:SubtitleFontWeight/FontWeightTransform,xam:SubtitleTextStyle/FontWeightTransform,wf:SubtitleTextStyle/FontWeightTransform,web:SubtitleTextStyle/FontWeightTransform)String";
            metadata["SynchronizeHorizontally"] = @"Boolean";
            metadata["SynchronizeVertically"] = @"Boolean";
        }

		/// <summary>
		/// Fills the shared table on first use. Then, for each context, the dependent event data
		/// types are registered only the first time this table is seen.
		/// </summary>
		static void EnsureMetadata(TypeDescriptionContext context)
		{
            // A null table means this is the first call in the process. Whichever context comes
            // first triggers the fill.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }



			// Returning here skips only the dependent registrations. Register still calls
			// context.Register afterwards, so registering twice on one context re-registers the
			// table but not the event data types.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			// Marking happens before the dependent registrations. If one of them leads back to
			// this type, the check above returns instead of repeating the work.
			context.MarkSeen(_metadata);
// These calls register the event data types behind the EventRef entries below, so the context can
// build them by type name.
PlotAreaMouseButtonEventArgsDescriptionMetadata.Register(context);
PlotAreaMouseEventArgsDescriptionMetadata.Register(context);
ChartCursorEventArgsDescriptionMetadata.Register(context);
DataChartMouseButtonEventArgsDescriptionMetadata.Register(context);
ChartMouseEventArgsDescriptionMetadata.Register(context);
SeriesViewerManipulationEventArgsDescriptionMetadata.Register(context);
RectChangedEventArgsDescriptionMetadata.Register(context);
SeriesViewerSelectedSeriesItemsChangedEventArgsDescriptionMetadata.Register(context);
RefreshCompletedEventArgsDescriptionMetadata.Register(context);
ImageCapturedEventArgsDescriptionMetadata.Register(context);
		}

        /// <summary>
        /// Internal so another metadata class can start from these entries and add its own. Entries
        /// are set by key, so a later write to the same key wins.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Series"] = @"Collection:Series:SeriesCollection:Series";
            metadata["Brushes"] = @"BrushCollection:string";
            metadata["Outlines"] = @"BrushCollection:string";
            metadata["MarkerBrushes"] = @"BrushCollection:string";
            metadata["MarkerOutlines"] = @"BrushCollection:string";
            // A key ending in "@names" holds the semicolon-separated value names for the
            // ExportedType entry with the same base key. Rename or remove both entries together.
            metadata["MarkerAutomaticBehavior"] = "ExportedType:string:MarkerAutomaticBehavior";
            metadata["MarkerAutomaticBehavior@names"] = @"CircleSmart;None;SmartIndexed;Indexed;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram";
            metadata["CrosshairPoint"] = "Point";
            // The text before "DataRef" lists the name used for the w and wf tags. "::object"
            // follows the type.
            metadata["LegendRef"] = @"(w:Legend,wf:Legend)DataRef::object";
            metadata["AnimateSeriesWhenAxisRangeChanges"] = "Boolean";
            metadata["SeriesValueLayerUseLegend"] = "Boolean";
            metadata["IsWindowSyncedToVisibleRange"] = "Boolean";
            metadata["ShouldSimulateHoverMoveCrosshairPoint"] = "Boolean";
            metadata["HighlightingMode"] = "ExportedType:string:SeriesHighlightingMode";
            metadata["HighlightingMode@names"] = @"Auto;None;BrightenSpecific;Brighten;FadeOthersSpecific;FadeOthers";
            metadata["SelectionMode"] = "ExportedType:string:SeriesSelectionMode";
            metadata["SelectionMode@names"] = @"Auto;None;Brighten;FadeOthers;GrayscaleOthers;FocusColorThickOutline;FocusColorOutline;SelectionColorThickOutline;SelectionColorOutline;FocusColorFill;SelectionColorFill;ThickOutline";
            metadata["SelectionBehavior"] = "ExportedType:string:SeriesSelectionBehavior";
            metadata["SelectionBehavior@names"] = @"Auto;PerDataItemMultiSelect;PerDataItemSingleSelect;PerSeriesAndDataItemMultiSelect;PerSeriesAndDataItemSingleSelect;PerSeriesAndDataItemGlobalSingleSelect;PerSeriesMultiSelect;PerSeriesSingleSelect";
            // FocusMode uses the same SeriesSelectionMode type as SelectionMode, so its name list
            // must stay identical to the one above.
            metadata["FocusMode"] = "ExportedType:string:SeriesSelectionMode";
            metadata["FocusMode@names"] = @"Auto;None;Brighten;FadeOthers;GrayscaleOthers;FocusColorThickOutline;FocusColorOutline;SelectionColorThickOutline;SelectionColorOutline;FocusColorFill;SelectionColorFill;ThickOutline";
            metadata["HorizontalViewScrollbarMode"] = "ExportedType:string:SeriesViewerScrollbarMode";
            metadata["HorizontalViewScrollbarMode@names"] = @"None;Fading;FadeToLine;Persistent";
            metadata["VerticalViewScrollbarMode"] = "ExportedType:string:SeriesViewerScrollbarMode";
            metadata["VerticalViewScrollbarMode@names"] = @"None;Fading;FadeToLine;Persistent";
            metadata["HorizontalViewScrollbarPosition"] = "ExportedType:string:SeriesViewerHorizontalScrollbarPosition";
            metadata["HorizontalViewScrollbarPosition@names"] = @"Auto;InsideBottom;InsideTop";
            metadata["VerticalViewScrollbarPosition"] = "ExportedType:string:SeriesViewerVerticalScrollbarPosition";
            metadata["VerticalViewScrollbarPosition@names"] = @"Auto;InsideLeft;InsideRight";
            metadata["HorizontalViewScrollbarFill"] = "Brush";
            metadata["HorizontalViewScrollbarOutline"] = "Brush";
            metadata["HorizontalViewScrollbarStrokeThickness"] = "Number:double";
            metadata["HorizontalViewScrollbarMaxOpacity"] = "Number:double";
            metadata["HorizontalViewScrollbarCornerRadius"] = "Number:double";
            metadata["HorizontalViewScrollbarHeight"] = "Number:double";
            metadata["HorizontalViewScrollbarInset"] = "Number:double";
            metadata["HorizontalViewScrollbarTrackStartInset"] = "Number:double";
            metadata["HorizontalViewScrollbarTrackEndInset"] = "Number:double";
            metadata["HorizontalViewScrollbarShouldAddAutoTrackInsets"] = "Boolean";
            metadata["VerticalViewScrollbarFill"] = "Brush";
            metadata["VerticalViewScrollbarOutline"] = "Brush";
            metadata["VerticalViewScrollbarStrokeThickness"] = "Number:double";
            metadata["VerticalViewScrollbarMaxOpacity"] = "Number:double";
            metadata["VerticalViewScrollbarCornerRadius"] = "Number:double";
            metadata["VerticalViewScrollbarWidth"] = "Number:double";
            metadata["VerticalViewScrollbarInset"] = "Number:double";
            metadata["VerticalViewScrollbarTrackStartInset"] = "Number:double";
            metadata["VerticalViewScrollbarTrackEndInset"] = "Number:double";
            metadata["VerticalViewScrollbarShouldAddAutoTrackInsets"] = "Boolean";
            metadata["HighlightingBehavior"] = "ExportedType:string:SeriesHighlightingBehavior";
            metadata["HighlightingBehavior@names"] = @"Auto;DirectlyOver;NearestItems;NearestItemsRetainMainShapes;NearestItemsAndSeries";
            metadata["LegendHighlightingMode"] = "ExportedType:string:LegendHighlightingMode";
            metadata["LegendHighlightingMode@names"] = @"Auto;None;MatchSeries";
            metadata["LegendItemBadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
            metadata["LegendItemBadgeShape@names"] = @"Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
            metadata["LegendItemBadgeMode"] = "ExportedType:string:LegendItemBadgeMode";
            metadata["LegendItemBadgeMode@names"] = @"Simplified;MatchSeries";
            metadata["EffectiveViewport"] = "Rect";
            metadata["WindowRect"] = "Rect";
            metadata["UseTiledZooming"] = "Boolean";
            metadata["PreferHigherResolutionTiles"] = "Boolean";
            metadata["ZoomTileCacheSize"] = "Number:int";
            metadata["HighlightingTransitionDuration"] = "Number:int";
            metadata["SelectionTransitionDuration"] = "Number:int";
            metadata["FocusTransitionDuration"] = "Number:int";
            metadata["ScrollbarsAnimationDuration"] = "Number:int";
            metadata["IsPagePanningAllowed"] = "Boolean";
            metadata["ContentHitTestMode"] = "ExportedType:string:ChartHitTestMode";
            metadata["ContentHitTestMode@names"] = @"Auto;Computational;ColorEncoded;Mixed;MixedFavoringComputational";
            // Shares ChartHitTestMode with ContentHitTestMode. Keep the two name lists the same.
            metadata["ActualContentHitTestMode"] = "ExportedType:string:ChartHitTestMode";
            metadata["ActualContentHitTestMode@names"] = @"Auto;Computational;ColorEncoded;Mixed;MixedFavoringComputational";
            metadata["IsSurfaceInteractionDisabled"] = "Boolean";
            metadata["WindowResponse"] = "ExportedType:string:WindowResponse";
            metadata["WindowResponse@names"] = @"Deferred;Immediate";
            metadata["WindowRectMinWidth"] = "Number:double";
            metadata["WindowRectMinHeight"] = "Number:double";
            metadata["ActualWindowRectMinWidth"] = "Number:double";
            metadata["ActualWindowRectMinHeight"] = "Number:double";
            metadata["WindowSizeMinWidth"] = "Number:double";
            metadata["WindowSizeMinHeight"] = "Number:double";
            metadata["SyncChannel"] = "String";
            metadata["CrosshairVisibility"] = "ExportedType:string:Visibility";
            metadata["CrosshairVisibility@names"] = @"Visible;Collapsed";
            metadata["HorizontalCrosshairBrush"] = "Brush";
            metadata["VerticalCrosshairBrush"] = "Brush";
            metadata["ZoomCoercionMode"] = "ExportedType:string:ZoomCoercionMode";
            metadata["ZoomCoercionMode@names"] = @"Auto;AxisConstrained;Unconstrained";
            metadata["PlotAreaBackground"] = "Brush";
            metadata["ShouldMatchZOrderToSeriesOrder"] = "Boolean";
            // DefaultInteraction, InteractionOverride and RightButtonDefaultInteraction share
            // InteractionState and one name list.
            metadata["DefaultInteraction"] = "ExportedType:string:InteractionState";
            metadata["DefaultInteraction@names"] = @"None;DragZoom;DragPan;DragSelect;Auto";
            metadata["InteractionOverride"] = "ExportedType:string:InteractionState";
            metadata["InteractionOverride@names"] = @"None;DragZoom;DragPan;DragSelect;Auto";
            metadata["RightButtonDefaultInteraction"] = "ExportedType:string:InteractionState";
            metadata["RightButtonDefaultInteraction@names"] = @"None;DragZoom;DragPan;DragSelect;Auto";
            // DragModifier, PanModifier and SelectionModifier share ModifierKeys and one name
            // list.
            metadata["DragModifier"] = "ExportedType:string:ModifierKeys";
            metadata["DragModifier@names"] = @"None;Alt;Control;Shift;Windows;Apple";
            metadata["PanModifier"] = "ExportedType:string:ModifierKeys";
            metadata["PanModifier@names"] = @"None;Alt;Control;Shift;Windows;Apple";
            metadata["SelectionModifier"] = "ExportedType:string:ModifierKeys";
            metadata["SelectionModifier@names"] = @"None;Alt;Control;Shift;Windows;Apple";
            metadata["PreviewRect"] = "Rect";
            metadata["HighlightedValuesDisplayMode"] = "ExportedType:string:SeriesHighlightedValuesDisplayMode";
            metadata["HighlightedValuesDisplayMode@names"] = @"Auto;Hidden;Overlay";
            metadata["SelectedSeriesItems"] = @"Collection:ChartSelection:ChartSelectedItemCollection:ChartSelection";
            metadata["FocusedSeriesItems"] = @"Collection:ChartSelection:ChartSelectedItemCollection:ChartSelection";
            metadata["WindowPositionHorizontal"] = "Number:double";
            metadata["WindowPositionVertical"] = "Number:double";
            metadata["SelectionBrush"] = "Brush";
            metadata["FocusBrush"] = "Brush";
            // Stored under ChartTitle. The prefix gives Title as the name for the w, xam and wf
            // tags.
            metadata["ChartTitle"] = @"(w:Title,xam:Title,wf:Title)String";
            metadata["TitleHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["TitleHorizontalAlignment@names"] = @"Left;Center;Right;Stretch";
            metadata["SubtitleHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["SubtitleHorizontalAlignment@names"] = @"Left;Center;Right;Stretch";
            metadata["TitleTextStyle"] = "String";
            metadata["SubtitleTextStyle"] = "String";
            metadata["TitleTextColor"] = "Brush";
            metadata["SubtitleTextColor"] = "Brush";
            metadata["TitleTopMargin"] = "Number:double";
            metadata["TitleLeftMargin"] = "Number:double";
            metadata["TitleRightMargin"] = "Number:double";
            metadata["TitleBottomMargin"] = "Number:double";
            metadata["SubtitleTopMargin"] = "Number:double";
            metadata["SubtitleLeftMargin"] = "Number:double";
            metadata["SubtitleRightMargin"] = "Number:double";
            metadata["SubtitleBottomMargin"] = "Number:double";
            metadata["Subtitle"] = "String";
            metadata["TopMargin"] = "Number:double";
            metadata["LeftMargin"] = "Number:double";
            metadata["RightMargin"] = "Number:double";
            metadata["BottomMargin"] = "Number:double";
            metadata["AutoMarginWidth"] = "Number:double";
            metadata["AutoMarginHeight"] = "Number:double";
            metadata["IsAntiAliasingEnabledDuringInteraction"] = "Boolean";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["InteractionPixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            metadata["ActualInteractionPixelScalingRatio"] = "Number:double";
            metadata["ShouldPanOnMaximumZoom"] = "Boolean";
            metadata["ActualWindowRect"] = "Rect";
            metadata["ActualWindowPositionHorizontal"] = "Number:double";
            metadata["ActualWindowPositionVertical"] = "Number:double";
            // Each EventRef key ends in "Ref", and the text after "EventRef::" is the key without
            // that suffix, starting lower-case. For example, PlotAreaClickedRef maps to
            // plotAreaClicked.
            metadata["PlotAreaMouseLeftButtonDownRef"] = "EventRef::plotAreaMouseLeftButtonDown";
            metadata["PlotAreaMouseLeftButtonUpRef"] = "EventRef::plotAreaMouseLeftButtonUp";
            metadata["PlotAreaClickedRef"] = "EventRef::plotAreaClicked";
            metadata["PlotAreaMouseEnterRef"] = "EventRef::plotAreaMouseEnter";
            metadata["PlotAreaMouseLeaveRef"] = "EventRef::plotAreaMouseLeave";
            metadata["PlotAreaMouseOverRef"] = "EventRef::plotAreaMouseOver";
            metadata["SeriesCursorMouseMoveRef"] = "EventRef::seriesCursorMouseMove";
            metadata["SeriesMouseLeftButtonDownRef"] = "EventRef::seriesMouseLeftButtonDown";
            metadata["SeriesMouseLeftButtonUpRef"] = "EventRef::seriesMouseLeftButtonUp";
            metadata["SeriesClickRef"] = "EventRef::seriesClick";
            metadata["SeriesMouseMoveRef"] = "EventRef::seriesMouseMove";
            metadata["SeriesMouseEnterRef"] = "EventRef::seriesMouseEnter";
            metadata["SeriesMouseLeaveRef"] = "EventRef::seriesMouseLeave";
            metadata["ViewerManipulationStartingRef"] = "EventRef::viewerManipulationStarting";
            metadata["ViewerManipulationEndingRef"] = "EventRef::viewerManipulationEnding";
            metadata["WindowRectChangedRef"] = "EventRef::windowRectChanged";
            metadata["SizeChangedRef"] = "EventRef::sizeChanged";
            metadata["ActualWindowRectChangedRef"] = "EventRef::actualWindowRectChanged";
            metadata["GridAreaRectChangedRef"] = "EventRef::gridAreaRectChanged";
            metadata["SelectedSeriesItemsChangedRef"] = "EventRef::selectedSeriesItemsChanged";
            metadata["FocusedSeriesItemsChangedRef"] = "EventRef::focusedSeriesItemsChanged";
            metadata["RefreshCompletedRef"] = "EventRef::refreshCompleted";
            metadata["ImageCapturedRef"] = "EventRef::imageCaptured";
            // Kept as the final step so its entries override any same-named key set above.
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// Registers only the metadata under "SeriesViewer". Unlike the event data metadata
        /// classes, no description constructor is registered here.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Reached even when EnsureMetadata returned early for an already-seen context.
            context.Register("SeriesViewer", _metadata);
        }
    }
}
