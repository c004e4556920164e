using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// The default description for WebDimensionsChange.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDimensionsChangeDescription : Description
    {
        private WebPivotDimensionDescription[]? _dimensions;
        private string? _dimensionCollectionType;

        /// <summary>
        /// Declared virtual because this class derives directly from Description. It must match
        /// "WebDimensionsChange" in the metadata class.
        /// </summary>
        public virtual string Type => "WebDimensionsChange";

        /// <summary>
        /// Gets or sets the top-level dimensions from which the whole hierarchy spreads.
        /// </summary>
        [ClientName("dimensions")]
        public WebPivotDimensionDescription[]? Dimensions
        {
            // Only the array reference is stored. Editing its elements later is not marked dirty;
            // reassign the property to record a change.
            get => _dimensions;
            set { _dimensions = value; MarkDirty(nameof(Dimensions)); }
        }

        /// <summary>
        /// Gets the type of the related dimension area.
        /// </summary>
        [ClientName("dimensionCollectionType")]
        public string? DimensionCollectionType
        {
            // Any string is stored. The metadata lists Row, Column and Filter as the names for
            // this value.
            get => _dimensionCollectionType;
            set { _dimensionCollectionType = value; MarkDirty(nameof(DimensionCollectionType)); }
        }

    }
}
