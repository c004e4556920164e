namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System.Text.Json.Serialization;
    
    /// <summary>
    /// Typed collection of conditional style properties. The owning object and the property name
    /// are passed to the base.
    /// </summary>
    public class IgbGridConditionalStylePropertyCollection : BaseCollection<IgbGridConditionalStyleProperty>
    {
        /// <summary>
        /// Initializes a new instance of type <see cref="IgbGridConditionalStylePropertyCollection"/>.
        /// </summary>
        public IgbGridConditionalStylePropertyCollection(object parent, string propertyName) : base(parent, propertyName)
        {
            
        }
    }
}
