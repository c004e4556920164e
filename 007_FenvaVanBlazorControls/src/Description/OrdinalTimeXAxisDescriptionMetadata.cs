using System;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// Registers OrdinalTimeXAxis, whose metadata extends the CategoryXAxis entries.
    /// </summary>
    public  class OrdinalTimeXAxisDescriptionMetadata 
    {

        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base entries go in first, so any key repeated below overwrites the inherited value.
            CategoryXAxisDescriptionMetadata.FillMetadata(metadata);
            metadata["DateTimeMemberPath"] = "String";
            metadata["LabellingMode"] = "ExportedType:string:TimeAxisLabellingMode";
            metadata["LabellingMode@names"] = "Auto;Normal;Compressed";
            metadata["LabelFormats"] = "Collection:TimeAxisLabelFormat:TimeAxisLabelFormatCollection:TimeAxisLabelFormat";
            metadata["MinimumValue"] = "Date";
            metadata["MaximumValue"] = "Date";

        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Fills _metadata before it is handed to Register. Skipping this would pass null on
            // the first call.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("OrdinalTimeXAxis", () => {
                return new OrdinalTimeXAxisDescription();
            });
            context.Register("OrdinalTimeXAxis", _metadata);
        }
    }
}
