#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Layout and state for one list panel row: the data row index, height, position, and the
    /// activation and selection flags.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ListPanelItemModelDescription : Description
    {
        public virtual string Type => "ListPanelItemModel";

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
        /// This is a double, while RowHeight on ListPanel is an int. The value is stored without
        /// rounding.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("rowHeight")]
        public double RowHeight
        {
            get
            {
                return this._rowHeight;
            }
            set
            {
                this._rowHeight = value;
                this.MarkDirty("RowHeight");
            }
        }
        private double _rowHeight;

        /// <summary>
        /// A string reference to the row data, typed DataRef in the metadata.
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

        /// <summary>
        /// This is part of the model data and separate from MarkDirty tracking. Setting it still
        /// marks "IsModelDirty" dirty, like any other property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isModelDirty")]
        public bool IsModelDirty
        {
            get
            {
                return this._isModelDirty;
            }
            set
            {
                this._isModelDirty = value;
                this.MarkDirty("IsModelDirty");
            }
        }
        private bool _isModelDirty;

        /// <summary>
        /// Left and Top are stored as given, with no range or sign check.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("left")]
        public double Left
        {
            get
            {
                return this._left;
            }
            set
            {
                this._left = value;
                this.MarkDirty("Left");
            }
        }
        private double _left;

        [System.Runtime.CompilerServices.ClientName("top")]
        public double Top
        {
            get
            {
                return this._top;
            }
            set
            {
                this._top = value;
                this.MarkDirty("Top");
            }
        }
        private double _top;

        /// <summary>
        /// IsActivated and IsActivationSupported are set independently. Nothing here ties one to
        /// the other.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isActivated")]
        public bool IsActivated
        {
            get
            {
                return this._isActivated;
            }
            set
            {
                this._isActivated = value;
                this.MarkDirty("IsActivated");
            }
        }
        private bool _isActivated;

        [System.Runtime.CompilerServices.ClientName("isActivationSupported")]
        public bool IsActivationSupported
        {
            get
            {
                return this._isActivationSupported;
            }
            set
            {
                this._isActivationSupported = value;
                this.MarkDirty("IsActivationSupported");
            }
        }
        private bool _isActivationSupported;

        [System.Runtime.CompilerServices.ClientName("isSelected")]
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                this._isSelected = value;
                this.MarkDirty("IsSelected");
            }
        }
        private bool _isSelected;
    }
}
