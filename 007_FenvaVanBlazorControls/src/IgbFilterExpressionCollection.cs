namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Typed collection of IgbFilterExpression; the parent and property name go to the base
    /// unchanged.
    /// </summary>
    public class IgbFilterExpressionCollection : BaseCollection<IgbFilterExpression>
    {
        public IgbFilterExpressionCollection(object parent, string propertyName) : base(parent, propertyName)
        {
        }
    }
}
