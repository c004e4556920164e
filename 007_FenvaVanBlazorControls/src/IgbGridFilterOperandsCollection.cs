using System.Collections.Concurrent;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Collection of filter operands tied to a parent and the property name it is stored under.
    /// </summary>
    public class IgbGridFilterOperandsCollection : BaseCollection<IgbFilterOperand>
    {
        #nullable disable
        public IgbGridFilterOperandsCollection(object parent, string propertyName): base(parent, propertyName)
        {
        }
        #nullable restore
    }
}
