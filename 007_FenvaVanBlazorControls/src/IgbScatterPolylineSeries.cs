using System;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.ComponentModel.DataAnnotations;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Scatter polyline series. It adds only a shape style to the shape series settings.
    /// </summary>
    public class IgbScatterPolylineSeries : IgbShapeSeriesBase
    {
        
        IgbStyle _shapeStyle;

        /// <summary>
        /// Gets the Type, for ScatterPolylineSeries this is "ScatterPolylineSeries"
        /// </summary>
        public override   string Type {
            get {
                return "ScatterPolylineSeries";
            }
        }

        protected override void EnsureModulesLoaded() 
        {
            if (!IgbScatterPolylineSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbScatterPolylineSeriesModule.Register(IgBlazor);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbScatterPolylineSeries"/> class.
        /// </summary>
        public IgbScatterPolylineSeries()  
        {
        }
        /// <summary>
        /// Gets or sets the ShapeStyle.
        /// </summary>
        [Parameter]
        public IgbStyle ShapeStyle
        {
            get => _shapeStyle;
            set
            {
                
                // Always marked dirty, even for the same instance, so the style is resent on every
                // assignment.
                MarkPropDirty("ShapeStyle");
                // The old style is detached before the new one is attached. Assigning the same
                // instance detaches and reattaches it, and null only detaches.
                if (_shapeStyle != null)
                {
                    DetachChild(_shapeStyle);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _shapeStyle = value;
            }
        }

        /// <summary>
        /// Adds no names of its own; the result is the base lookup, else null.
        /// </summary>
        public override object FindByName(string name) {
            var baseResult = base.FindByName(name);
            if (baseResult != null) {
                return baseResult;
            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            // The style is sent only when dirty. A cleared style is passed as null.
            if (IsPropDirty("ShapeStyle"))
            {
                ser.AddSerializableProp("shapeStyle", _shapeStyle);
            }
            
        }
    }

}
