#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Arguments for a change of selected items: the current selection, plus the items added and
    /// removed by this change.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ListPanelSelectedItemsChangedEventArgsDescription : Description
    {
        public virtual string Type => "ListPanelSelectedItemsChangedEventArgs";

        /// <summary>
        /// Each array is stored as given. Changing its elements later does not call MarkDirty; only
        /// assigning a new array does.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("currentItems")]
        public object[] CurrentItems
        {
            get
            {
                return this._currentItems;
            }
            set
            {
                this._currentItems = value;
                this.MarkDirty("CurrentItems");
            }
        }
        private object[] _currentItems;

        [System.Runtime.CompilerServices.ClientName("addedItems")]
        public object[] AddedItems
        {
            get
            {
                return this._addedItems;
            }
            set
            {
                this._addedItems = value;
                this.MarkDirty("AddedItems");
            }
        }
        private object[] _addedItems;

        [System.Runtime.CompilerServices.ClientName("removedItems")]
        public object[] RemovedItems
        {
            get
            {
                return this._removedItems;
            }
            set
            {
                this._removedItems = value;
                this.MarkDirty("RemovedItems");
            }
        }
        private object[] _removedItems;
    }
}
