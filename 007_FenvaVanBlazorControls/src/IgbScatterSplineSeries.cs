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
    /// Scatter spline series. It adds only a stiffness value to the base scatter settings.
    /// </summary>
    public class IgbScatterSplineSeries : IgbScatterBase
    {
        
        double _stiffness;

        /// <summary>
        /// Gets the Type, for ScatterSplineSeries this is "ScatterSplineSeries"
        /// </summary>
        public override   string Type {
            get {
                return "ScatterSplineSeries";
            }
        }

        protected override void EnsureModulesLoaded() 
        {
            if (!IgbScatterSplineSeriesModule.IsLoadRequested(IgBlazor))
            {
                IgbScatterSplineSeriesModule.Register(IgBlazor);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbScatterSplineSeries"/> class.
        /// </summary>
        public IgbScatterSplineSeries()  
        {
        }
        
        /// <summary>
        /// Gets or sets the Stiffness.
        /// </summary>
        [Parameter]
        public double Stiffness  
        {
            get => _stiffness;
            set {
                // The first assignment marks dirty even when it equals the field's default of 0. A
                // NaN assignment always marks dirty, because NaN != NaN.
                if (_stiffness != value || !IsPropDirty("Stiffness"))
                {
                    MarkPropDirty("Stiffness");
                }
                _stiffness = value;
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

        /// <summary>
        /// Base settings first, then the stiffness as a number prop, and only when dirty.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Stiffness"))
            {
                ser.AddNumberProp("stiffness", _stiffness);
            }
            
        }
    }

}
