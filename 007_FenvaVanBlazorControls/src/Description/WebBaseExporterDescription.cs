#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Threading.Channels;
    
    using Microsoft.AspNetCore.Components;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Logging;
    using Microsoft.JSInterop;


    /// <summary>
    /// Abstract exporter base whose three properties are all event references. Registering its
    /// metadata also registers the base, row-exporting and column-exporting event args metadata. No
    /// constructor is registered.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class WebBaseExporterDescription : Description
    {
        /// <summary>
        /// Returns the type name for the description.
        /// </summary>
        public virtual string Type { get { return "WebBaseExporter"; } }
        
        private string _exportEnded;
        private string _rowExporting;
        private string _columnExporting;
        
        public WebBaseExporterDescription() {}
        
        /// <summary>
        /// The backing fields drop the Ref suffix, but MarkDirty must use the full property name,
        /// which is the metadata key. Metadata marks each of these as a custom event.
        /// </summary>
        [NativeProperty]
        [ClientName("exportEndedRef")]
        public string ExportEndedRef
        {
            get
            {
                return _exportEnded;
            }

            set
            {
                _exportEnded = value;
                MarkDirty("ExportEndedRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowExportingRef")]
        public string RowExportingRef
        {
            get
            {
                return _rowExporting;
            }

            set
            {
                _rowExporting = value;
                MarkDirty("RowExportingRef");
            }
        }
        
        [NativeProperty]
        [ClientName("columnExportingRef")]
        public string ColumnExportingRef
        {
            get
            {
                return _columnExporting;
            }

            set
            {
                _columnExporting = value;
                MarkDirty("ColumnExportingRef");
            }
        }
    }
}
#pragma warning restore 1591
