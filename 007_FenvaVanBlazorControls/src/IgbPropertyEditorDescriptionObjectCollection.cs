using Microsoft.AspNetCore.Components;
using System.Collections.Concurrent;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbPropertyEditorDescriptionObjectCollection.cs" region="full" />
    /// <summary>
    /// Represents a collection for the <see cref="IgbPropertyEditorDescriptionObject" />.
    /// </summary>
    public class IgbPropertyEditorDescriptionObjectCollection : BaseCollection<IgbPropertyEditorDescriptionObject>
    {
        /// <summary>
        /// The parent and property name tie the collection to its owning element, for example
        /// "ComplexValues" on the coercing-value event args.
        /// </summary>
        public IgbPropertyEditorDescriptionObjectCollection(object parent, string propertyName) : base(parent, propertyName) {}
    }
    //</code-sample>
}
