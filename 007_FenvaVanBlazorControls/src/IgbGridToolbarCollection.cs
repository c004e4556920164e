namespace FenvaVan.Blazor.Controls
{
    using System.Collections.Concurrent;
    using System.Text.Json;
    using Microsoft.AspNetCore.Components;
    using System.Dynamic;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// IgbGridToolbarCollection
    /// </summary>
    public class IgbGridToolbarCollection : BaseCollection<IgbGridToolbar>
    {
        
        /// <summary>
        /// The parent and property name are handed to BaseCollection unchanged.
        /// </summary>
        public IgbGridToolbarCollection(object parent, string propertyName) : base(parent, propertyName) { }
    }
}
