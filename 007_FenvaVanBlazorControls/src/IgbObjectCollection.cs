using System.Dynamic;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Untyped collection attached to its parent under the given property name.
    /// </summary>
    public class IgbObjectCollection : BaseCollection<object>

    {  
        public IgbObjectCollection(object parent, string propertyName) : base(parent, propertyName)
        {
            
        }
     }
}
