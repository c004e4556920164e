#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments for a content rebind. They hold only a row reference.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ListPanelContentRebindEventArgsDescription : Description
    {
        public virtual string Type => "ListPanelContentRebindEventArgs";

        /// <summary>
        /// This is a string reference, not the row object itself. The metadata types it as DataRef.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("rowObjectRef")]
        public string RowObjectRef
        {
            get
            {
                return this._rowObjectRef;
            }
            set
            {
                this._rowObjectRef = value;
                this.MarkDirty("RowObjectRef");
            }
        }
        private string _rowObjectRef;
    }
}
