using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds the property-kind map for CalendarDescription. It registers the map, together with a
    /// constructor, under the "Calendar" key.
    /// </summary>
    public class CalendarDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// The static map is filled once and shared by every context. HasMetadata makes a repeat
        /// call for the same context return early. MarkSeen comes before the
        /// SelectedValueChangedEventArgs registration, so a dependency chain that leads back here
        /// stops at that check.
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
            SelectedValueChangedEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Keys that start with a double underscore describe the type, not a property.
            metadata["__qualifiedNameTS"] = "String:XCalendar";
            metadata["Value"] = "Date";
            metadata["Today"] = "Date";
            metadata["MinDate"] = "Date";
            metadata["MaxDate"] = "Date";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            // "@names" keys list the allowed values of the string enum above them, separated by
            // semicolons.
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["BackgroundColor"] = "Brush";
            metadata["SelectedDateBackgroundColor"] = "Brush";
            metadata["SelectedFocusDateBackgroundColor"] = "Brush";
            metadata["FocusDateBackgroundColor"] = "Brush";
            metadata["HoverBackgroundColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["SelectedDateTextColor"] = "Brush";
            metadata["FocusDateTextColor"] = "Brush";
            metadata["CurrentDateTextColor"] = "Brush";
            metadata["CurrentDateBorderColor"] = "Brush";
            metadata["ShowTodayButton"] = "Boolean";
            // The parenthesized prefix lists per-platform names and transforms, and the value type
            // follows it.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["FirstDayOfWeek"] = "ExportedType:string:DayOfWeek";
            metadata["FirstDayOfWeek@names"] = "Sunday;Monday;Tuesday;Wednesday;Thursday;Friday;Saturday";
            metadata["FirstWeekOfYear"] = "ExportedType:string:FirstWeek";
            metadata["FirstWeekOfYear@names"] = "FirstDay;FirstFullWeek;FirstFourDayWeek";
            metadata["ShowWeekNumbers"] = "Boolean";
            metadata["SelectedValueChangedRef"] = "EventRef::selectedValueChanged";
            metadata["ValueChangeRef"] = "EventRef::valueChange";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("Calendar", () => { return new CalendarDescription(); });
            // register the properties
            context.Register("Calendar", _metadata);
        }
    }
}
