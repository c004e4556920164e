
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbTimeAxisBreakCollection : BaseCollection<IgbTimeAxisBreak>
    {

        /// <summary>
        /// Bound to its owning axis and the property name it is exposed under.
        /// </summary>
        public IgbTimeAxisBreakCollection(object parent, string propertyName)
            : base(parent, propertyName)
        {
        }
    }
}
