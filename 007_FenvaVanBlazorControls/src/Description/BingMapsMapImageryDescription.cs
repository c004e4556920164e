using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Map imagery settings for Bing Maps tiles. It inherits the geographic imagery properties,
    /// whose metadata is filled first in FillMetadata.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class BingMapsMapImageryDescription : GeographicMapImageryDescription
    {
        private bool _isInitialized;
        private bool _isDeferredLoad;
        private string _tilePath;
        private string _actualTilePath;
        private string[] _subDomains;
        private string[] _actualSubDomains;
        private string _bingImageryRestUri;
        private string _actualBingImageryRestUri;
        private string _cultureName;
        private string _apiKey;
        private string _imageryStyle;

        public override string Type { get { return "BingMapsMapImagery"; } }

        public BingMapsMapImageryDescription() { }

        [ClientName("isInitialized")]
        public bool IsInitialized
        {
            get { return _isInitialized; }
            set { 
                _isInitialized = value;
                MarkDirty("IsInitialized");
            }
        }

        [ClientName("isDeferredLoad")]
        public bool IsDeferredLoad
        {
            get { return _isDeferredLoad; }
            set { 
                _isDeferredLoad = value;
                MarkDirty("IsDeferredLoad");
            }
        }

        [ClientName("tilePath")]
        public string TilePath
        {
            get { return _tilePath; }
            set { 
                _tilePath = value;
                MarkDirty("TilePath");
            }
        }

        /// <summary>
        /// The Actual properties sit beside the requested ones (TilePath, SubDomains,
        /// BingImageryRestUri) as separate values. Setting one never changes the other here.
        /// </summary>
        [ClientName("actualTilePath")]
        public string ActualTilePath
        {
            get { return _actualTilePath; }
            set { 
                _actualTilePath = value;
                MarkDirty("ActualTilePath");
            }
        }

        /// <summary>
        /// Only replacing the array marks SubDomains dirty. In-place edits to its elements are not
        /// recorded.
        /// </summary>
        [ClientName("subDomains")]
        public string[] SubDomains
        {
            get { return _subDomains; }
            set { 
                _subDomains = value;
                MarkDirty("SubDomains");
            }
        }

        [ClientName("actualSubDomains")]
        public string[] ActualSubDomains
        {
            get { return _actualSubDomains; }
            set { 
                _actualSubDomains = value;
                MarkDirty("ActualSubDomains");
            }
        }

        [ClientName("bingImageryRestUri")]
        public string BingImageryRestUri
        {
            get { return _bingImageryRestUri; }
            set { 
                _bingImageryRestUri = value;
                MarkDirty("BingImageryRestUri");
            }
        }

        [ClientName("actualBingImageryRestUri")]
        public string ActualBingImageryRestUri
        {
            get { return _actualBingImageryRestUri; }
            set { 
                _actualBingImageryRestUri = value;
                MarkDirty("ActualBingImageryRestUri");
            }
        }

        [ClientName("cultureName")]
        public string CultureName
        {
            get { return _cultureName; }
            set { 
                _cultureName = value;
                MarkDirty("CultureName");
            }
        }

        [ClientName("apiKey")]
        public string ApiKey
        {
            get { return _apiKey; }
            set { 
                _apiKey = value;
                MarkDirty("ApiKey");
            }
        }

        /// <summary>
        /// Metadata limits it to six names, from Aerial to CanvasGray. The setter accepts any
        /// string.
        /// </summary>
        [ClientName("imageryStyle")]
        public string ImageryStyle
        {
            get { return _imageryStyle; }
            set { 
                _imageryStyle = value;
                MarkDirty("ImageryStyle");
            }
        }
    }

    public class BingMapsMapImageryDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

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

        /// <summary>
        /// Base entries are written first, so any key redefined below overwrites the inherited one.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);
            metadata["IsInitialized"] = @"Boolean";
            metadata["IsDeferredLoad"] = @"Boolean";
            metadata["TilePath"] = @"String";
            metadata["ActualTilePath"] = @"String";
            // SubDomains and ActualSubDomains share one collection type string.
            metadata["SubDomains"] = @"Collection:String:SubDomainsCollection:String";
            metadata["ActualSubDomains"] = @"Collection:String:SubDomainsCollection:String";
            metadata["BingImageryRestUri"] = @"String";
            metadata["ActualBingImageryRestUri"] = @"String";
            metadata["CultureName"] = @"String";
            metadata["ApiKey"] = @"String";
            metadata["ImageryStyle"] = @"ExportedType:string:BingMapsImageryStyle";
            metadata["ImageryStyle@names"] = "Aerial;AerialWithLabels;Road;CanvasDark;CanvasLight;CanvasGray";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The lambda lets the context create a fresh instance for "BingMapsMapImagery", which
            // must match Type.
            context.RegisterDescriptionConstructor("BingMapsMapImagery", () => new BingMapsMapImageryDescription());
            context.Register("BingMapsMapImagery", _metadata);
        }
    }

    /// <summary>
    /// Entry point that forwards to the metadata class. A second call with the same context still
    /// repeats the constructor and type registration, because only EnsureMetadata returns early.
    /// </summary>
    [DontObfuscate]
    public class BingMapsMapImageryDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            BingMapsMapImageryDescriptionMetadata.Register(context);
        }
    }
}
