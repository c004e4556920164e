using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// Builds the property-to-type map for WebDatePicker and registers it, together with a factory,
    /// with a TypeDescriptionContext.
    /// </summary>
    public class WebDatePickerDescriptionMetadata
    {
        /// <summary>
        /// Static, so it is built once and the same instance is shared by every context.
        /// </summary>
        private static Dictionary<string, string>? _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Filled lazily on first use. Later calls reuse the existing map unchanged.
            if (_metadata is null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already saw this map skips the dependency registrations below.
            // Repeated or nested calls therefore do no work twice.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // Marking the map as seen before registering dependencies means a dependency that
            // leads back to this type stops at the check above instead of recursing.
            context.MarkSeen(_metadata);
            // Registers the types that this component's properties and events refer to: the date
            // ranges, the resource strings and the event argument types.
            DateRangeDescriptorDescriptionMetadata.Register(context!);
            WebCalendarResourceStringsDescriptionMetadata.Register(context!);
            VoidEventArgsDescriptionMetadata.Register(context!);
            WebComponentDateValueChangedEventArgsDescriptionMetadata.Register(context!);
        }

        /// <summary>
        /// The base entries are written first, so any key set below with the same name replaces the
        /// inherited value.
        /// </summary>
        internal static new void FillMetadata(Dictionary<string, string> metadata)
        {
            WebBaseComboBoxLikeDescriptionMetadata.FillMetadata(metadata);
            // Keys starting with "__" describe the component itself (its type name, tag and import
            // source) rather than a property.
            metadata["__qualifiedNameTS"] = "String:DatePicker";
            metadata["__tagNameWC"] = "String:igc-date-picker";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Label"] = "String";
            // The value names in "Mode@names" are separated by semicolons. The same layout is used
            // for the other string-union entries below.
            metadata["Mode"] = "ExportedType:string:PickerMode";
            metadata["Mode@stringUnion"] = "WebComponents;React";
            metadata["Mode@names"] = "Dropdown;Dialog";
            metadata["NonEditable"] = "Boolean";
            metadata["ReadOnly"] = "Boolean";
            metadata["Value"] = "Date";
            metadata["ActiveDate"] = "Date";
            metadata["Min"] = "Date";
            metadata["Max"] = "Date";
            metadata["HeaderOrientation"] = "ExportedType:string:CalendarHeaderOrientation";
            metadata["HeaderOrientation@stringUnion"] = "WebComponents;React";
            metadata["HeaderOrientation@names"] = "Horizontal;Vertical";
            metadata["Orientation"] = "ExportedType:string:ContentOrientation";
            metadata["Orientation@stringUnion"] = "WebComponents;React";
            metadata["Orientation@names"] = "Horizontal;Vertical";
            metadata["HideHeader"] = "Boolean";
            metadata["HideOutsideDays"] = "Boolean";
            metadata["DisabledDates"] = "Array:DateRangeDescriptorDescription:IDateRangeDescriptor";
            metadata["SpecialDates"] = "Array:DateRangeDescriptorDescription:IDateRangeDescriptor";
            metadata["Outlined"] = "Boolean";
            metadata["Placeholder"] = "String";
            metadata["VisibleMonths"] = "Number:double";
            metadata["ShowWeekNumbers"] = "Boolean";
            metadata["DisplayFormat"] = "String";
            metadata["InputFormat"] = "String";
            metadata["Locale"] = "String";
            metadata["Prompt"] = "String";
            metadata["ResourceStrings"] = "ExportedType:WebCalendarResourceStrings";
            metadata["WeekStart"] = "ExportedType:string:WeekDays";
            metadata["WeekStart@stringUnion"] = "WebComponents;React";
            metadata["WeekStart@names"] = "Sunday;Monday;Tuesday;Wednesday;Thursday;Friday;Saturday";
            metadata["Disabled"] = "Boolean";
            metadata["Required"] = "Boolean";
            metadata["DefaultValue"] = "Unknown";
            metadata["Name"] = "String";
            metadata["Invalid"] = "Boolean";
            metadata["OpeningRef"] = "EventRef::opening";
            metadata["OpenedRef"] = "EventRef::opened";
            metadata["ClosingRef"] = "EventRef::closing";
            metadata["ClosedRef"] = "EventRef::closed";
            metadata["ChangeRef"] = "EventRef::change";
            metadata["InputRef"] = "EventRef::input";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // EnsureMetadata must run first so that _metadata is non-null here. The factory and
            // the map are registered on every call, even when EnsureMetadata returned early.
            context!.RegisterDescriptionConstructor("WebDatePicker", () => new WebDatePickerDescription());
            context.Register("WebDatePicker", _metadata!);
        }
    }
}
