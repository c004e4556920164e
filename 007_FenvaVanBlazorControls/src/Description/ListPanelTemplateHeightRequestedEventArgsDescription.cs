#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Arguments for a height request on a templated item: the data row index, a reference to its
    /// data item, and a height.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ListPanelTemplateHeightRequestedEventArgsDescription : Description
    {
        public virtual string Type => "ListPanelTemplateHeightRequestedEventArgs";

        [System.Runtime.CompilerServices.ClientName("dataRow")]
        public int DataRow
        {
            get
            {
                return this._dataRow;
            }
            set
            {
                this._dataRow = value;
                this.MarkDirty("DataRow");
            }
        }
        private int _dataRow;

        /// <summary>
        /// This is a string reference, not the item itself. The metadata types it as DataRef.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("dataItemRef")]
        public string DataItemRef
        {
            get
            {
                return this._dataItemRef;
            }
            set
            {
                this._dataItemRef = value;
                this.MarkDirty("DataItemRef");
            }
        }
        private string _dataItemRef;

        /// <summary>
        /// This is a double, unlike the int DataRow. The setter accepts any value, including zero
        /// or a negative number.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("height")]
        public double Height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
                this.MarkDirty("Height");
            }
        }
        private double _height;
    }
}
