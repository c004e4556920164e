#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments with no properties; only the type name is described.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ListPanelContentRefreshedEventArgsDescription : Description
    {
        public virtual string Type => "ListPanelContentRefreshedEventArgs";
    }
}
