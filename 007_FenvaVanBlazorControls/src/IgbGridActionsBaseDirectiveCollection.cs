using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Holds directives for the parent property named by propertyName.
    /// </summary>
    public class IgbGridActionsBaseDirectiveCollection : BaseCollection<IgbGridActionsBaseDirective>
    {
        public IgbGridActionsBaseDirectiveCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }
}
