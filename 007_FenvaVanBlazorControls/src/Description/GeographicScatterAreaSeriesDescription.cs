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
    /// Adds colour mapping on top of the triangulating series members.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GeographicScatterAreaSeriesDescription : GeographicXYTriangulatingSeriesDescription
    {
        public override string @Type { get { return "GeographicScatterAreaSeries"; }  }
        
        
        private string _colorMemberPath;
        [ClientName("colorMemberPath")]
        public string ColorMemberPath
        { 
            get { return _colorMemberPath; }
            set { _colorMemberPath = value;
                MarkDirty("ColorMemberPath");
            }
        }
        
        /// <summary>
        /// ColorScale and ActualColorScale are independent fields; setting one neither changes nor
        /// marks the other.
        /// </summary>
        private ColorScaleDescription _colorScale;
        [ClientName("colorScale")]
        public ColorScaleDescription ColorScale
        { 
            get { return _colorScale; }
            // Only reassignment marks it dirty. Edits to the scale object's own members are not
            // seen here.
            set { _colorScale = value;
                MarkDirty("ColorScale");
            }
        }
        
        private ColorScaleDescription _actualColorScale;
        [ClientName("actualColorScale")]
        public ColorScaleDescription ActualColorScale
        { 
            get { return _actualColorScale; }
            set { _actualColorScale = value;
                MarkDirty("ActualColorScale");
            }
        }
        /// <summary>
        /// The field name drops Ref, but the dirty key is the full property name. The registered
        /// event, triangulationStatusChanged, has no suffix.
        /// </summary>
        private string _triangulationStatusChanged;
        [NativeProperty]
        [ClientName("triangulationStatusChangedRef")]
        public string TriangulationStatusChangedRef
        {
            get { return _triangulationStatusChanged; }
            set { _triangulationStatusChanged = value;
                MarkDirty("TriangulationStatusChangedRef");
            }
        }
        
    }
}
