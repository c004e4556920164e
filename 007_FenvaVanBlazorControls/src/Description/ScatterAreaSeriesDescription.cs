using System.Text.Json.Serialization;
using System.ComponentModel;
using System;
using System.Text.Json;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Property bag for a scatter area series. Each setter stores the value and marks the C#
    /// property name dirty, even if the value is unchanged. Properties never set keep their
    /// defaults and are never marked.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class ScatterAreaSeriesDescription : ScatterTriangulationSeriesDescription
    {
        
        /// <summary>
        /// Must equal the name used in ScatterAreaSeriesDescriptionMetadata, or lookup by name and
        /// this type disagree.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ScatterAreaSeries";
            }
        }
        private ColorScaleDescription _colorScale;
        private string _colorMemberPath;
        private ColorScaleDescription _actualColorScale;
        private string _colorMemberAsLegendLabel;
        private string _colorMemberAsLegendUnit;
        public ScatterAreaSeriesDescription()
            : base()
        {
            
        }
        
        /// <summary>
        /// The dirty key is the C# name and the client name sits in the attribute. Both must stay
        /// in step with the "ColorScale" metadata key.
        /// </summary>
        [ClientName("colorScale")]
        public ColorScaleDescription ColorScale
        {
            get
            {
                return _colorScale;
            }
            set
            {
                _colorScale = value;
                MarkDirty("ColorScale");
            }
        }
        
        [ClientName("colorMemberPath")]
        public string ColorMemberPath
        {
            get
            {
                return _colorMemberPath;
            }
            set
            {
                _colorMemberPath = value;
                MarkDirty("ColorMemberPath");
            }
        }
        
        [ClientName("actualColorScale")]
        public ColorScaleDescription ActualColorScale
        {
            get
            {
                return _actualColorScale;
            }
            set
            {
                _actualColorScale = value;
                MarkDirty("ActualColorScale");
            }
        }
        
        [ClientName("colorMemberAsLegendLabel")]
        public string ColorMemberAsLegendLabel
        {
            get
            {
                return _colorMemberAsLegendLabel;
            }
            set
            {
                _colorMemberAsLegendLabel = value;
                MarkDirty("ColorMemberAsLegendLabel");
            }
        }
        
        [ClientName("colorMemberAsLegendUnit")]
        public string ColorMemberAsLegendUnit
        {
            get
            {
                return _colorMemberAsLegendUnit;
            }
            set
            {
                _colorMemberAsLegendUnit = value;
                MarkDirty("ColorMemberAsLegendUnit");
            }
        }
    }
}
