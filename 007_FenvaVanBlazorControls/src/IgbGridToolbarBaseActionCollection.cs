namespace FenvaVan.Blazor.Controls
{
    using System.Collections.Concurrent;
    using System.Text.Json;
    using Microsoft.AspNetCore.Components;
    using System.Dynamic;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// IgbGridToolbarBaseActionCollection
    /// </summary>
    public class IgbGridToolbarBaseActionCollection : BaseCollection<IgbGridToolbarBaseAction>
    {
        
        /// <summary>
        /// IgbGridToolbarActions builds every instance with itself as parent and "Actions" as the
        /// property name.
        /// </summary>
        public IgbGridToolbarBaseActionCollection(object parent, string propertyName) : base(parent, propertyName) { }
    }
}
