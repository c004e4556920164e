using FenvaVan.Blazor;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Collection of selected items as plain objects, bound to its owner and property name.
    /// </summary>
    public class IgbListPanelSelectedItemsCollection: BaseCollection<object>
    {
        #region Constructor
        public IgbListPanelSelectedItemsCollection(object parent, string propertyName) : base(parent, propertyName) { }
        #endregion
    }
}
