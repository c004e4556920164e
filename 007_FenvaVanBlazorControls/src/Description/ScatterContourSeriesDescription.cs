using System.Text.Json.Serialization;
using System.ComponentModel;
using System;
using System.Text.Json;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Property bag for a scatter contour series: a value member path plus fill scale and value
    /// resolver descriptions, each flagged dirty on set.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class ScatterContourSeriesDescription : ScatterTriangulationSeriesDescription
    {
        
        /// <summary>
        /// Must match "ScatterContourSeries" in the metadata registration.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ScatterContourSeries";
            }
        }
        private string _valueMemberPath;
        private string _valueMemberAsLegendLabel;
        private string _valueMemberAsLegendUnit;
        
        
        private ValueBrushScaleDescription _fillScale;
        
        
        private ValueBrushScaleDescription _actualFillScale;
        
        
        private ContourValueResolverDescription _valueResolver;
        public ScatterContourSeriesDescription()
            : base()
        {
            
        }
        
        /// <summary>
        /// Legend label and unit for the value member are separate strings, and none of them is
        /// validated here.
        /// </summary>
        [ClientName("valueMemberPath")]
        public string ValueMemberPath
        {
            get
            {
                return _valueMemberPath;
            }
            set
            {
                _valueMemberPath = value;
                MarkDirty("ValueMemberPath");
            }
        }
        
        [ClientName("valueMemberAsLegendLabel")]
        public string ValueMemberAsLegendLabel
        {
            get
            {
                return _valueMemberAsLegendLabel;
            }
            set
            {
                _valueMemberAsLegendLabel = value;
                MarkDirty("ValueMemberAsLegendLabel");
            }
        }
        
        [ClientName("valueMemberAsLegendUnit")]
        public string ValueMemberAsLegendUnit
        {
            get
            {
                return _valueMemberAsLegendUnit;
            }
            set
            {
                _valueMemberAsLegendUnit = value;
                MarkDirty("ValueMemberAsLegendUnit");
            }
        }
        
        /// <summary>
        /// FillScale and ActualFillScale hold the same description type; setting one leaves the
        /// other unchanged.
        /// </summary>
        [ClientName("fillScale")]
        public ValueBrushScaleDescription FillScale
        {
            get
            {
                return _fillScale;
            }
            set
            {
                _fillScale = value;
                MarkDirty("FillScale");
            }
        }
        
        [ClientName("actualFillScale")]
        public ValueBrushScaleDescription ActualFillScale
        {
            get
            {
                return _actualFillScale;
            }
            set
            {
                _actualFillScale = value;
                MarkDirty("ActualFillScale");
            }
        }
        
        /// <summary>
        /// Assigning null is stored and marked dirty like any other value.
        /// </summary>
        [ClientName("valueResolver")]
        public ContourValueResolverDescription ValueResolver
        {
            get
            {
                return _valueResolver;
            }
            set
            {
                _valueResolver = value;
                MarkDirty("ValueResolver");
            }
        }
    }
}
