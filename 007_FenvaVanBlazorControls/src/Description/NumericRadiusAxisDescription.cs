using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components.RenderTree;
using System.Text.Json;
using System.Text.Encodings;
using Microsoft.AspNetCore.Components;
using System.CodeDom.Compiler;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public partial class NumericRadiusAxisDescription : NumericAxisBaseDescription
    {
        /// <summary>
        /// Gets the type name for the description element.
        /// </summary>
        public override string Type {
            // Must match the name used in NumericRadiusAxisDescriptionMetadata.Register for both
            // construction and metadata lookup.
            get { return "NumericRadiusAxis"; }
        }
        
        #pragma warning disable
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericRadiusAxisDescription" />class.
        /// </summary>
        public NumericRadiusAxisDescription()
        {
        }

        private double _radiusExtentScale;

        /// <summary>
        /// Gets or sets the proportion of the available space height to calculate the axis radius.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("radiusExtentScale")]
        public double RadiusExtentScale {
            get {
                return this._radiusExtentScale;
            }
            set {
                // Stored without a range check. A new description holds 0.0 here because double
                // fields default to zero, and that default is never marked dirty.
                this._radiusExtentScale = value;
                MarkDirty("RadiusExtentScale");
            }
        } 
        private double _innerRadiusExtentScale;

        /// <summary>
        /// Gets or sets the proportion of the axis radius used for the inner radius. Default value is 0.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("innerRadiusExtentScale")]
        public double InnerRadiusExtentScale {
            get {
                return this._innerRadiusExtentScale;
            }
            set {
                // Assigning 0 still marks the property dirty, even though the value matches the
                // untouched default.
                this._innerRadiusExtentScale = value;
                MarkDirty("InnerRadiusExtentScale");
            }
        } 
        #pragma warning restore
    }
}
