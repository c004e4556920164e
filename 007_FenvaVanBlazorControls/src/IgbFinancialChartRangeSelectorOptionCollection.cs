using System.Dynamic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// List of range selector options bound to its parent's named property.
    /// </summary>
    public class IgbFinancialChartRangeSelectorOptionCollection : BaseCollection<FinancialChartRangeSelectorOption>
        {
            public IgbFinancialChartRangeSelectorOptionCollection(object parent, string propertyName) : base(parent, propertyName)
            {
            }
        }
			}
