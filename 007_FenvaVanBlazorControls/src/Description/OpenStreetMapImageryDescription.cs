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
    public partial class OpenStreetMapImageryDescription : GeographicMapImageryDescription
    {
        /// <summary>
        /// Gets the type name for the description element.
        /// </summary>
        public override string Type {
            // Must equal the name used by OpenStreetMapImageryDescriptionMetadata.Register. The
            // imagery base supplies every property except TilePath.
            get { return "OpenStreetMapImagery"; }
        }
        
        #pragma warning disable
        /// <summary>
        /// Initializes a new instance of the <see cref="OpenStreetMapImageryDescription" />class.
        /// </summary>
        public OpenStreetMapImageryDescription()
        {
        }

        private string _tilePath;

        /// <summary>
        /// Generates the link for OpenStreetMap tiles.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("tilePath")]
        public string TilePath {
            get {
                return this._tilePath;
            }
            set {
                // Any string, including null or empty, is stored as is and marked dirty. No format
                // check happens here.
                this._tilePath = value;
                MarkDirty("TilePath");
            }
        } 
        #pragma warning restore
    }
}
