using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// The default description for WebDimensionsChangeDetail.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDimensionsChangeDetailDescription : Description
    {
        private WebPivotDimensionDescription[]? _dimensions;
        private string? _dimensionCollectionType;

        /// <summary>
        /// Same shape as WebDimensionsChangeDescription, but registered under its own type name.
        /// </summary>
        public virtual string Type => "WebDimensionsChangeDetail";

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "DimensionsChangeDetail";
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
            // Any string is stored, and assigning it marks the property dirty even though the
            // summary describes it as get-only.
            get => _dimensionCollectionType;
            set { _dimensionCollectionType = value; MarkDirty(nameof(DimensionCollectionType)); }
        }

    }
}
