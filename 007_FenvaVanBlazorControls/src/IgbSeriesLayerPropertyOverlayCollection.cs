namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Represents a collection of IgbSeriesLayerPropertyOverlay objects.
	/// </summary>
	public class IgbSeriesLayerPropertyOverlayCollection : BaseCollection<IgbSeriesLayerPropertyOverlay>
	{
		/// <summary>
		/// The parent and propertyName identify the owner and the property this collection fills.
		/// </summary>
		public IgbSeriesLayerPropertyOverlayCollection(object parent, string propertyName) : base(parent, propertyName) { }
	}
}
