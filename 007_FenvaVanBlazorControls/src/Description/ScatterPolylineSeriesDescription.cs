using System.Text.Json.Serialization;
using System.ComponentModel;
using System;
using System.Text.Json;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Scatter polyline series; adds only ShapeStyle to the shape series base properties, with none
    /// of the polygon type's marker settings.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class ScatterPolylineSeriesDescription : ShapeSeriesBaseDescription
    {
        
        public override string Type
        {
            get
            {
                return "ScatterPolylineSeries";
            }
        }
        private StyleDescription _shapeStyle;
        public ScatterPolylineSeriesDescription()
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
    }
}
