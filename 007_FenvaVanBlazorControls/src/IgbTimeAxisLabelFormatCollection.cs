
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbTimeAxisLabelFormatCollection : BaseCollection<IgbTimeAxisLabelFormat>
    {

        /// <summary>
        /// Bound to its owning axis and the property name it is exposed under.
        /// </summary>
        public IgbTimeAxisLabelFormatCollection(object parent, string propertyName)
            : base(parent, propertyName)
        {
        }
    }
}
