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
    /// GeographicShapeSeriesDescription declares the same shape style members separately. A change
    /// here is not picked up there.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GeographicPolylineSeriesDescription : GeographicShapeSeriesBaseDescription
    {
        public override string @Type { get { return "GeographicPolylineSeries"; }  }
        
        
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
        /// No range is enforced. Any double, including values outside 0 to 1, is stored and marked
        /// dirty.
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
        /// The backing field name differs from the property. The dirty key and the metadata key
        /// follow the property name, StyleShapeRef. The registered event name is styleShape,
        /// without the Ref suffix.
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
