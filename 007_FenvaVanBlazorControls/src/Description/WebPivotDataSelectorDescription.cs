using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// State of the pivot field selector panel: which of its four sections are expanded, the grid
    /// reference, and four expansion-change references. Unlike the other types here, it declares no
    /// by-value fields.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebPivotDataSelectorDescription : Description
    {
        private bool _columnsExpanded;
        private bool _rowsExpanded;
        private bool _filtersExpanded;
        private bool _valuesExpanded;
        private string _gridRef;
        private string _columnsExpandedChange;
        private string _rowsExpandedChange;
        private string _filtersExpandedChange;
        private string _valuesExpandedChange;

        public virtual string Type
        {
            get
            {
                return "WebPivotDataSelector";
            }
        }
                
        public WebPivotDataSelectorDescription()
        {
        }

        /// <summary>
        /// All four Expanded flags are false until they are set.
        /// </summary>
        [ClientName("columnsExpanded")]
        public bool ColumnsExpanded
        {
            get
            {
                return this._columnsExpanded;
            }
            set
            {
                this._columnsExpanded = value;
                this.MarkDirty("ColumnsExpanded");
            }
        }
        
        [ClientName("rowsExpanded")]
        public bool RowsExpanded
        {
            get
            {
                return this._rowsExpanded;
            }
            set
            {
                this._rowsExpanded = value;
                this.MarkDirty("RowsExpanded");
            }
        }
        
        [ClientName("filtersExpanded")]
        public bool FiltersExpanded
        {
            get
            {
                return this._filtersExpanded;
            }
            set
            {
                this._filtersExpanded = value;
                this.MarkDirty("FiltersExpanded");
            }
        }
        
        [ClientName("valuesExpanded")]
        public bool ValuesExpanded
        {
            get
            {
                return this._valuesExpanded;
            }
            set
            {
                this._valuesExpanded = value;
                this.MarkDirty("ValuesExpanded");
            }
        }
        
        /// <summary>
        /// The grid is given as a reference string, not as a description object.
        /// </summary>
        [ClientName("gridRef")]
        public string GridRef
        {
            get
            {
                return this._gridRef;
            }
            set
            {
                this._gridRef = value;
                this.MarkDirty("GridRef");
            }
        }
        
        /// <summary>
        /// The backing field has no Ref suffix, but the property, the client name and the MarkDirty
        /// key all have it. A rename must update all three.
        /// </summary>
        [NativeProperty]
        [ClientName("columnsExpandedChangeRef")]
        public string ColumnsExpandedChangeRef
        {
            get
            {
                return this._columnsExpandedChange;
            }
            set
            {
                this._columnsExpandedChange = value;
                this.MarkDirty("ColumnsExpandedChangeRef");
            }
        }
        
        /// <summary>
        /// Follows the same naming pattern as ColumnsExpandedChangeRef.
        /// </summary>
        [NativeProperty]
        [ClientName("rowsExpandedChangeRef")]
        public string RowsExpandedChangeRef
        {
            get
            {
                return this._rowsExpandedChange;
            }
            set
            {
                this._rowsExpandedChange = value;
                this.MarkDirty("RowsExpandedChangeRef");
            }
        }
        
        /// <summary>
        /// Follows the same naming pattern as ColumnsExpandedChangeRef.
        /// </summary>
        [NativeProperty]
        [ClientName("filtersExpandedChangeRef")]
        public string FiltersExpandedChangeRef
        {
            get
            {
                return this._filtersExpandedChange;
            }
            set
            {
                this._filtersExpandedChange = value;
                this.MarkDirty("FiltersExpandedChangeRef");
            }
        }
        
        /// <summary>
        /// Follows the same naming pattern as ColumnsExpandedChangeRef.
        /// </summary>
        [NativeProperty]
        [ClientName("valuesExpandedChangeRef")]
        public string ValuesExpandedChangeRef
        {
            get
            {
                return this._valuesExpandedChange;
            }
            set
            {
                this._valuesExpandedChange = value;
                this.MarkDirty("ValuesExpandedChangeRef");
            }
        }
    }
}
