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
    /// Derives from the shape series base, not the marker series, so it declares its own copies of
    /// the marker members. Edits to GeographicMarkerSeriesDescription do not reach it.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GeographicShapeSeriesDescription : GeographicShapeSeriesBaseDescription
    {
        public override string @Type { get { return "GeographicShapeSeries"; }  }
        
        
        /// <summary>
        /// These shape style members repeat those in GeographicPolylineSeriesDescription and are
        /// maintained separately.
        /// </summary>
        private string _shapeStyleSelectorRef;
        [ClientName("shapeStyleSelectorRef")]
        public string ShapeStyleSelectorRef
        { 
            get { return _shapeStyleSelectorRef; }
            set { _shapeStyleSelectorRef = value;
                MarkDirty("ShapeStyleSelectorRef");
            }
        }
        private string _shapeFill;
        [ClientName("shapeFill")]
        public string ShapeFill
        { 
            get { return _shapeFill; }
            set { _shapeFill = value;
                MarkDirty("ShapeFill");
            }
        }
        private string _shapeStroke;
        [ClientName("shapeStroke")]
        public string ShapeStroke
        { 
            get { return _shapeStroke; }
            set { _shapeStroke = value;
                MarkDirty("ShapeStroke");
            }
        }
        private double _shapeStrokeThickness;
        [ClientName("shapeStrokeThickness")]
        public double ShapeStrokeThickness
        { 
            get { return _shapeStrokeThickness; }
            set { _shapeStrokeThickness = value;
                MarkDirty("ShapeStrokeThickness");
            }
        }
        /// <summary>
        /// Opacity is not clamped; any double is stored and marked dirty.
        /// </summary>
        private double _shapeOpacity;
        [ClientName("shapeOpacity")]
        public double ShapeOpacity
        { 
            get { return _shapeOpacity; }
            set { _shapeOpacity = value;
                MarkDirty("ShapeOpacity");
            }
        }
        
        /// <summary>
        /// Accepts any string; the allowed names are not checked here.
        /// </summary>
        private string _markerType;
        [ClientName("markerType")]
        public string MarkerType
        { 
            get { return _markerType; }
            // As with every setter here, there is no equality check. Assigning the current value,
            // null or 0 still marks the property dirty.
            set { _markerType = value;
                MarkDirty("MarkerType");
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
        
        private double _markerThickness;
        [ClientName("markerThickness")]
        public double MarkerThickness
        { 
            get { return _markerThickness; }
            set { _markerThickness = value;
                MarkDirty("MarkerThickness");
            }
        }
        
        /// <summary>
        /// This is the only marker member that this class declares and
        /// GeographicMarkerSeriesDescription does not.
        /// </summary>
        private string _markerCollisionAvoidance;
        [ClientName("markerCollisionAvoidance")]
        public string MarkerCollisionAvoidance
        { 
            get { return _markerCollisionAvoidance; }
            set { _markerCollisionAvoidance = value;
                MarkDirty("MarkerCollisionAvoidance");
            }
        }
        
        /// <summary>
        /// The Actual members are plain settable fields here and mark dirty like the rest.
        /// </summary>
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
        /// <summary>
        /// The field is _styleShape, but the dirty key is StyleShapeRef, and the ClientName keeps
        /// the Ref suffix.
        /// </summary>
        private string _styleShape;
        [NativeProperty]
        [ClientName("styleShapeRef")]
        public string StyleShapeRef
        {
            get { return _styleShape; }
            set { _styleShape = value;
                MarkDirty("StyleShapeRef");
            }
        }
        
    }
}
