#pragma warning disable CS0414, CS0612, CS0618, CS0169, CS1591, SA1402, SA1649, SA1129
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using Microsoft.AspNetCore.Components;
    using FenvaVan.Blazor.Controls;
    using System.Runtime.CompilerServices;
    
    [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class DataGridCellEventArgsDescription : Description
    {
        
        private CellInfoDescription _cellInfo;
        
        private DataGridDescription _grid;
        
        private string _button;
        
        private bool _isDoubleClick;

        public virtual string Type
        {
            get
            {
                return "DataGridCellEventArgs";
            }
        }
        
        [ClientName("cellInfo")]
        public CellInfoDescription CellInfo
        {
            get
            {
                return this._cellInfo;
            }
            set
            {
                this._cellInfo = value;
                this.MarkDirty("CellInfo");
            }
        }
        
        [ClientName("grid")]
        public DataGridDescription Grid
        {
            get
            {
                return this._grid;
            }
            set
            {
                this._grid = value;
                this.MarkDirty("Grid");
            }
        }
        
        [ClientName("button")]
        public string Button
        {
            get
            {
                return this._button;
            }
            set
            {
                this._button = value;
                this.MarkDirty("Button");
            }
        }
        
        [ClientName("isDoubleClick")]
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
    }
}
#pragma warning restore CS0414, CS0612, CS0618, CS0169, CS1591, SA1402, SA1649, SA1129
