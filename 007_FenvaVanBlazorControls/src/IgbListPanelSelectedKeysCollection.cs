using FenvaVan.Blazor;
using System.Linq.Expressions;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Collection of selected row keys, bound to its owner and property name.
    /// </summary>
    public class IgbListPanelSelectedKeysCollection: BaseCollection<IgbListPanelPrimaryKeyValue>
    {
        #region Constructor
        public IgbListPanelSelectedKeysCollection(object parent, string propertyName) : base(parent, propertyName) { }
        #endregion
    }
}
