#pragma warning disable 1591

using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the type metadata for DatePickerDescription and registers it with a
    /// TypeDescriptionContext. The metadata maps each property name to a type string.
    /// </summary>
    public class DatePickerDescriptionMetadata
    {
        /// <summary>
        /// Filled once and shared. Register hands this same dictionary instance to every context it
        /// is given.
        /// </summary>
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the shared map on first use, then does the per-context work once. MarkSeen comes
        /// before the event-args registrations, so a repeat call on a context whose HasMetadata
        /// reports true returns before registering them again.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if(context.HasMetadata(_metadata))
            {    
                return;
            }
            context.MarkSeen(_metadata);
            SelectedValueChangedEventArgsDescriptionMetadata.Register(context);
            GotFocusEventArgsDescriptionMetadata.Register(context);
            LostFocusEventArgsDescriptionMetadata.Register(context);
            KeyEventArgsDescriptionMetadata.Register(context);
            InputChangeEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:XDatePicker";
            metadata["Value"] = "Date";
            metadata["Today"] = "Date";
            metadata["Label"] = "String";
            metadata["LabelTextColor"] = "Brush";
            metadata["LabelFontFamily"] = "(w:LabelFontFamily/FontFamilyTransform,xam:LabelFontFamily,wf:LabelFontFamily,web:labelTextStyle/FontFamilyTransform)String";
            metadata["LabelFontSize"] = "(w:LabelFontSize,xam:LabelFontSize,wf:LabelFontSize,web:labelTextStyle/FontSizeTransform)Number:double";
            metadata["LabelFontStyle"] = "(w:LabelFontStyle/FontStyleTransform,xam:LabelFontFamily/FontStyleTransform,wf:LabelFontFamily/FontStyleTransform,web:labelTextStyle/FontStyleTransform)String";
            metadata["LabelFontWeight"] = "(w:LabelFontWeight/FontWeightTransform,xam:LabelFontFamily/FontWeightTransform,wf:LabelFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";
            metadata["Placeholder"] = "String";
            metadata["MinDate"] = "Date";
            metadata["MaxDate"] = "Date";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["TextFontFamily"] = "(w:TextFontFamily/FontFamilyTransform,xam:TextFontFamily,wf:TextFontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["TextFontSize"] = "(w:TextFontSize,xam:TextFontSize,wf:TextFontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["TextFontStyle"] = "(w:TextFontStyle/FontStyleTransform,xam:TextFontFamily/FontStyleTransform,wf:TextFontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["TextFontWeight"] = "(w:TextFontWeight/FontWeightTransform,xam:TextFontFamily/FontWeightTransform,wf:TextFontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["TextColor"] = "Brush";
            metadata["IconColor"] = "Brush";
            metadata["ShowClearButton"] = "Boolean";
            metadata["ShowTodayButton"] = "Boolean";
            metadata["AllowTextInput"] = "Boolean";
            metadata["OpenOnFocus"] = "Boolean";
            metadata["FirstDayOfWeek"] = "ExportedType:string:DayOfWeek";
            metadata["FirstDayOfWeek@names"] = "Sunday;Monday;Tuesday;Wednesday;Thursday;Friday;Saturday";
            metadata["FirstWeekOfYear"] = "ExportedType:string:FirstWeek";
            metadata["FirstWeekOfYear@names"] = "FirstDay;FirstFullWeek;FirstFourDayWeek";
            metadata["ShowWeekNumbers"] = "Boolean";
            metadata["DateFormat"] = "ExportedType:string:DateFormats";
            metadata["DateFormat@names"] = "DateShort;DateLong";
            metadata["FormatString"] = "String";
            metadata["IsDisabled"] = "Boolean";
            metadata["IsFixed"] = "Boolean";
            metadata["OpenAsChild"] = "Boolean";
            metadata["UseTopLayer"] = "Boolean";
            // Each EventRef entry links a Ref property to the event name after the "::".
            metadata["SelectedValueChangedRef"] = "EventRef::selectedValueChanged";
            metadata["GotFocusRef"] = "EventRef::gotFocus";
            metadata["LostFocusRef"] = "EventRef::lostFocus";
            metadata["KeyDownRef"] = "EventRef::keyDown";
            metadata["ChangingRef"] = "EventRef::changing";
            metadata["ValueChangeRef"] = "EventRef::valueChange";
        }

        /// <summary>
        /// EnsureMetadata runs first so that _metadata is filled before it reaches
        /// context.Register. The constructor and the metadata are registered on every call, even
        /// when EnsureMetadata returned early.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DatePicker", () => new DatePickerDescription());
            context.Register("DatePicker", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class DatePickerDescriptionModule
    {
        /// <summary>
        /// Registers the calendar, button, icon and input group modules before the date picker's
        /// own metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            CalendarDescriptionModule.Register(context);
            ButtonDescriptionModule.Register(context);
            IconDescriptionModule.Register(context);
            InputGroupDescriptionModule.Register(context);
            DatePickerDescriptionMetadata.Register(context);
        }
    }
}
