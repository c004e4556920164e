#pragma warning disable CS0414, CS0612, CS0618, CS0169, CS1591, SA1402, SA1649, SA1129
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;
    using FenvaVan.Blazor.Controls;
    using System.Runtime.CompilerServices;
    
    
    public class DataGridCellEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            CellInfoDescriptionMetadata.Register(context);
            DataGridDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["CellInfo"] = "ExportedType:CellModel";
            metadata["Grid"] = "ExportedType:DataGrid";
            metadata["Button"] = "ExportedType:string:MouseButton";
            metadata["Button@names"] = "Left;Middle;Right;Unkown";
            metadata["IsDoubleClick"] = "Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataGridCellEventArgs", delegate()
            {
                return new DataGridCellEventArgsDescription();
            });
            context.Register("DataGridCellEventArgs", _metadata);
        }
    }
}
#pragma warning restore CS0414, CS0612, CS0618, CS0169, CS1591, SA1402, SA1649, SA1129
