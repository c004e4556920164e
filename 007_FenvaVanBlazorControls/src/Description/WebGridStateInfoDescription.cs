using FenvaVan.Blazor.Controls;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Defines the properties and events available for a TS type.
    /// </summary> 
    [DontObfuscate]
    [DontHide]
    public class WebGridStateInfoDescription : Description {
        /// <summary>
        /// Each field is null until set, or false for Moving, so a state built here carries only
        /// what has been assigned.
        /// </summary>
        WebColumnStateDescription[] _columns;
        WebFilteringExpressionsTreeDescription _filtering;
        WebFilteringExpressionsTreeDescription _advancedFiltering;
        WebPagingStateDescription _paging;
        bool _moving;
        WebSortingExpressionDescription[] _sorting;
        WebGroupingStateDescription _groupBy;
        WebGridSelectionRangeDescription[] _cellSelection;
        object[] _rowSelection;
        string[] _columnSelection;
        object[] _rowPinning;
        WebPinningConfigDescription _pinningConfig;
        object[] _expansion;
        /// <summary>
        /// Each row island entry holds the nested GridStateInfo of its child grid.
        /// </summary>
        WebGridStateCollectionDescription[] _rowIslands;
        string _id;
        WebPivotConfigurationDescription _pivotConfiguration;

        [DontObfuscate]
        static bool __marshalByValue = true;
        /// <summary>
        /// The alias matches the __qualifiedNameTS "GridStateInfo" in the metadata class.
        /// </summary>
        [DontObfuscate]
        static string __marshalByValueAlias = "GridStateInfo";

        /// <inheritdoc/>
        public virtual string Type => "WebGridStateInfo";

        /// <summary>
        /// Initializes an instance of the <see cref="WebGridStateInfoDescription"/> class.
        /// </summary>
        public WebGridStateInfoDescription() { }
        /// <summary>
        /// Model for the current Columns state
        /// </summary>
        [ClientName("columns")]
        public WebColumnStateDescription[] Columns {
            get {
                return _columns;
            }
            // Array properties are marked dirty only when the array reference is assigned;
            // changing an element of the current array in place does not call MarkDirty, so assign
            // a new array to record the change.
            set {
                _columns = value;
                MarkDirty("Columns");
            }
        }

        /// <summary>
        /// Model for the filtering state
        /// </summary>
        [ClientName("filtering")]
        public WebFilteringExpressionsTreeDescription Filtering {
            get {
                return _filtering;
            }
            // Filtering and AdvancedFiltering use the same description type but are tracked under
            // separate names.
            set {
                _filtering = value;
                MarkDirty("Filtering");
            }
        }

        /// <summary>
        /// Model for the advanced filtering state.
        /// </summary>
        [ClientName("advancedFiltering")]
        public WebFilteringExpressionsTreeDescription AdvancedFiltering {
            get {
                return _advancedFiltering;
            }
            set {
                _advancedFiltering = value;
                MarkDirty("AdvancedFiltering");
            }
        }

        /// <summary>
        /// Model for the current paging state
        /// </summary>
        [ClientName("paging")]
        public WebPagingStateDescription Paging {
            get {
                return _paging;
            }
            set {
                _paging = value;
                MarkDirty("Paging");
            }
        }

        /// <summary>
        /// Indicates whether column moving is enabled.
        /// </summary>
        [ClientName("moving")]
        public bool Moving {
            get {
                return _moving;
            }
            // Moving is a bool, so an unset value reads as false and the getter cannot tell it
            // apart from an explicit false.
            set {
                _moving = value;
                MarkDirty("Moving");
            }
        }

        /// <summary>
        /// Model for the applied sorting state
        /// </summary>
        [ClientName("sorting")]
        public WebSortingExpressionDescription[] Sorting {
            get {
                return _sorting;
            }
            set {
                _sorting = value;
                MarkDirty("Sorting");
            }
        }

        /// <summary>
        /// Model for the applied grouping state
        /// </summary>
        [ClientName("groupBy")]
        public WebGroupingStateDescription GroupBy {
            get {
                return _groupBy;
            }
            set {
                _groupBy = value;
                MarkDirty("GroupBy");
            }
        }

        /// <summary>
        /// List of the currently selected grid ranges
        /// </summary>
        [ClientName("cellSelection")]
        public WebGridSelectionRangeDescription[] CellSelection {
            get {
                return _cellSelection;
            }
            // Each range uses double indices; WebGridSelectionRangeDescription shows the precision
            // limit.
            set {
                _cellSelection = value;
                MarkDirty("CellSelection");
            }
        }

        /// <summary>
        /// List of the currently selected rows
        /// </summary>
        [ClientName("rowSelection")]
        public object[] RowSelection {
            get {
                return _rowSelection;
            }
            // Row selection holds values of any type, described as Array:object.
            set {
                _rowSelection = value;
                MarkDirty("RowSelection");
            }
        }

        /// <summary>
        /// List of the currently selected columns
        /// </summary>
        [ClientName("columnSelection")]
        public string[] ColumnSelection {
            get {
                return _columnSelection;
            }
            // Column selection holds strings, unlike the object arrays used for rows.
            set {
                _columnSelection = value;
                MarkDirty("ColumnSelection");
            }
        }

        /// <summary>
        /// List of the currently pinned rows
        /// </summary>
        [ClientName("rowPinning")]
        public object[] RowPinning {
            get {
                return _rowPinning;
            }
            set {
                _rowPinning = value;
                MarkDirty("RowPinning");
            }
        }

        /// <summary>
        /// Configuration for the row pinning in filter.
        /// </summary>
        [ClientName("pinningConfig")]
        public WebPinningConfigDescription PinningConfig {
            get {
                return _pinningConfig;
            }
            set {
                _pinningConfig = value;
                MarkDirty("PinningConfig");
            }
        }

        /// <summary>
        /// List of the primary keys of the expanded rows.
        /// </summary>
        [ClientName("expansion")]
        public object[] Expansion {
            get {
                return _expansion;
            }
            // Entries are primary key values, held as object because their type is not described.
            set {
                _expansion = value;
                MarkDirty("Expansion");
            }
        }

        /// <summary>
        /// List of states for the child grids in the grid.
        /// </summary>
        [ClientName("rowIslands")]
        public WebGridStateCollectionDescription[] RowIslands {
            get {
                return _rowIslands;
            }
            set {
                _rowIslands = value;
                MarkDirty("RowIslands");
            }
        }

        /// <summary>
        /// Gets or sets the grid Id for the current grid state.
        /// </summary>
        [ClientName("id")]
        public string Id {
            get {
                return _id;
            }
            // This is not the same property as the Id on WebGridStateCollection, which each row
            // island entry carries.
            set {
                _id = value;
                MarkDirty("Id");
            }
        }

        /// <summary>
        /// Model for the applied pivot configuration state
        /// </summary>
        [ClientName("pivotConfiguration")]
        public WebPivotConfigurationDescription PivotConfiguration {
            get {
                return _pivotConfiguration;
            }
            // The pivot configuration type is registered as a child of this metadata, so
            // describing a grid state also describes it.
            set {
                _pivotConfiguration = value;
                MarkDirty("PivotConfiguration");
            }
        }
    }
}
