using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    #region WebCalendarDescription
    public partial class WebCalendarDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        /// <summary>
        /// Registers format options, resource strings and the data value-changed event args once
        /// per context. The context is marked first, so a loop back to this type ends at the check.
        /// </summary>
        static private void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }

            context.MarkSeen(_metadata);
            CalendarFormatOptionsDescriptionMetadata.Register(context);
            WebCalendarResourceStringsDescriptionMetadata.Register(context);
            WebComponentDataValueChangedEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // Starts from the calendar base entries, so Selection, WeekStart, SpecialDates and the
            // rest are inherited. The keys below then replace __qualifiedNameTS and __tagNameWC
            // with the calendar's own.
            WebCalendarBaseDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:Calendar";
            metadata["__tagNameWC"] = "String:igc-calendar";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Value"] = "Date";
            metadata["Values"] = "Array:Date";
            metadata["ActiveDate"] = "Date";
            metadata["HideOutsideDays"] = "Boolean";
            metadata["HideHeader"] = "Boolean";
            metadata["HeaderOrientation"] = "ExportedType:string:CalendarHeaderOrientation";
            metadata["HeaderOrientation@stringUnion"] = "WebComponents;React";
            metadata["HeaderOrientation@names"] = "Horizontal;Vertical";
            metadata["Orientation"] = "ExportedType:string:ContentOrientation";
            metadata["Orientation@stringUnion"] = "WebComponents;React";
            metadata["Orientation@names"] = "Horizontal;Vertical";
            // Stored as a double in the metadata even though it counts months.
            metadata["VisibleMonths"] = "Number:double";
            metadata["ActiveView"] = "ExportedType:string:CalendarActiveView";
            metadata["ActiveView@stringUnion"] = "WebComponents;React";
            metadata["ActiveView@names"] = "Days;Months;Years";
            metadata["FormatOptions"] = "ExportedType:CalendarFormatOptions";
            metadata["ResourceStrings"] = "ExportedType:WebCalendarResourceStrings";
            metadata["ChangeRef"] = "EventRef::change";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor name matches the key passed to Register on the next line.
            context.RegisterDescriptionConstructor("WebCalendar", () => new WebCalendarDescription());
            context.Register("WebCalendar", _metadata);
        }
    }
    #endregion
}
