using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers CalendarFormatOptions with its constructor, the same type-level flags as
    /// CalendarDate, and two String properties.
    /// </summary>
    public class CalendarFormatOptionsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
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
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Keep these flags in step with the static __marshalByValue field on
            // CalendarFormatOptionsDescription.
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Weekday"] = "String";
            metadata["Month"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("CalendarFormatOptions", () => { return new CalendarFormatOptionsDescription(); });
            // register the properties
            context.Register("CalendarFormatOptions", _metadata);
        }
    }
}
