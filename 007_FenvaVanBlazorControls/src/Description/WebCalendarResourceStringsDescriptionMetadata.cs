using System;
using System.Collections.Generic;
using System.ComponentModel;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{
    public class WebCalendarResourceStringsDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata;
        /// <summary>
        /// Builds the shared dictionary on first use, then marks it seen for this context. A second
        /// call for the same context stops at the HasMetadata check.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Unlike the card types, there is no __tagNameWC entry. The type is flagged as a plain
            // object, and every remaining key is a string property.
            metadata["__qualifiedNameTS"] = "String:CalendarResourceStrings";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__isPlainObject"] = "Boolean";
            metadata["SelectMonth"] = "String";
            metadata["SelectYear"] = "String";
            metadata["SelectDate"] = "String";
            metadata["SelectRange"] = "String";
            metadata["SelectedDate"] = "String";
            metadata["StartDate"] = "String";
            metadata["EndDate"] = "String";
            metadata["PreviousMonth"] = "String";
            metadata["NextMonth"] = "String";
            metadata["PreviousYear"] = "String";
            metadata["NextYear"] = "String";
            metadata["PreviousYears"] = "String";
            metadata["NextYears"] = "String";
            metadata["WeekLabel"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // This name must equal the one passed to Register below, so the constructor and the
            // metadata pair up.
            context.RegisterDescriptionConstructor("WebCalendarResourceStrings", () => new WebCalendarResourceStringsDescription());
            context.Register("WebCalendarResourceStrings", _metadata!);
        }
    }
}
