using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Components;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Provides description metadata for the <see cref="InputGroup"/> class and its properties.
    /// </summary>
    public class InputGroupDescriptionMetadata
    {
        /// <summary>
        /// Built once per process on first use, then shared by every context. FillMetadata never
        /// removes entries.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Makes sure the shared dictionary exists and records it as seen in the given context. A
        /// second call with the same context does nothing more, because the early return skips
        /// MarkSeen.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {

            // Created and filled only on the first call. Later calls, even with other contexts,
            // reuse this same instance.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The same instance is handed to HasMetadata and MarkSeen, so a context tracks this
            // dictionary by instance, not by type name.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Reached only the first time this context sees the dictionary.
            context.MarkSeen(_metadata);
            InputGroupItemDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Writes one entry per described property, keyed by property name. The value is a type
        /// string for the description system. The indexer overwrites, so a key written twice keeps
        /// the later value, and a dictionary that already holds entries can be filled too.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // This key holds the qualified type name rather than a property, in the same "String:"
            // value form as the others.
            metadata["__qualifiedNameTS"] = "String:XInputGroup";
            // Enum-like properties use "ExportedType:string:<enum>". A matching "<key>@names"
            // entry lists the allowed names, separated by semicolons. Adding or renaming an enum
            // member means updating that list.
            metadata["DisplayType"] = "ExportedType:string:InputGroupDisplayType";
            // The four names match the LineType, BoxType, BorderType and SearchType prefixes of
            // the per-type groups below.
            metadata["DisplayType@names"] = "Line;Box;Border;Search";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            // Density and ActualDensity share the ControlDisplayDensity enum, so their @names
            // lists are kept identical.
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // Splitting on ';' gives seven names, from Default to RevealDark.
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            // Each Actual* entry mirrors a settable property further down with the same type
            // string. For example, ActualBorderColor and BorderColor are both "Brush".
            metadata["ActualBorderColor"] = "Brush";
            metadata["ActualFocusBorderColor"] = "Brush";
            metadata["ActualBorderWidth"] = "Number:double";
            metadata["ActualFocusBorderWidth"] = "Number:double";
            // The parenthesized prefix gives alternate names for this flat key under w and wf.
            // Under w it is ActualCornerRadius.BottomRight, a member of a composite value; under
            // wf it keeps the flat name. After the closing parenthesis comes the type string
            // itself, Number:double here.
            metadata["ActualCornerRadiusBottomRight"] = "(w:ActualCornerRadius.BottomRight,wf:ActualCornerRadiusBottomRight)Number:double";
            metadata["ActualCornerRadiusBottomLeft"] = "(w:ActualCornerRadius.BottomLeft,wf:ActualCornerRadiusBottomLeft)Number:double";
            metadata["ActualCornerRadiusTopLeft"] = "(w:ActualCornerRadius.TopLeft,wf:ActualCornerRadiusTopLeft)Number:double";
            metadata["ActualCornerRadiusTopRight"] = "(w:ActualCornerRadius.TopRight,wf:ActualCornerRadiusTopRight)Number:double";
            // Padding is split the same way: four flat keys, one per side, each naming a member of
            // ActualContentPadding under w.
            metadata["ActualContentPaddingBottom"] = "(w:ActualContentPadding.Bottom,wf:ActualContentPaddingBottom)Number:double";
            metadata["ActualContentPaddingLeft"] = "(w:ActualContentPadding.Left,wf:ActualContentPaddingLeft)Number:double";
            metadata["ActualContentPaddingRight"] = "(w:ActualContentPadding.Right,wf:ActualContentPaddingRight)Number:double";
            metadata["ActualContentPaddingTop"] = "(w:ActualContentPadding.Top,wf:ActualContentPaddingTop)Number:double";
            metadata["ActualUnderlineWidth"] = "Number:double";
            metadata["ActualUnderlineRippleWidth"] = "Number:double";
            metadata["ActualHoverUnderlineWidth"] = "Number:double";
            metadata["ActualUnderlineColor"] = "Brush";
            metadata["ActualUnderlineRippleColor"] = "Brush";
            metadata["ActualHoverUnderlineColor"] = "Brush";
            metadata["ActualFocusUnderlineColor"] = "Brush";
            metadata["ActualUnderlineOpacity"] = "Number:double";
            metadata["ActualHoverUnderlineOpacity"] = "Number:double";
            metadata["ActualFocusUnderlineOpacity"] = "Number:double";
            metadata["ActualFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["ActualUnderlineRippleOpacity"] = "Number:double";
            metadata["ActualBackgroundColor"] = "Brush";
            // Settable counterparts of the Actual* entries above, with the same type strings.
            metadata["BorderWidth"] = "Number:double";
            metadata["FocusBorderWidth"] = "Number:double";
            metadata["BorderColor"] = "Brush";
            metadata["CornerRadiusBottomRight"] = "(w:CornerRadius.BottomRight,wf:CornerRadiusBottomRight)Number:double";
            metadata["CornerRadiusBottomLeft"] = "(w:CornerRadius.BottomLeft,wf:CornerRadiusBottomLeft)Number:double";
            metadata["CornerRadiusTopLeft"] = "(w:CornerRadius.TopLeft,wf:CornerRadiusTopLeft)Number:double";
            metadata["CornerRadiusTopRight"] = "(w:CornerRadius.TopRight,wf:CornerRadiusTopRight)Number:double";
            metadata["ContentPaddingBottom"] = "(w:ContentPadding.Bottom,wf:ContentPaddingBottom)Number:double";
            metadata["ContentPaddingLeft"] = "(w:ContentPadding.Left,wf:ContentPaddingLeft)Number:double";
            metadata["ContentPaddingRight"] = "(w:ContentPadding.Right,wf:ContentPaddingRight)Number:double";
            metadata["ContentPaddingTop"] = "(w:ContentPadding.Top,wf:ContentPaddingTop)Number:double";
            metadata["UnderlineWidth"] = "Number:double";
            metadata["UnderlineRippleWidth"] = "Number:double";
            metadata["HoverUnderlineWidth"] = "Number:double";
            metadata["UnderlineColor"] = "Brush";
            metadata["UnderlineRippleColor"] = "Brush";
            metadata["HoverUnderlineColor"] = "Brush";
            metadata["FocusUnderlineColor"] = "Brush";
            metadata["UnderlineOpacity"] = "Number:double";
            metadata["HoverUnderlineOpacity"] = "Number:double";
            metadata["FocusUnderlineOpacity"] = "Number:double";
            metadata["FocusUnderlineRippleOpacity"] = "Number:double";
            metadata["UnderlineRippleOpacity"] = "Number:double";
            metadata["BackgroundColor"] = "Brush";
            // Each per-display-type group (LineType here, then BoxType, BorderType and SearchType)
            // has 25 entries. The suffixes and type strings are the same, only the prefix differs.
            // A suffix added to one group has no counterpart in the others unless it is added
            // there too.
            metadata["LineTypeBorderWidth"] = "Number:double";
            metadata["LineTypeFocusBorderWidth"] = "Number:double";
            metadata["LineTypeFocusBorderColor"] = "Brush";
            metadata["LineTypeBorderColor"] = "Brush";
            metadata["LineTypeCornerRadiusBottomRight"] = "(w:LineTypeCornerRadius.BottomRight,wf:LineTypeCornerRadiusBottomRight)Number:double";
            metadata["LineTypeCornerRadiusBottomLeft"] = "(w:LineTypeCornerRadius.BottomLeft,wf:LineTypeCornerRadiusBottomLeft)Number:double";
            metadata["LineTypeCornerRadiusTopLeft"] = "(w:LineTypeCornerRadius.TopLeft,wf:LineTypeCornerRadiusTopLeft)Number:double";
            metadata["LineTypeCornerRadiusTopRight"] = "(w:LineTypeCornerRadius.TopRight,wf:LineTypeCornerRadiusTopRight)Number:double";
            metadata["LineTypeContentPaddingBottom"] = "(w:LineTypeContentPadding.Bottom,wf:LineTypeContentPaddingBottom)Number:double";
            metadata["LineTypeContentPaddingLeft"] = "(w:LineTypeContentPadding.Left,wf:LineTypeContentPaddingLeft)Number:double";
            metadata["LineTypeContentPaddingRight"] = "(w:LineTypeContentPadding.Right,wf:LineTypeContentPaddingRight)Number:double";
            metadata["LineTypeContentPaddingTop"] = "(w:LineTypeContentPadding.Top,wf:LineTypeContentPaddingTop)Number:double";
            metadata["LineTypeUnderlineWidth"] = "Number:double";
            metadata["LineTypeUnderlineRippleWidth"] = "Number:double";
            metadata["LineTypeHoverUnderlineWidth"] = "Number:double";
            metadata["LineTypeUnderlineColor"] = "Brush";
            metadata["LineTypeUnderlineRippleColor"] = "Brush";
            metadata["LineTypeHoverUnderlineColor"] = "Brush";
            metadata["LineTypeFocusUnderlineColor"] = "Brush";
            metadata["LineTypeUnderlineOpacity"] = "Number:double";
            metadata["LineTypeHoverUnderlineOpacity"] = "Number:double";
            metadata["LineTypeFocusUnderlineOpacity"] = "Number:double";
            metadata["LineTypeFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["LineTypeUnderlineRippleOpacity"] = "Number:double";
            metadata["LineTypeBackgroundColor"] = "Brush";
            // Same 25 suffixes as the LineType group, with the BoxType prefix.
            metadata["BoxTypeBorderWidth"] = "Number:double";
            metadata["BoxTypeFocusBorderWidth"] = "Number:double";
            metadata["BoxTypeFocusBorderColor"] = "Brush";
            metadata["BoxTypeBorderColor"] = "Brush";
            metadata["BoxTypeCornerRadiusBottomRight"] = "(w:BoxTypeCornerRadius.BottomRight,wf:BoxTypeCornerRadiusBottomRight)Number:double";
            metadata["BoxTypeCornerRadiusBottomLeft"] = "(w:BoxTypeCornerRadius.BottomLeft,wf:BoxTypeCornerRadiusBottomLeft)Number:double";
            metadata["BoxTypeCornerRadiusTopLeft"] = "(w:BoxTypeCornerRadius.TopLeft,wf:BoxTypeCornerRadiusTopLeft)Number:double";
            metadata["BoxTypeCornerRadiusTopRight"] = "(w:BoxTypeCornerRadius.TopRight,wf:BoxTypeCornerRadiusTopRight)Number:double";
            metadata["BoxTypeContentPaddingBottom"] = "(w:BoxTypeContentPadding.Bottom,wf:BoxTypeContentPaddingBottom)Number:double";
            metadata["BoxTypeContentPaddingLeft"] = "(w:BoxTypeContentPadding.Left,wf:BoxTypeContentPaddingLeft)Number:double";
            metadata["BoxTypeContentPaddingRight"] = "(w:BoxTypeContentPadding.Right,wf:BoxTypeContentPaddingRight)Number:double";
            metadata["BoxTypeContentPaddingTop"] = "(w:BoxTypeContentPadding.Top,wf:BoxTypeContentPaddingTop)Number:double";
            metadata["BoxTypeUnderlineWidth"] = "Number:double";
            metadata["BoxTypeUnderlineRippleWidth"] = "Number:double";
            metadata["BoxTypeHoverUnderlineWidth"] = "Number:double";
            metadata["BoxTypeUnderlineColor"] = "Brush";
            metadata["BoxTypeUnderlineRippleColor"] = "Brush";
            metadata["BoxTypeHoverUnderlineColor"] = "Brush";
            metadata["BoxTypeFocusUnderlineColor"] = "Brush";
            metadata["BoxTypeUnderlineOpacity"] = "Number:double";
            metadata["BoxTypeHoverUnderlineOpacity"] = "Number:double";
            metadata["BoxTypeFocusUnderlineOpacity"] = "Number:double";
            metadata["BoxTypeFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["BoxTypeUnderlineRippleOpacity"] = "Number:double";
            metadata["BoxTypeBackgroundColor"] = "Brush";
            // Same 25 suffixes, with the BorderType prefix.
            metadata["BorderTypeBorderWidth"] = "Number:double";
            metadata["BorderTypeFocusBorderWidth"] = "Number:double";
            metadata["BorderTypeFocusBorderColor"] = "Brush";
            metadata["BorderTypeBorderColor"] = "Brush";
            metadata["BorderTypeCornerRadiusBottomRight"] = "(w:BorderTypeCornerRadius.BottomRight,wf:BorderTypeCornerRadiusBottomRight)Number:double";
            metadata["BorderTypeCornerRadiusBottomLeft"] = "(w:BorderTypeCornerRadius.BottomLeft,wf:BorderTypeCornerRadiusBottomLeft)Number:double";
            metadata["BorderTypeCornerRadiusTopLeft"] = "(w:BorderTypeCornerRadius.TopLeft,wf:BorderTypeCornerRadiusTopLeft)Number:double";
            metadata["BorderTypeCornerRadiusTopRight"] = "(w:BorderTypeCornerRadius.TopRight,wf:BorderTypeCornerRadiusTopRight)Number:double";
            metadata["BorderTypeContentPaddingBottom"] = "(w:BorderTypeContentPadding.Bottom,wf:BorderTypeContentPaddingBottom)Number:double";
            metadata["BorderTypeContentPaddingLeft"] = "(w:BorderTypeContentPadding.Left,wf:BorderTypeContentPaddingLeft)Number:double";
            metadata["BorderTypeContentPaddingRight"] = "(w:BorderTypeContentPadding.Right,wf:BorderTypeContentPaddingRight)Number:double";
            metadata["BorderTypeContentPaddingTop"] = "(w:BorderTypeContentPadding.Top,wf:BorderTypeContentPaddingTop)Number:double";
            metadata["BorderTypeUnderlineWidth"] = "Number:double";
            metadata["BorderTypeUnderlineRippleWidth"] = "Number:double";
            metadata["BorderTypeHoverUnderlineWidth"] = "Number:double";
            metadata["BorderTypeUnderlineColor"] = "Brush";
            metadata["BorderTypeUnderlineRippleColor"] = "Brush";
            metadata["BorderTypeHoverUnderlineColor"] = "Brush";
            metadata["BorderTypeFocusUnderlineColor"] = "Brush";
            metadata["BorderTypeUnderlineOpacity"] = "Number:double";
            metadata["BorderTypeHoverUnderlineOpacity"] = "Number:double";
            metadata["BorderTypeFocusUnderlineOpacity"] = "Number:double";
            metadata["BorderTypeFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["BorderTypeUnderlineRippleOpacity"] = "Number:double";
            metadata["BorderTypeBackgroundColor"] = "Brush";
            // Same 25 suffixes, with the SearchType prefix.
            metadata["SearchTypeBorderWidth"] = "Number:double";
            metadata["SearchTypeFocusBorderWidth"] = "Number:double";
            metadata["SearchTypeFocusBorderColor"] = "Brush";
            metadata["SearchTypeBorderColor"] = "Brush";
            metadata["SearchTypeCornerRadiusBottomRight"] = "(w:SearchTypeCornerRadius.BottomRight,wf:SearchTypeCornerRadiusBottomRight)Number:double";
            metadata["SearchTypeCornerRadiusBottomLeft"] = "(w:SearchTypeCornerRadius.BottomLeft,wf:SearchTypeCornerRadiusBottomLeft)Number:double";
            metadata["SearchTypeCornerRadiusTopLeft"] = "(w:SearchTypeCornerRadius.TopLeft,wf:SearchTypeCornerRadiusTopLeft)Number:double";
            metadata["SearchTypeCornerRadiusTopRight"] = "(w:SearchTypeCornerRadius.TopRight,wf:SearchTypeCornerRadiusTopRight)Number:double";
            metadata["SearchTypeContentPaddingBottom"] = "(w:SearchTypeContentPadding.Bottom,wf:SearchTypeContentPaddingBottom)Number:double";
            metadata["SearchTypeContentPaddingLeft"] = "(w:SearchTypeContentPadding.Left,wf:SearchTypeContentPaddingLeft)Number:double";
            metadata["SearchTypeContentPaddingRight"] = "(w:SearchTypeContentPadding.Right,wf:SearchTypeContentPaddingRight)Number:double";
            metadata["SearchTypeContentPaddingTop"] = "(w:SearchTypeContentPadding.Top,wf:SearchTypeContentPaddingTop)Number:double";
            metadata["SearchTypeUnderlineWidth"] = "Number:double";
            metadata["SearchTypeUnderlineRippleWidth"] = "Number:double";
            metadata["SearchTypeHoverUnderlineWidth"] = "Number:double";
            metadata["SearchTypeUnderlineColor"] = "Brush";
            metadata["SearchTypeUnderlineRippleColor"] = "Brush";
            metadata["SearchTypeHoverUnderlineColor"] = "Brush";
            metadata["SearchTypeFocusUnderlineColor"] = "Brush";
            metadata["SearchTypeUnderlineOpacity"] = "Number:double";
            metadata["SearchTypeHoverUnderlineOpacity"] = "Number:double";
            metadata["SearchTypeFocusUnderlineOpacity"] = "Number:double";
            metadata["SearchTypeFocusUnderlineRippleOpacity"] = "Number:double";
            metadata["SearchTypeUnderlineRippleOpacity"] = "Number:double";
            metadata["SearchTypeBackgroundColor"] = "Brush";
            // Boolean entries carry neither an @names list nor an alternate-name prefix.
            metadata["IsExpanded"] = "Boolean";
            metadata["IsHovered"] = "Boolean";
            metadata["IsFocused"] = "Boolean";
            // Follows the same settable/Actual pairing as the style entries, with IsExpanded
            // above.
            metadata["ActualIsExpanded"] = "Boolean";
            // Placed away from BorderColor, but Dictionary lookups do not depend on insertion
            // order.
            metadata["FocusBorderColor"] = "Brush";
            metadata["Id"] = "String";
            // Disabled is named IsDisabled under the w, xam and wf keys. It is the only entry in
            // this dictionary that lists xam.
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
            // A collection entry whose colon-separated fields name InputGroupItem,
            // InputGroupInputCollection and InputGroupItem again. "InputGroupItem" is the type
            // name that InputGroupItemDescriptionMetadata registers.
            metadata["Inputs"] = "Collection:InputGroupItem:InputGroupInputCollection:InputGroupItem";
        }

        /// <summary>
        /// Register metadata for the <see cref="InputGroup"/> class
        /// </summary>
        /// <param name="context">the description context to register metadata in</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run first: _metadata is still null on the first call until EnsureMetadata
            // creates it.
            EnsureMetadata(context);
            // Lets the context create an InputGroupDescription from the name "InputGroup". Each
            // call of the lambda builds a new instance.
            context.RegisterDescriptionConstructor("InputGroup", () => new InputGroupDescription());
            // Uses the same "InputGroup" name as the constructor registration above.
            context.Register("InputGroup", _metadata);
        }
    }
}
