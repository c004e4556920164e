using System.Dynamic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// List of indicator types bound to its parent's named property.
    /// </summary>
    public class IgbFinancialIndicatorTypeCollection : BaseCollection<FinancialIndicatorType>
        {
            public IgbFinancialIndicatorTypeCollection(object parent, string propertyName) : base(parent, propertyName)
            {
            }
        }
			}
