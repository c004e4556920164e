using System.Dynamic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// List of overlay types bound to its parent's named property.
    /// </summary>
    public class IgbFinancialOverlayTypeCollection : BaseCollection<FinancialOverlayType>
        {
            public IgbFinancialOverlayTypeCollection(object parent, string propertyName) : base(parent, propertyName)
            {
            }
        }
			}
