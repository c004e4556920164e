using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Registers CalendarDate with a constructor and its property kinds.
    /// </summary>
    public class CalendarDateDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// This type has no dependent descriptions, so nothing is registered after MarkSeen.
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
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Double-underscore entries carry type-level flags, not properties. __marshalByValue
            // matches the static field of the same name on CalendarDateDescription.
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Date"] = "Date";
            metadata["IsCurrentMonth"] = "Boolean";
            metadata["IsPrevMonth"] = "Boolean";
            metadata["IsNextMonth"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("CalendarDate", () => { return new CalendarDateDescription(); });
            // register the properties
            context.Register("CalendarDate", _metadata);
        }
    }
}
