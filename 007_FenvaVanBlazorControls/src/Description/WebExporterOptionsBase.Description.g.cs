namespace FenvaVan.Blazor.Controls.Description
{
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public abstract class WebExporterOptionsBaseDescription: Description
    {
        private bool _ignoreColumnsVisibility;
        private bool _ignoreFiltering;
        private bool _ignoreColumnsOrder;
        private bool _ignoreSorting;
        private bool _ignoreGrouping;
        private bool _ignoreMultiColumnHeaders;
        private bool _exportSummaries;
        private bool _freezeHeaders;
        private bool _alwaysExportHeaders;
        private string _fileName;
        
        public virtual string Type { get { return "WebExporterOptionsBase"; } }
        
        public WebExporterOptionsBaseDescription() : base()
        {
            
        }
        
        [ClientName("ignoreColumnsVisibility")]
        public bool IgnoreColumnsVisibility
        {
            get
            {
                return _ignoreColumnsVisibility;
            }
            set
            {
                _ignoreColumnsVisibility = value;
                MarkDirty("IgnoreColumnsVisibility");
            }
        }
        
        [ClientName("ignoreFiltering")]
        public bool IgnoreFiltering
        {
            get
            {
                return _ignoreFiltering;
            }
            set
            {
                _ignoreFiltering = value;
                MarkDirty("IgnoreFiltering");
            }
        }
        
        [ClientName("ignoreColumnsOrder")]
        public bool IgnoreColumnsOrder
        {
            get
            {
                return _ignoreColumnsOrder;
            }
            set
            {
                _ignoreColumnsOrder = value;
                MarkDirty("IgnoreColumnsOrder");
            }
        }
        
        [ClientName("ignoreSorting")]
        public bool IgnoreSorting
        {
            get
            {
                return _ignoreSorting;
            }
            set
            {
                _ignoreSorting = value;
                MarkDirty("IgnoreSorting");
            }
        }
        
        [ClientName("ignoreGrouping")]
        public bool IgnoreGrouping
        {
            get
            {
                return _ignoreGrouping;
            }
            set
            {
                _ignoreGrouping = value;
                MarkDirty("IgnoreGrouping");
            }
        }
        
        [ClientName("ignoreMultiColumnHeaders")]
        public bool IgnoreMultiColumnHeaders
        {
            get
            {
                return _ignoreMultiColumnHeaders;
            }
            set
            {
                _ignoreMultiColumnHeaders = value;
                MarkDirty("IgnoreMultiColumnHeaders");
            }
        }
        
        [ClientName("exportSummaries")]
        public bool ExportSummaries
        {
            get
            {
                return _exportSummaries;
            }
            set
            {
                _exportSummaries = value;
                MarkDirty("ExportSummaries");
            }
        }
        
        [ClientName("freezeHeaders")]
        public bool FreezeHeaders
        {
            get
            {
                return _freezeHeaders;
            }
            set
            {
                _freezeHeaders = value;
                MarkDirty("FreezeHeaders");
            }
        }
        
        [ClientName("alwaysExportHeaders")]
        public bool AlwaysExportHeaders
        {
            get
            {
                return _alwaysExportHeaders;
            }
            set
            {
                _alwaysExportHeaders = value;
                MarkDirty("AlwaysExportHeaders");
            }
        }
        
        [ClientName("fileName")]
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
                MarkDirty("FileName");
            }
        }
    }

    public class WebExporterOptionsBaseDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = @"String:ExporterOptionsBase";
            metadata["__packageNameWC"] = @"String:grids";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importOverrideWebComponents"] = @"String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = @"String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = @"Boolean";
            metadata["IgnoreColumnsVisibility"] = @"Boolean";
            metadata["IgnoreFiltering"] = @"Boolean";
            metadata["IgnoreColumnsOrder"] = @"Boolean";
            metadata["IgnoreSorting"] = @"Boolean";
            metadata["IgnoreGrouping"] = @"Boolean";
            metadata["IgnoreMultiColumnHeaders"] = @"Boolean";
            metadata["ExportSummaries"] = @"Boolean";
            metadata["FreezeHeaders"] = @"Boolean";
            metadata["AlwaysExportHeaders"] = @"Boolean";
            metadata["FileName"] = @"String";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("WebExporterOptionsBase", _metadata);
        }
    }
}
