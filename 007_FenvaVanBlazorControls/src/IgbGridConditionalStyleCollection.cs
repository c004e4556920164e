namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Items keep the parent and property name they are given. GetSubStyles passes a null name.
    /// </summary>
    public class IgbGridConditionalStyleCollection : BaseCollection<IgbGridConditionalStyle>
    {
        public IgbGridConditionalStyleCollection(object parent, string propertyName) : base(parent, propertyName)
        {

        }

        public IgbGridConditionalStyleCollection(object parent) : base(parent, null)
        {
        }
    }
}
