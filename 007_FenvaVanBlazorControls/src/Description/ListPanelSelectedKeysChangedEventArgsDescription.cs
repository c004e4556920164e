#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Arguments for a change of selected keys. They have the same current, added and removed split
    /// as the items args, but the elements are ListPanelPrimaryKeyValueDescription.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ListPanelSelectedKeysChangedEventArgsDescription : Description
    {
        public virtual string Type => "ListPanelSelectedKeysChangedEventArgs";

        /// <summary>
        /// The arrays are kept by reference, so replacing an element in place does not call
        /// MarkDirty.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("currentKeys")]
        public ListPanelPrimaryKeyValueDescription[] CurrentKeys
        {
            get
            {
                return this._currentKeys;
            }
            set
            {
                this._currentKeys = value;
                this.MarkDirty("CurrentKeys");
            }
        }
        private ListPanelPrimaryKeyValueDescription[] _currentKeys;

        [System.Runtime.CompilerServices.ClientName("addedKeys")]
        public ListPanelPrimaryKeyValueDescription[] AddedKeys
        {
            get
            {
                return this._addedKeys;
            }
            set
            {
                this._addedKeys = value;
                this.MarkDirty("AddedKeys");
            }
        }
        private ListPanelPrimaryKeyValueDescription[] _addedKeys;

        [System.Runtime.CompilerServices.ClientName("removedKeys")]
        public ListPanelPrimaryKeyValueDescription[] RemovedKeys
        {
            get
            {
                return this._removedKeys;
            }
            set
            {
                this._removedKeys = value;
                this.MarkDirty("RemovedKeys");
            }
        }
        private ListPanelPrimaryKeyValueDescription[] _removedKeys;
    }
}
