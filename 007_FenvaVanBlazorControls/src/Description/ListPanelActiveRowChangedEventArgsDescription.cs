#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Event arguments holding the active row before and after a change, both as plain ints.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ListPanelActiveRowChangedEventArgsDescription : Description
    {
        public virtual string Type => "ListPanelActiveRowChangedEventArgs";

        [System.Runtime.CompilerServices.ClientName("newActiveRow")]
        public int NewActiveRow
        {
            get
            {
                return this._newActiveRow;
            }
            set
            {
                // Every set marks the property dirty, even when the value is unchanged.
                this._newActiveRow = value;
                this.MarkDirty("NewActiveRow");
            }
        }
        private int _newActiveRow;

        [System.Runtime.CompilerServices.ClientName("oldActiveRow")]
        public int OldActiveRow
        {
            get
            {
                return this._oldActiveRow;
            }
            set
            {
                this._oldActiveRow = value;
                this.MarkDirty("OldActiveRow");
            }
        }
        private int _oldActiveRow;
    }
}
