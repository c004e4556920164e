using System.Text.Json.Serialization;
using System.ComponentModel;
using System;
using System.Text.Json;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Property bag for a scatter polygon series: a shape style plus its own marker settings, each
    /// marked dirty under its C# name when set.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class ScatterPolygonSeriesDescription : ShapeSeriesBaseDescription
    {
        
        /// <summary>
        /// Must match "ScatterPolygonSeries" in the metadata registration.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ScatterPolygonSeries";
            }
        }
        private StyleDescription _shapeStyle;
        
        
        private string _markerType;
        
        
        private string _markerTemplateRef;
        private double _markerThickness;
        private string _actualMarkerTemplateRef;
        private string _markerBrush;
        private string _actualMarkerBrush;
        private string _markerOutline;
        private string _actualMarkerOutline;
        private string _markerCollisionAvoidance;
        private string _markerOutlineMode;
        private string _markerFillMode;
        public ScatterPolygonSeriesDescription()
            : base()
        {
            
        }
        
        /// <summary>
        /// Assigning null is stored and marked dirty like any other value.
        /// </summary>
        [ClientName("shapeStyle")]
        public StyleDescription ShapeStyle
        {
            get
            {
                return _shapeStyle;
            }
            set
            {
                _shapeStyle = value;
                MarkDirty("ShapeStyle");
            }
        }
        
        /// <summary>
        /// Metadata lists 14 accepted names, from "Unset" to "Hidden", but the setter accepts any
        /// string.
        /// </summary>
        [ClientName("markerType")]
        public string MarkerType
        {
            get
            {
                return _markerType;
            }
            set
            {
                _markerType = value;
                MarkDirty("MarkerType");
            }
        }
        
        /// <summary>
        /// The template is referenced by name; the metadata types both template refs as DataRef
        /// entries.
        /// </summary>
        [ClientName("markerTemplateRef")]
        public string MarkerTemplateRef
        {
            get
            {
                return _markerTemplateRef;
            }
            set
            {
                _markerTemplateRef = value;
                MarkDirty("MarkerTemplateRef");
            }
        }
        
        /// <summary>
        /// Defaults to 0. Setting 0 explicitly still marks it dirty, so unset and set-to-0 differ
        /// only in the dirty names.
        /// </summary>
        [ClientName("markerThickness")]
        public double MarkerThickness
        {
            get
            {
                return _markerThickness;
            }
            set
            {
                _markerThickness = value;
                MarkDirty("MarkerThickness");
            }
        }
        
        [ClientName("actualMarkerTemplateRef")]
        public string ActualMarkerTemplateRef
        {
            get
            {
                return _actualMarkerTemplateRef;
            }
            set
            {
                _actualMarkerTemplateRef = value;
                MarkDirty("ActualMarkerTemplateRef");
            }
        }
        
        /// <summary>
        /// Brushes are plain strings here; the metadata types all four brush properties as Brush.
        /// </summary>
        [ClientName("markerBrush")]
        public string MarkerBrush
        {
            get
            {
                return _markerBrush;
            }
            set
            {
                _markerBrush = value;
                MarkDirty("MarkerBrush");
            }
        }
        
        /// <summary>
        /// Actual values are settable and marked dirty like the rest; nothing in this class fills
        /// them in.
        /// </summary>
        [ClientName("actualMarkerBrush")]
        public string ActualMarkerBrush
        {
            get
            {
                return _actualMarkerBrush;
            }
            set
            {
                _actualMarkerBrush = value;
                MarkDirty("ActualMarkerBrush");
            }
        }
        
        [ClientName("markerOutline")]
        public string MarkerOutline
        {
            get
            {
                return _markerOutline;
            }
            set
            {
                _markerOutline = value;
                MarkDirty("MarkerOutline");
            }
        }
        
        [ClientName("actualMarkerOutline")]
        public string ActualMarkerOutline
        {
            get
            {
                return _actualMarkerOutline;
            }
            set
            {
                _actualMarkerOutline = value;
                MarkDirty("ActualMarkerOutline");
            }
        }
        
        /// <summary>
        /// Same five accepted names as the ScatterBase property of this name, though this class
        /// does not derive from ScatterBase.
        /// </summary>
        [ClientName("markerCollisionAvoidance")]
        public string MarkerCollisionAvoidance
        {
            get
            {
                return _markerCollisionAvoidance;
            }
            set
            {
                _markerCollisionAvoidance = value;
                MarkDirty("MarkerCollisionAvoidance");
            }
        }
        
        /// <summary>
        /// Outline mode and fill mode each accept Auto, Normal and a Match value naming the other
        /// property.
        /// </summary>
        [ClientName("markerOutlineMode")]
        public string MarkerOutlineMode
        {
            get
            {
                return _markerOutlineMode;
            }
            set
            {
                _markerOutlineMode = value;
                MarkDirty("MarkerOutlineMode");
            }
        }
        
        [ClientName("markerFillMode")]
        public string MarkerFillMode
        {
            get
            {
                return _markerFillMode;
            }
            set
            {
                _markerFillMode = value;
                MarkDirty("MarkerFillMode");
            }
        }
    }
}
