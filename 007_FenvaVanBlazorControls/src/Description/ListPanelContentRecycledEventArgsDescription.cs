#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments for recycled content. They hold only a row reference.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ListPanelContentRecycledEventArgsDescription : Description
    {
        public virtual string Type => "ListPanelContentRecycledEventArgs";

        /// <summary>
        /// This is a string reference to the row, typed DataRef in the metadata.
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
