using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Builds and registers the property-type map for DateTimeFormatSpecifierDescription. The map
    /// is static: it is filled once, and the same dictionary instance is handed to every context.
    /// </summary>
    public class DateTimeFormatSpecifierDescriptionMetadata
    {

        private static Dictionary<string, string> _metadata;
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-core";
            metadata["__importTypesReact"] = "String:fenvavan-react-core";
            metadata["__importTypesAngular"] = "String:fenvavan-angular-core";
            metadata["__skipSuffix"] = "Boolean";
        }
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Filled lazily on the first call, then reused by every later call.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A context that already reports this dictionary returns here without calling MarkSeen
            // again.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so any key repeated below overwrites the inherited value
            // rather than the reverse.
            global::FenvaVan.Blazor.Controls.Description.FormatSpecifierDescriptionMetadata.FillMetadata(metadata);

                metadata["Locale"] = "String";
                metadata["DateStyle"] = "String";
                metadata["TimeStyle"] = "String";
                metadata["FractionalSecondDigits"] = "Number:int";
                metadata["Calendar"] = "String";
                metadata["DayPeriod"] = "String";
                metadata["NumberingSystem"] = "String";
                metadata["LocaleMatcher"] = "String";
                metadata["TimeZone"] = "String";
                metadata["Hour12"] = "String";
                metadata["HourCycle"] = "String";
                metadata["FormatMatcher"] = "String";
                metadata["WeekDay"] = "String";
                metadata["Era"] = "String";
                metadata["Year"] = "String";
                metadata["Month"] = "String";
                metadata["Day"] = "String";
                metadata["Hour"] = "String";
                metadata["Minute"] = "String";
                metadata["Second"] = "String";
                metadata["TimeZoneName"] = "String";
            // Runs last, so these entries override any same-named key from the base or from the
            // list above.
            RegisterOtherMetadata(metadata);
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // EnsureMetadata must run before this line; on the first call _metadata is still null
            // until it is filled there.
            context.RegisterDescriptionConstructor("DateTimeFormatSpecifier", () => new DateTimeFormatSpecifierDescription());
            context.Register("DateTimeFormatSpecifier", _metadata);
        }
    }
    [DontObfuscate]
    public class DateTimeFormatSpecifierDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The base module is registered before this type's own metadata.
            global::FenvaVan.Blazor.Controls.Description.FormatSpecifierDescriptionModule.Register(context);
            DateTimeFormatSpecifierDescriptionMetadata.Register(context);
        }
    }
}
