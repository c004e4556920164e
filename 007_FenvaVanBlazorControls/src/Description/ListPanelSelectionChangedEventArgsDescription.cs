#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments with no properties. They carry no selection data; only the type name is
    /// described.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ListPanelSelectionChangedEventArgsDescription : Description
    {
        public virtual string Type => "ListPanelSelectionChangedEventArgs";
    }
}
