using System.Runtime.CompilerServices;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Typed collection of phases. The parent and propertyName are handed to the base constructor
    /// unchanged.
    /// </summary>
    public class IgbResponsivePhasesCollection : BaseCollection<IgbResponsivePhase>
    {
        public IgbResponsivePhasesCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }

}
