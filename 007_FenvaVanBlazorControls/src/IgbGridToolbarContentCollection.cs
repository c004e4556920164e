namespace FenvaVan.Blazor.Controls
{
    using System.Collections.Concurrent;
    using System.Text.Json;
    using Microsoft.AspNetCore.Components;
    using System.Dynamic;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// IgbGridToolbarContentCollection
    /// </summary>
    public class IgbGridToolbarContentCollection : BaseCollection<IgbGridToolbarContent>
    {
        
        /// <summary>
        /// IgbGridToolbar creates every instance with itself as parent and "Tools" as the property
        /// name.
        /// </summary>
        public IgbGridToolbarContentCollection(object parent, string propertyName) : base(parent, propertyName) { }
    }
}
