using System;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Encodings.Web;
using System.Text.Encodings.Web;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract, so the metadata registers no constructor for it. Each subclass overrides Type with
    /// its own registered name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class GeographicMarkerSeriesDescription : GeographicMapSeriesHostDescription
    {
        /// <summary>
        /// Must stay equal to the key in GeographicMarkerSeriesDescriptionMetadata.Register,
        /// "GeographicMarkerSeries".
        /// </summary>
        public override string @Type { get { return "GeographicMarkerSeries"; }  }
        
        
        /// <summary>
        /// The setter accepts any text. The allowed names exist only in the MarkerType@names
        /// metadata entry.
        /// </summary>
        private string _markerType;
        [ClientName("markerType")]
        public string MarkerType
        { 
            get { return _markerType; }
            // Every setter stores the value and calls MarkDirty without comparing. Assigning the
            // current value, null or 0 still records a change.
            set { _markerType = value;
                // The string passed to MarkDirty is the C# property name and also the metadata
                // key, not the ClientName. Rename the property, this string and the key together.
                MarkDirty("MarkerType");
            }
        }
        
        private double _markerThickness;
        [ClientName("markerThickness")]
        public double MarkerThickness
        { 
            get { return _markerThickness; }
            set { _markerThickness = value;
                MarkDirty("MarkerThickness");
            }
        }
        
        private string _markerOutlineMode;
        [ClientName("markerOutlineMode")]
        public string MarkerOutlineMode
        { 
            get { return _markerOutlineMode; }
            set { _markerOutlineMode = value;
                MarkDirty("MarkerOutlineMode");
            }
        }
        
        private string _markerFillMode;
        [ClientName("markerFillMode")]
        public string MarkerFillMode
        { 
            get { return _markerFillMode; }
            set { _markerFillMode = value;
                MarkDirty("MarkerFillMode");
            }
        }
        
        private string _markerTemplateRef;
        [ClientName("markerTemplateRef")]
        public string MarkerTemplateRef
        { 
            get { return _markerTemplateRef; }
            set { _markerTemplateRef = value;
                MarkDirty("MarkerTemplateRef");
            }
        }
        
        private string _markerBrush;
        [ClientName("markerBrush")]
        public string MarkerBrush
        { 
            get { return _markerBrush; }
            set { _markerBrush = value;
                MarkDirty("MarkerBrush");
            }
        }
        
        private string _markerOutline;
        [ClientName("markerOutline")]
        public string MarkerOutline
        { 
            get { return _markerOutline; }
            set { _markerOutline = value;
                MarkDirty("MarkerOutline");
            }
        }
        
        private int _maximumMarkers;
        [ClientName("maximumMarkers")]
        public int MaximumMarkers
        { 
            get { return _maximumMarkers; }
            // Any int is stored, including 0 or a negative count. Nothing here limits it.
            set { _maximumMarkers = value;
                MarkDirty("MaximumMarkers");
            }
        }
        private string _actualMarkerTemplateRef;
        [ClientName("actualMarkerTemplateRef")]
        public string ActualMarkerTemplateRef
        {
            get { return _actualMarkerTemplateRef;}
            set { _actualMarkerTemplateRef = value;
                MarkDirty("ActualMarkerTemplateRef");
            }
        }
        private string _actualMarkerBrush;
        [ClientName("actualMarkerBrush")]
        public string ActualMarkerBrush
        {
            get { return _actualMarkerBrush;}
            set { _actualMarkerBrush = value;
                MarkDirty("ActualMarkerBrush");
            }
        }
        private string _actualMarkerOutline;
        [ClientName("actualMarkerOutline")]
        public string ActualMarkerOutline
        {
            get { return _actualMarkerOutline;}
            set { _actualMarkerOutline = value;
                MarkDirty("ActualMarkerOutline");
            }
        }
        
        
    }
}
