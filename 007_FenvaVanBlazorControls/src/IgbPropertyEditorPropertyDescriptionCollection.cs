using Microsoft.AspNetCore.Components;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    //<code-sample path="IgbPropertyEditorPropertyDescriptionCollection.cs" region="full" />
    /// <summary>
    /// Property Editor Property Description Collection.
    /// </summary>
    public class IgbPropertyEditorPropertyDescriptionCollection : BaseCollection<IgbPropertyEditorPropertyDescription>
    {
        /// <summary>
        /// The parent and property name tie the collection to its owner, for example "Properties"
        /// on a description object.
        /// </summary>
        public IgbPropertyEditorPropertyDescriptionCollection(object parent, string propertyName) : base(parent, propertyName) {}
    }
    //</code-sample>
}
