using System;

#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract base that adds X and Y axis references to anchored category series. Its metadata
    /// class registers no constructor for it.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public abstract class VerticalAnchoredCategorySeriesDescription : AnchoredCategorySeriesDescription
    {
        public override string Type => "VerticalAnchoredCategorySeries";

        /// <summary>
        /// These start null despite the non-nullable type, and the getters return null until
        /// assigned.
        /// </summary>
        private string _xAxisRef = null!;
        private string _yAxisRef = null!;

        [System.Runtime.CompilerServices.ClientName("xAxisRef")]
        public string XAxisRef
        {
            get => _xAxisRef;
            set { _xAxisRef = value; MarkDirty("XAxisRef"); }
        }

        [System.Runtime.CompilerServices.ClientName("yAxisRef")]
        public string YAxisRef
        {
            get => _yAxisRef;
            set { _yAxisRef = value; MarkDirty("YAxisRef"); }
        }
    }
}
