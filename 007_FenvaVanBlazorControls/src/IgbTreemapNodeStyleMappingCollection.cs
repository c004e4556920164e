using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    using System.Runtime.InteropServices.JavaScript;

    /// <summary>
    /// Collection of treemap node style mappings; it adds nothing beyond the base collection.
    /// </summary>
    public class IgbTreemapNodeStyleMappingCollection : BaseCollection<IgbTreemapNodeStyleMapping>  
    {
		/// <summary>
		/// Passes the owning object and the property name through unchanged to the base collection.
		/// </summary>
		public IgbTreemapNodeStyleMappingCollection(object parent, string propertyName) : base(parent, propertyName)
		{
		}
    }
}
