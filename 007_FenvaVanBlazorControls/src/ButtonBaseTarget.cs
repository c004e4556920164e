namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Member names keep the leading underscore of HTML link target keywords.
    /// </summary>
    public enum ButtonBaseTarget
    {
        _blank,
        _parent,
        _self,
        _top
    }
}
