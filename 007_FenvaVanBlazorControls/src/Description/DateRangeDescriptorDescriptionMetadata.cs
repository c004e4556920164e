#pragma warning disable 1591

using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    public class DateRangeDescriptorDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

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
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // These "__" keys are flags on the type as a whole, not on a property.
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["__isPlainObject"] = "Boolean";
            // The "wc:Type" prefix gives RangeType the name Type for web components.
            metadata["RangeType"] = "(wc:Type)ExportedType:string:DateRangeType";
            metadata["RangeType@names"] = "After;Before;Between;Specific;Weekdays;Weekends";
            // Names and constant values pair up by position: "After" is 0, "Between" is 2 and
            // "Weekends" is 5. Adding or reordering a name without its matching number shifts
            // every later pair.
            metadata["RangeType@constantValues"] = "0;1;2;3;4;5";
            metadata["DateRange"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Fills the map before handing it over. The constructor and the metadata are
            // registered on every call.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DateRangeDescriptor", () => new DateRangeDescriptorDescription());
            context.Register("DateRangeDescriptor", _metadata);
        }
    }
}
