using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the type map for "MultiColumnComboBox" and registers the event-argument types its
    /// events use. Each key is a property name of MultiColumnComboBoxDescription and each value is
    /// a type string.
    /// </summary>
    public class MultiColumnComboBoxDescriptionMetadata
    {
        /// <summary>
        /// The map is shared by every TypeDescriptionContext. It is built the first time any
        /// context needs it, and each context is then handed the same instance.
        /// </summary>
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// Holds entries that sit outside the main list in FillMetadata. It runs after that list,
        /// so any key it sets wins over an entry of the same name there.
        /// </summary>
        static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
			// DefaultColumnWidth uses the same plain type string as the other double-valued sizes.
			metadata[nameof(MultiColumnComboBoxDescription.DefaultColumnWidth)] = "Number:double";
		}

        /// <summary>
        /// Fills the shared map once, then registers the dependent event-argument types for this
        /// context, at most once per context.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // A null map means no context has asked yet. Later calls skip the fill and reuse the
            // same entries.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // This check only guards the dependent registrations. Register still adds the
            // constructor and the map every time it is called.
            if (context.HasMetadata(_metadata))
                return;

            // The mark is set before the dependent registrations run. A call that comes back here
            // with the same context then stops at the check above instead of registering them
            // again.
            context.MarkSeen(_metadata);
            // One registration per event-argument type used by the EventRef entries in the map.
            GotFocusEventArgsDescriptionMetadata.Register(context);
            LostFocusEventArgsDescriptionMetadata.Register(context);
            MultiColumnComboBoxTextChangedEventArgsDescriptionMetadata.Register(context);
            MultiColumnComboBoxValueChangedEventArgsDescriptionMetadata.Register(context);
            KeyEventArgsDescriptionMetadata.Register(context);
            InputChangeEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Keys use nameof, so renaming a description property breaks the build instead of leaving
        /// a stale key. Where a plain and an "Actual" property exist, both get the same type
        /// string.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata[nameof(MultiColumnComboBoxDescription.ShowClearButton)] = "Boolean";
			metadata[nameof(MultiColumnComboBoxDescription.Fields)] = "Array:string";
			metadata[nameof(MultiColumnComboBoxDescription.BackgroundColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.ActualBackgroundColor)] = "Brush";
			// "ExportedType:string:" gives the value as a string of the named enumeration type.
			metadata[nameof(MultiColumnComboBoxDescription.BaseTheme)] = "ExportedType:string:BaseControlTheme";
			// A key with the "@names" suffix lists the allowed values of its property, separated
			// by semicolons. The "Actual" twin below repeats the same list, so both lists must
			// change together.
			metadata[nameof(MultiColumnComboBoxDescription.BaseTheme) + "@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata[nameof(MultiColumnComboBoxDescription.ActualBaseTheme)] = "ExportedType:string:BaseControlTheme";
			metadata[nameof(MultiColumnComboBoxDescription.ActualBaseTheme) + "@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata[nameof(MultiColumnComboBoxDescription.BorderColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.ActualBorderColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.BorderWidth)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualBorderWidth)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ColumnHeadersVisible)] = "Boolean";
			// A prefix in parentheses holds comma-separated tag:name pairs that map the property
			// to another name under each tag. The type string follows the closing parenthesis,
			// here one side of the padding.
			metadata[nameof(MultiColumnComboBoxDescription.ContentPaddingBottom)] = "(w:ContentPadding.Bottom,wf:ContentPaddingBottom)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ContentPaddingLeft)] = "(w:ContentPadding.Left,wf:ContentPaddingLeft)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ContentPaddingRight)] = "(w:ContentPadding.Right,wf:ContentPaddingRight)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ContentPaddingTop)] = "(w:ContentPadding.Top,wf:ContentPaddingTop)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualContentPaddingBottom)] = "(w:ActualContentPadding.Bottom,wf:ActualContentPaddingBottom)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualContentPaddingLeft)] = "(w:ActualContentPadding.Left,wf:ActualContentPaddingLeft)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualContentPaddingRight)] = "(w:ActualContentPadding.Right,wf:ActualContentPaddingRight)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualContentPaddingTop)] = "(w:ActualContentPadding.Top,wf:ActualContentPaddingTop)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.CornerRadiusBottomRight)] = "(w:CornerRadius.BottomRight,wf:CornerRadiusBottomRight)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.CornerRadiusBottomLeft)] = "(w:CornerRadius.BottomLeft,wf:CornerRadiusBottomLeft)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.CornerRadiusTopLeft)] = "(w:CornerRadius.TopLeft,wf:CornerRadiusTopLeft)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.CornerRadiusTopRight)] = "(w:CornerRadius.TopRight,wf:CornerRadiusTopRight)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualCornerRadiusBottomRight)] = "(w:ActualCornerRadius.BottomRight,wf:ActualCornerRadiusBottomRight)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualCornerRadiusBottomLeft)] = "(w:ActualCornerRadius.BottomLeft,wf:ActualCornerRadiusBottomLeft)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualCornerRadiusTopLeft)] = "(w:ActualCornerRadius.TopLeft,wf:ActualCornerRadiusTopLeft)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualCornerRadiusTopRight)] = "(w:ActualCornerRadius.TopRight,wf:ActualCornerRadiusTopRight)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.DataSourceDesiredProperties)] = "Array:string";
			metadata[nameof(MultiColumnComboBoxDescription.Density)] = "ExportedType:string:ControlDisplayDensity";
			metadata[nameof(MultiColumnComboBoxDescription.Density) + "@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
			metadata[nameof(MultiColumnComboBoxDescription.ActualDensity)] = "ExportedType:string:ControlDisplayDensity";
			metadata[nameof(MultiColumnComboBoxDescription.ActualDensity) + "@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
			metadata[nameof(MultiColumnComboBoxDescription.DropDownButtonVisible)] = "Boolean";
			metadata[nameof(MultiColumnComboBoxDescription.FocusBorderColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.ActualFocusBorderColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.FocusBorderWidth)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualFocusBorderWidth)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.FocusUnderlineColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.ActualFocusUnderlineColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.FocusUnderlineOpacity)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualFocusUnderlineOpacity)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.FocusUnderlineRippleOpacity)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualFocusUnderlineRippleOpacity)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.HoverUnderlineColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.ActualHoverUnderlineColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.HoverUnderlineOpacity)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualHoverUnderlineOpacity)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.HoverUnderlineWidth)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualHoverUnderlineWidth)] = "Number:double";
			// The data source is stored as a reference, and it maps to ItemsSource under all three
			// tags.
			metadata[nameof(MultiColumnComboBoxDescription.DataSourceRef)] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
			metadata[nameof(MultiColumnComboBoxDescription.Label)] = "String";
			metadata[nameof(MultiColumnComboBoxDescription.LabelTextColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.ActualLabelTextColor)] = "Brush";
			// A "/Name" after a mapped name names a transform applied to the value. Under the web
			// tag all four label font properties go through a single labelTextStyle entry, each
			// with its own transform.
			metadata[nameof(MultiColumnComboBoxDescription.LabelFontFamily)] = "(w:LabelFontFamily/FontFamilyTransform,xam:LabelFontFamily,wf:LabelFontFamily,web:labelTextStyle/FontFamilyTransform)String";
			metadata[nameof(MultiColumnComboBoxDescription.LabelFontSize)] = "(w:LabelFontSize,xam:LabelFontSize,wf:LabelFontSize,web:labelTextStyle/FontSizeTransform)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.LabelFontStyle)] = "(w:LabelFontStyle/FontStyleTransform,xam:LabelFontFamily/FontStyleTransform,wf:LabelFontFamily/FontStyleTransform,web:labelTextStyle/FontStyleTransform)String";
			metadata[nameof(MultiColumnComboBoxDescription.LabelFontWeight)] = "(w:LabelFontWeight/FontWeightTransform,xam:LabelFontFamily/FontWeightTransform,wf:LabelFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";
			metadata[nameof(MultiColumnComboBoxDescription.ActualLabelVisible)] = "Boolean";
			metadata[nameof(MultiColumnComboBoxDescription.NoMatchesFoundLabel)] = "String";
			metadata[nameof(MultiColumnComboBoxDescription.ActualNoMatchesFoundLabel)] = "String";
			metadata[nameof(MultiColumnComboBoxDescription.NoMatchesFoundLabelBackgroundColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.ActualNoMatchesFoundLabelBackgroundColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.NoMatchesFoundLabelTextColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.ActualNoMatchesFoundLabelTextColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.NoMatchesFoundLabelFontFamily)] = "(w:NoMatchesFoundLabelFontFamily/FontFamilyTransform,xam:NoMatchesFoundLabelFontFamily,wf:NoMatchesFoundLabelFontFamily,web:noMatchesFoundLabelTextStyle/FontFamilyTransform)String";
			metadata[nameof(MultiColumnComboBoxDescription.NoMatchesFoundLabelFontSize)] = "(w:NoMatchesFoundLabelFontSize,xam:NoMatchesFoundLabelFontSize,wf:NoMatchesFoundLabelFontSize,web:noMatchesFoundLabelTextStyle/FontSizeTransform)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.NoMatchesFoundLabelFontStyle)] = "(w:NoMatchesFoundLabelFontStyle/FontStyleTransform,xam:NoMatchesFoundLabelFontFamily/FontStyleTransform,wf:NoMatchesFoundLabelFontFamily/FontStyleTransform,web:noMatchesFoundLabelTextStyle/FontStyleTransform)String";
			metadata[nameof(MultiColumnComboBoxDescription.NoMatchesFoundLabelFontWeight)] = "(w:NoMatchesFoundLabelFontWeight/FontWeightTransform,xam:NoMatchesFoundLabelFontFamily/FontWeightTransform,wf:NoMatchesFoundLabelFontFamily/FontWeightTransform,web:noMatchesFoundLabelTextStyle/FontWeightTransform)String";
			metadata[nameof(MultiColumnComboBoxDescription.Placeholder)] = "String";
			metadata[nameof(MultiColumnComboBoxDescription.RowSeparatorsVisible)] = "Boolean";
			metadata[nameof(MultiColumnComboBoxDescription.TextColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.ActualTextColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.FontFamily)] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
			metadata[nameof(MultiColumnComboBoxDescription.FontSize)] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.FontStyle)] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata[nameof(MultiColumnComboBoxDescription.FontWeight)] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			metadata[nameof(MultiColumnComboBoxDescription.UnderlineColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.ActualUnderlineColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.UnderlineOpacity)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualUnderlineOpacity)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.UnderlineRippleColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.ActualUnderlineRippleColor)] = "Brush";
			metadata[nameof(MultiColumnComboBoxDescription.UnderlineRippleOpacity)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualUnderlineRippleOpacity)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.UnderlineRippleWidth)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualUnderlineRippleWidth)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.UnderlineWidth)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.ActualUnderlineWidth)] = "Number:double";
			metadata[nameof(MultiColumnComboBoxDescription.AllowFilter)] = "Boolean";
			metadata[nameof(MultiColumnComboBoxDescription.SortMode)] = "ExportedType:string:SortMode";
			metadata[nameof(MultiColumnComboBoxDescription.SortMode) + "@names"] = "SortByOneColumnOnly;SortByMultipleColumns;SortByOneColumnOnlyTriState;SortByMultipleColumnsTriState;None";
			metadata[nameof(MultiColumnComboBoxDescription.TextField)] = "String";
			metadata[nameof(MultiColumnComboBoxDescription.Text)] = "String";
			metadata[nameof(MultiColumnComboBoxDescription.ValueField)] = "Array:string";
			metadata[nameof(MultiColumnComboBoxDescription.ActualValueField)] = "Array:string";
			// "Unknown" leaves the type of Value open, since the selected value takes the type of
			// the value field.
			metadata[nameof(MultiColumnComboBoxDescription.Value)] = "Unknown";
			metadata[nameof(MultiColumnComboBoxDescription.IsFixed)] = "Boolean";
			metadata[nameof(MultiColumnComboBoxDescription.OpenAsChild)] = "Boolean";
			metadata[nameof(MultiColumnComboBoxDescription.UseTopLayer)] = "Boolean";
			// Event entries hold "EventRef::" and then the event's camelCase name.
			metadata[nameof(MultiColumnComboBoxDescription.GotFocusRef)] = "EventRef::gotFocus";
			metadata[nameof(MultiColumnComboBoxDescription.LostFocusRef)] = "EventRef::lostFocus";
			metadata[nameof(MultiColumnComboBoxDescription.TextValueChangedRef)] = "EventRef::textValueChanged";
			metadata[nameof(MultiColumnComboBoxDescription.SelectedValueChangedRef)] = "EventRef::selectedValueChanged";
			metadata[nameof(MultiColumnComboBoxDescription.KeyDownRef)] = "EventRef::keyDown";
			metadata[nameof(MultiColumnComboBoxDescription.ChangeRef)] = "EventRef::change";
			metadata[nameof(MultiColumnComboBoxDescription.ChangingRef)] = "EventRef::changing";
			metadata[nameof(MultiColumnComboBoxDescription.TextChangeRef)] = "EventRef::textChange";
			metadata[nameof(MultiColumnComboBoxDescription.ValueChangeRef)] = "EventRef::valueChange";
            // Must stay last so that its entries take precedence.
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// Run the dependency step before both registrations here. The constructor and the map are
        /// both registered under the same type name, "MultiColumnComboBox".
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // This name must match MultiColumnComboBoxDescription.Type for a serialized
            // description to be paired with its constructor.
            context.RegisterDescriptionConstructor("MultiColumnComboBox", () => { return new MultiColumnComboBoxDescription(); });
            context.Register("MultiColumnComboBox", _metadata);
        }
        
    }
}
