
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbTimeAxisIntervalCollection : BaseCollection<IgbTimeAxisInterval>
    {

        /// <summary>
        /// Bound to its owning axis and the property name it is exposed under.
        /// </summary>
        public IgbTimeAxisIntervalCollection(object parent, string propertyName)
            : base(parent, propertyName)
        {
        }
    }
}
