using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    public class ProportionalCategoryAngleAxisDescriptionMetadata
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
			// Base axis entries go first, then this type's. A repeated key here would replace the
			// inherited entry.
			FenvaVan.Blazor.Controls.Description.CategoryAngleAxisDescriptionMetadata.FillMetadata(metadata);
			metadata["ValueMemberPath"] = "String";			
            // Number:double matches the double type of the property.
            metadata["OthersCategoryThreshold"] = "Number:double";			
            
			// A named kind carried as a string. Its allowed names sit in the matching "@names"
			// key, separated by semicolons: "Number;Percent" gives two names.
			metadata["OthersCategoryType"] = "ExportedType:string:OthersCategoryType";
			metadata["OthersCategoryType@names"] = "Number;Percent";            
            metadata["OthersCategoryText"] = "String";			
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ProportionalCategoryAngleAxis", () =>
            {
                return new ProportionalCategoryAngleAxisDescription();
            }
            );
            context.Register("ProportionalCategoryAngleAxis", _metadata);
        }
    }
}
