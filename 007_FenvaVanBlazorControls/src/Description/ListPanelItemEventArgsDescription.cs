#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Arguments for an item click. They hold the item's model, the owning list panel, and which
    /// button and click kind were used.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ListPanelItemEventArgsDescription : Description
    {
        public virtual string Type => "ListPanelItemEventArgs";

        [System.Runtime.CompilerServices.ClientName("itemInfo")]
        public ListPanelItemModelDescription ItemInfo
        {
            get
            {
                return this._itemInfo;
            }
            set
            {
                this._itemInfo = value;
                this.MarkDirty("ItemInfo");
            }
        }
        private ListPanelItemModelDescription _itemInfo;

        /// <summary>
        /// This holds a full ListPanelDescription. That is why the metadata class registers
        /// ListPanel, which closes a registration cycle.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("listPanel")]
        public ListPanelDescription ListPanel
        {
            get
            {
                return this._listPanel;
            }
            set
            {
                this._listPanel = value;
                this.MarkDirty("ListPanel");
            }
        }
        private ListPanelDescription _listPanel;

        /// <summary>
        /// IsLeftButton and IsDoubleClick are independent flags; neither setter changes the other.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isLeftButton")]
        public bool IsLeftButton
        {
            get
            {
                return this._isLeftButton;
            }
            set
            {
                this._isLeftButton = value;
                this.MarkDirty("IsLeftButton");
            }
        }
        private bool _isLeftButton;

        [System.Runtime.CompilerServices.ClientName("isDoubleClick")]
        public bool IsDoubleClick
        {
            get
            {
                return this._isDoubleClick;
            }
            set
            {
                this._isDoubleClick = value;
                this.MarkDirty("IsDoubleClick");
            }
        }
        private bool _isDoubleClick;
    }
}
