using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides description metadata for the ToolPanel component.
    /// </summary>
    public class ToolPanelDescriptionMetadata
    {
        /// <summary>
        /// Built once per process on first use and shared by every context. Each context only
        /// records whether it has seen this dictionary.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The dictionary is filled only on the first call. After that, each context passes through
        /// the rest of this method once. The context is marked before the event argument types are
        /// registered, so a later call on the same context returns early instead of registering
        /// them again.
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

            // Registers the event argument descriptions that the panel's events refer to. This
            // happens only on the first pass for a given context.
            FenvaVan.Blazor.Controls.Description.ToolPanelContentRefreshedEventArgsDescriptionMetadata.Register(context);
            FenvaVan.Blazor.Controls.Description.ToolCommandEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Each value is a kind string: Boolean, String, Brush, Number with int or double,
        /// Collection, EventRef, or ExportedType. An optional parenthesised prefix holds
        /// comma-separated key:name pairs, and a "/" inside a pair adds a transform name.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Property definitions for ToolPanelDescription
            metadata["Actions"] = "Collection:ToolAction:ToolActionCollection:ToolAction";
            metadata["ShowOnHover"] = "Boolean";
            metadata["ShowTooltipOnHover"] = "Boolean";
            metadata["DropdownClickBuffer"] = "Number:int";
            metadata["StopPropagation"] = "Boolean";
            // The four cell font entries all point their web key at one cellTextStyle entry, each
            // through its own transform. A change to any of the four reaches the same web value.
            metadata["CellFontFamily"] = "(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
            metadata["CellFontSize"] = "(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
            // For the xam and wf keys, style and weight are read through the CellFontFamily entry
            // with a transform rather than through a property of their own. The Subtitle and
            // GroupHeader entries below follow the same pattern.
            metadata["CellFontStyle"] = "(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
            metadata["CellFontWeight"] = "(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
            metadata["SubtitleFontFamily"] = "(w:SubtitleFontFamily/FontFamilyTransform,xam:SubtitleFontFamily,wf:SubtitleFontFamily,web:subtitleTextStyle/FontFamilyTransform)String";
            metadata["SubtitleFontSize"] = "(w:SubtitleFontSize,xam:SubtitleFontSize,wf:SubtitleFontSize,web:subtitleTextStyle/FontSizeTransform)Number:double";
            metadata["SubtitleFontStyle"] = "(w:SubtitleFontStyle/FontStyleTransform,xam:SubtitleFontFamily/FontStyleTransform,wf:SubtitleFontFamily/FontStyleTransform,web:subtitleTextStyle/FontStyleTransform)String";
            metadata["SubtitleFontWeight"] = "(w:SubtitleFontWeight/FontWeightTransform,xam:SubtitleFontFamily/FontWeightTransform,wf:SubtitleFontFamily/FontWeightTransform,web:subtitleTextStyle/FontWeightTransform)String";
            metadata["GroupHeaderFontFamily"] = "(w:GroupHeaderFontFamily/FontFamilyTransform,xam:GroupHeaderFontFamily,wf:GroupHeaderFontFamily,web:groupHeaderTextStyle/FontFamilyTransform)String";
            metadata["GroupHeaderFontSize"] = "(w:GroupHeaderFontSize,xam:GroupHeaderFontSize,wf:GroupHeaderFontSize,web:groupHeaderTextStyle/FontSizeTransform)Number:double";
            metadata["GroupHeaderFontStyle"] = "(w:GroupHeaderFontStyle/FontStyleTransform,xam:GroupHeaderFontFamily/FontStyleTransform,wf:GroupHeaderFontFamily/FontStyleTransform,web:groupHeaderTextStyle/FontStyleTransform)String";
            metadata["GroupHeaderFontWeight"] = "(w:GroupHeaderFontWeight/FontWeightTransform,xam:GroupHeaderFontFamily/FontWeightTransform,wf:GroupHeaderFontFamily/FontWeightTransform,web:groupHeaderTextStyle/FontWeightTransform)String";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // The "@names" key lists the allowed names for the ExportedType entry above it,
            // separated by semicolons. With seven names here, BaseTheme has seven allowed values.
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            // Density and ActualDensity share one exported type and one name list. Keep both lists
            // equal when a name is added or removed.
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["BackgroundColor"] = "Brush";
            // Each Actual key has the same kind as its partner without the prefix. Change both
            // entries of a pair together.
            metadata["ActualBackgroundColor"] = "Brush";
            metadata["SubmenuBackgroundColor"] = "Brush";
            metadata["ActualSubmenuBackgroundColor"] = "Brush";
            metadata["GroupHeaderBackgroundColor"] = "Brush";
            metadata["ActualGroupHeaderBackgroundColor"] = "Brush";
            metadata["SeparatorBackgroundColor"] = "Brush";
            metadata["ActualSeparatorBackgroundColor"] = "Brush";
            metadata["GroupHeaderSeparatorBackgroundColor"] = "Brush";
            metadata["ActualGroupHeaderSeparatorBackgroundColor"] = "Brush";
            metadata["HoverBackgroundColor"] = "Brush";
            metadata["ActualHoverBackgroundColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["ActualTextColor"] = "Brush";
            metadata["ActualSubtitleTextColor"] = "Brush";
            metadata["SubtitleTextColor"] = "Brush";
            metadata["DisabledTextColor"] = "Brush";
            metadata["ActualDisabledTextColor"] = "Brush";
            metadata["GroupHeaderTextColor"] = "Brush";
            metadata["ActualGroupHeaderTextColor"] = "Brush";
            metadata["GroupHeaderSubtitleTextColor"] = "Brush";
            metadata["ActualGroupHeaderSubtitleTextColor"] = "Brush";
            metadata["ToolTipTextColor"] = "Brush";
            metadata["ActualToolTipTextColor"] = "Brush";
            metadata["ToolTipBackgroundColor"] = "Brush";
            metadata["ActualToolTipBackgroundColor"] = "Brush";
            metadata["ToolTipCornerRadius"] = "Number:double";
            metadata["ActualToolTipCornerRadius"] = "Number:double";
            metadata["ToolTipElevation"] = "Number:double";
            metadata["ActualToolTipElevation"] = "Number:double";
            metadata["IconFill"] = "Brush";
            metadata["ActualIconFill"] = "Brush";
            metadata["IconStroke"] = "Brush";
            metadata["ActualIconStroke"] = "Brush";
            metadata["SeparatorVerticalPaddingLeft"] = "Number:double";
            metadata["ActualSeparatorVerticalPaddingLeft"] = "Number:double";
            metadata["SeparatorVerticalPaddingRight"] = "Number:double";
            metadata["ActualSeparatorVerticalPaddingRight"] = "Number:double";
            metadata["SeparatorVerticalPaddingTop"] = "Number:double";
            metadata["ActualSeparatorVerticalPaddingTop"] = "Number:double";
            metadata["SeparatorVerticalPaddingBottom"] = "Number:double";
            metadata["ActualSeparatorVerticalPaddingBottom"] = "Number:double";
            metadata["SeparatorHorizontalPaddingLeft"] = "Number:double";
            metadata["ActualSeparatorHorizontalPaddingLeft"] = "Number:double";
            metadata["SeparatorHorizontalPaddingRight"] = "Number:double";
            metadata["ActualSeparatorHorizontalPaddingRight"] = "Number:double";
            metadata["SeparatorHorizontalPaddingTop"] = "Number:double";
            metadata["ActualSeparatorHorizontalPaddingTop"] = "Number:double";
            metadata["SeparatorHorizontalPaddingBottom"] = "Number:double";
            metadata["ActualSeparatorHorizontalPaddingBottom"] = "Number:double";
            metadata["Orientation"] = "ExportedType:string:ToolPanelOrientation";
            metadata["Orientation@names"] = "Vertical;Horizontal;HorizontalWrapped";
            metadata["RowHeight"] = "Number:int";
            metadata["HighlightWidth"] = "Number:double";
            metadata["ActualHighlightWidth"] = "Number:double";
            metadata["HighlightRadius"] = "Number:double";
            metadata["ActualHighlightRadius"] = "Number:double";
            metadata["HighlightColor"] = "Brush";
            metadata["ActualHighlightColor"] = "Brush";
            metadata["MenuArrowStroke"] = "Brush";
            metadata["ActualMenuArrowStroke"] = "Brush";
            metadata["UncheckedBackgroundColor"] = "Brush";
            metadata["ActualUncheckedBackgroundColor"] = "Brush";
            metadata["CheckedBackgroundColor"] = "Brush";
            metadata["ActualCheckedBackgroundColor"] = "Brush";
            metadata["UncheckedBorderColor"] = "Brush";
            metadata["ActualUncheckedBorderColor"] = "Brush";
            metadata["CheckedBorderColor"] = "Brush";
            metadata["ActualCheckedBorderColor"] = "Brush";
            metadata["DropdownDelay"] = "Number:int";
            metadata["ActualDropdownDelay"] = "Number:int";
            metadata["ScrollbarStyle"] = "ExportedType:string:ScrollbarStyle";
            metadata["ScrollbarStyle@names"] = "Default;Fading;Thin;Hidden";
            metadata["ItemSpacing"] = "Number:double";
            metadata["NestedActionMode"] = "ExportedType:string:NestedActionMode";
            // NestedActionMode has a single allowed name.
            metadata["NestedActionMode@names"] = "Replace";
            // The segment between the two colons is empty. The last segment is the client event
            // name, which is case sensitive as written.
            metadata["ContentRefreshedRef"] = "EventRef::contentRefreshed";
            metadata["OnCommandRef"] = "EventRef::onCommand";
        }

        /// <summary>
        /// Only the dependent registrations in EnsureMetadata are skipped on a repeat call. The
        /// constructor and metadata below are registered again on every call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // This must run first: on the very first call _metadata is still null until
            // EnsureMetadata fills it.
            EnsureMetadata(context);
            // The name "ToolPanel" must be the same in both calls so that a description created by
            // name finds its metadata.
            context.RegisterDescriptionConstructor("ToolPanel", () => new ToolPanelDescription());
            context.Register("ToolPanel", _metadata);
        }
    }
}
