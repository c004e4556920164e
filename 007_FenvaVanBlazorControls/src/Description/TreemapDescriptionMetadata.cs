using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using ComponentModel = System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the name-to-type table for the "Treemap" description and registers it, with its
    /// constructor, on a TypeDescriptionContext. Each value is a type tag such as "String", "Brush"
    /// or "Number:double". An optional leading parenthesised list gives aliases per prefix, each
    /// written as prefix:Target or prefix:Target/TransformName.
    /// </summary>
    public  class TreemapDescriptionMetadata
    {
        /// <summary>
        /// Filled once, on first use, and then the same instance is passed to every context that
        /// registers this type.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// Called at the end of FillMetadata, so a key set here replaces any earlier entry with the
        /// same name, because the dictionary indexer overwrites.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamTreemap";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }
        
        /// <summary>
        /// The table is filled on the first call only. Later, a context whose HasMetadata reports
        /// this table returns early. Otherwise the table is marked seen and the two event-args
        /// types are registered.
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
            
            // Marking happens first. The two registrations below run only when the early return
            // above was not taken.
            context.MarkSeen(_metadata);
            // These event-args types are registered only from this branch. They are skipped
            // whenever the context already reports the Treemap table.
            TreemapNodeStylingEventArgsDescriptionMetadata.Register(context);
            TreemapNodePointerEventArgsDescriptionMetadata.Register(context);
        }
        
        /// <summary>
        /// Adds keys and never clears the dictionary passed in. On a duplicate key the later
        /// assignment wins.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ValueMemberPath"] = "String";
            metadata["RootTitle"] = "String";
            metadata["BreadcrumbSequence"] = "String";
            metadata["ParentIdMemberPath"] = "String";
            metadata["LabelMemberPath"] = "String";
            metadata["CustomValueMemberPath"] = "String";
            metadata["IdMemberPath"] = "String";
            // The two data-source entries carry an alias for every prefix, including j. Most plain
            // entries below have no alias list.
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,j:dataSource,wf:ItemsSource)DataRef::object";
            metadata["HighlightedDataSourceRef"] = "(w:HighlightedItemsSource,xam:HighlightedItemsSource,j:highlightedDataSource,wf:HighlightedItemsSource)DataRef::object";
            metadata["HighlightedValueMemberPath"] = "String";
            metadata["HighlightedValueOpacity"] = "Number:double";
            metadata["HighlightedValuesDisplayMode"] = "ExportedType:string:TreemapHighlightedValueDisplayMode";
            // An "@names" key lists the member names of the exported type on the line above,
            // separated by semicolons. These strings are the only record of those names in this
            // table, so they change together with the type.
            metadata["HighlightedValuesDisplayMode@names"] = "Auto;Overlay;Hidden";
            metadata["FillBrushes"] = "BrushCollection:string";
            // The item type and the collection type are both named here. The item type's own table
            // comes from TreemapNodeStyleMappingDescriptionModule.
            metadata["StyleMappings"] = "Collection:TreemapNodeStyleMapping:TreemapNodeStyleMappingCollection:TreemapNodeStyleMapping";
            metadata["FillScaleMode"] = "ExportedType:string:TreemapFillScaleMode";
            metadata["FillScaleMode@names"] = "Sum;GlobalSum;Value;GlobalValue";
            metadata["IsFillScaleLogarithmic"] = "Boolean";
            // The logarithm base is tagged int, while the minimum and maximum scale values are
            // double.
            metadata["FillScaleLogarithmBase"] = "Number:int";
            metadata["FillScaleMinimumValue"] = "Number:double";
            metadata["FillScaleMaximumValue"] = "Number:double";
            metadata["LabelVerticalFitMode"] = "ExportedType:string:TreemapLabelVerticalFitMode";
            metadata["LabelVerticalFitMode@names"] = "Auto;Show;Hide";
            metadata["LabelHorizontalFitMode"] = "ExportedType:string:TreemapLabelHorizontalFitMode";
            metadata["LabelHorizontalFitMode@names"] = "Auto;Ellipsis;Hide";
            metadata["OverlayHeaderHoverBackground"] = "Brush";
            metadata["HeaderHoverBackground"] = "Brush";
            metadata["HeaderBackground"] = "Brush";
            metadata["OverlayHeaderBackground"] = "Brush";
            metadata["HeaderTextColor"] = "Brush";
            metadata["HeaderDarkTextColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["DarkTextColor"] = "Brush";
            metadata["HeaderHoverTextColor"] = "Brush";
            metadata["HeaderHoverDarkTextColor"] = "Brush";
            // On the web prefix, all four font keys target textStyle, each through its own
            // transform, so four keys feed one client property. The header font keys do the same
            // with headerTextStyle.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["HeaderFontFamily"] = "(w:HeaderFontFamily/FontFamilyTransform,xam:HeaderFontFamily,wf:HeaderFontFamily,web:headerTextStyle/FontFamilyTransform)String";
            metadata["HeaderFontSize"] = "(w:HeaderFontSize,xam:HeaderFontSize,wf:HeaderFontSize,web:headerTextStyle/FontSizeTransform)Number:double";
            metadata["HeaderFontStyle"] = "(w:HeaderFontStyle/FontStyleTransform,xam:HeaderFontFamily/FontStyleTransform,wf:HeaderFontFamily/FontStyleTransform,web:headerTextStyle/FontStyleTransform)String";
            metadata["HeaderFontWeight"] = "(w:HeaderFontWeight/FontWeightTransform,xam:HeaderFontFamily/FontWeightTransform,wf:HeaderFontFamily/FontWeightTransform,web:headerTextStyle/FontWeightTransform)String";
            metadata["HeaderDisplayMode"] = "ExportedType:string:TreemapHeaderDisplayMode";
            metadata["HeaderDisplayMode@names"] = "Auto;Header;Overlay";
            metadata["HeaderLabelLeftMargin"] = "Number:double";
            metadata["HeaderLabelTopMargin"] = "Number:double";
            metadata["HeaderLabelRightMargin"] = "Number:double";
            metadata["HeaderLabelBottomMargin"] = "Number:double";
            metadata["OverlayHeaderLabelLeftMargin"] = "Number:double";
            metadata["OverlayHeaderLabelTopMargin"] = "Number:double";
            metadata["OverlayHeaderLabelRightMargin"] = "Number:double";
            metadata["OverlayHeaderLabelBottomMargin"] = "Number:double";
            metadata["LabelLeftMargin"] = "Number:double";
            metadata["LabelTopMargin"] = "Number:double";
            metadata["LabelRightMargin"] = "Number:double";
            metadata["LabelBottomMargin"] = "Number:double";
            metadata["ParentNodeLeftMargin"] = "Number:double";
            metadata["ParentNodeTopMargin"] = "Number:double";
            metadata["ParentNodeRightMargin"] = "Number:double";
            metadata["ParentNodeBottomMargin"] = "Number:double";
            metadata["ParentNodeLeftPadding"] = "Number:double";
            metadata["ParentNodeTopPadding"] = "Number:double";
            metadata["ParentNodeRightPadding"] = "Number:double";
            metadata["ParentNodeBottomPadding"] = "Number:double";
            metadata["LabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["LabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
            metadata["LabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
            metadata["LabelVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";
            metadata["HeaderHeight"] = "Number:double";
            metadata["Outline"] = "Brush";
            metadata["StrokeThickness"] = "Number:double";
            metadata["NodeOpacity"] = "Number:double";
            metadata["LayoutOrientation"] = "ExportedType:string:TreemapOrientation";
            metadata["LayoutOrientation@names"] = "Horizontal;Vertical";
            metadata["LayoutType"] = "ExportedType:string:TreemapLayoutType";
            metadata["LayoutType@names"] = "Squarified;SliceAndDice;Stripped";
            metadata["MinimumDisplaySize"] = "Number:double";
            metadata["TransitionDuration"] = "Number:int";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            metadata["InteractionPixelScalingRatio"] = "Number:double";
            metadata["ActualInteractionPixelScalingRatio"] = "Number:double";
            metadata["HighlightingTransitionDuration"] = "Number:int";
            metadata["HighlightingMode"] = "ExportedType:string:TreemapHighlightingMode";
            metadata["HighlightingMode@names"] = "Auto;None;Brighten;FadeOthers";
            // Uses the same exported type and name list as HighlightingMode. Keep both lists
            // identical.
            metadata["ActualHighlightingMode"] = "ExportedType:string:TreemapHighlightingMode";
            metadata["ActualHighlightingMode@names"] = "Auto;None;Brighten;FadeOthers";
            metadata["HighlightingFadeOpacity"] = "Number:double";
            metadata["FocusItemRef"] = "(w:FocusItem,wf:FocusItem)DataRef";
            // The text after the double colon is the client event name that each Ref key is paired
            // with.
            metadata["NodeStylingRef"] = "EventRef::nodeStyling";
            metadata["NodeRenderStylingRef"] = "EventRef::nodeRenderStyling";
            metadata["NodePointerOverRef"] = "EventRef::nodePointerOver";
            metadata["NodePointerEnterRef"] = "EventRef::nodePointerEnter";
            metadata["NodePointerLeaveRef"] = "EventRef::nodePointerLeave";
            metadata["NodePointerPressedRef"] = "EventRef::nodePointerPressed";
            metadata["NodePointerReleasedRef"] = "EventRef::nodePointerReleased";
            // Must stay last so that its entries take precedence over any same-named key above.
            RegisterOtherMetadata(metadata);
        }
        
        /// <summary>
        /// EnsureMetadata must run first. It creates _metadata, which is still null on the first
        /// call and is passed to context.Register below.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and the table are both registered under "Treemap". The two strings
            // must match.
            context.RegisterDescriptionConstructor("Treemap", () =>
            {
                return new TreemapDescription();
            });
            context.Register("Treemap", _metadata);
        }
    }
}
