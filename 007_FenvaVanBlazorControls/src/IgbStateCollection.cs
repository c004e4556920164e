using System.Diagnostics.CodeAnalysis;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// BL0005 is suppressed because this collection sets public IgbGridState parameters from code.
    /// </summary>
    [SuppressMessage("Assignment", "BL0005:Component parameter should not be set outside of its component.", Justification = "We need to set public visible IgbGridState values from inside component.")]
    public class IgbStateCollection : BaseCollection<IgbGridState>
    {
        public IgbStateCollection(object parent, string propertyName) : base(parent, propertyName) { }
    }
}
