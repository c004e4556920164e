#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using Microsoft.Extensions.Logging;
    using System.Threading.Channels;
    using Microsoft.Extensions.DependencyInjection;
    using FenvaVan.Blazor.Controls;
    
    public class WebBaseExporterDescriptionMetadata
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
            WebBaseEventArgsDescriptionMetadata.Register(context);
            WebRowExportingEventArgsDescriptionMetadata.Register(context);
            WebColumnExportingEventArgsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:BaseExporter";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
            metadata["ExportEndedRef"] = "EventRef::exportEnded:customEvent";
            metadata["RowExportingRef"] = "EventRef::rowExporting:customEvent";
            metadata["ColumnExportingRef"] = "EventRef::columnExporting:customEvent";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("WebBaseExporter", _metadata);
        }
    }
}
#pragma warning restore 1591
