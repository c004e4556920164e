using System.Threading.Tasks;
using System;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base DataSource interface.
    /// </summary>
    public interface DataSource
    {
        /// <summary>
        /// Gets/Sets the interface/object used to notify data update events.
        /// </summary>
        DataSourceUpdateNotifier UpdateNotifier
        {
            get;
            set;
        }
        System.Int32 FirstVisibleIndexRequested
        {
            get;
            set;
        }
        System.Int32 LastVisibleIndexRequested
        {
            get;
            set;
        }
        /// <summary>
        /// The default DataSourceSummaryScope value is Both.
        /// </summary>
        DataSourceSummaryScope SummaryScope
        {
            get;
            set;
        }
        IgbFilterExpressionCollection FilterExpressions
        {
            // This property is get-only, so filters change by editing this collection rather than
            // assigning a new one.
            get;
        }
        System.Boolean DeferAutoRefresh
        {
            get;
            set;
        }
        System.String[] PrimaryKey
        {
            // PrimaryKey names properties, while IndexOfKey, PinRow and UnpinRow take key values
            // as an object array.
            get;
            set;
        }
        System.String[] PropertiesRequested
        {
            get;
            set;
        }
        System.String[] SchemaIncludedProperties
        {
            get;
            set;
        }
        DataSourceSectionHeaderDisplayMode SectionHeaderDisplayMode
        {
            get;
            set;
        }
        System.Boolean IsSectionCollapsable
        {
            get;
            set;
        }
        System.Boolean IsSectionExpandedDefault
        {
            get;
            set;
        }
        System.Boolean IncludeSummaryRowsInSection
        {
            get;
            set;
        }
        System.Boolean IsSectionSummaryRowsAtBottom
        {
            get;
            set;
        }
        System.Boolean IsSectionHeaderNormalRow
        {
            get;
            set;
        }
        System.Boolean IsSectionContentVisible
        {
            get;
            set;
        }
        System.Boolean ShouldEmitSectionHeaders
        {
            get;
            set;
        }
        System.Boolean ShouldEmitSectionFooters
        {
            get;
            set;
        }
        System.Boolean ShouldEmitShiftedRows
        {
            get;
            set;
        }
        System.Boolean ShouldEmitSummaryRows
        {
            get;
            set;
        }
        /// <summary>
        /// The AtIndex members take a row index. GetItemProperty takes the item itself instead.
        /// </summary>
        System.Threading.Tasks.Task<System.Boolean> IsPlaceholderItemAsync(System.Int32 index);
        System.Boolean IsPlaceholderItem(System.Int32 index);
        System.Threading.Tasks.Task<System.Object> GetItemPropertyAtIndexAsync(System.Int32 index, System.String valueName);
        System.Object GetItemPropertyAtIndex(System.Int32 index, System.String valueName);
        System.Threading.Tasks.Task<System.Object> GetItemPropertyAsync(System.Object item, System.String propertyName);
        System.Object GetItemProperty(System.Object item, System.String propertyName);
        /// <summary>
        /// Each operation from here on also comes as an Async Task form and a blocking form, so
        /// keep each pair in step.
        /// </summary>
        System.Threading.Tasks.Task QueueAutoRefreshAsync();
        void QueueAutoRefresh();
        System.Threading.Tasks.Task FlushAutoRefreshAsync();
        void FlushAutoRefresh();
        System.Threading.Tasks.Task RefreshAsync();
        void Refresh();
        System.Threading.Tasks.Task<System.Int32> IndexOfItemAsync(System.Object item);
        System.Int32 IndexOfItem(System.Object item);
        System.Threading.Tasks.Task<System.Int32> IndexOfKeyAsync(System.Object[] key);
        System.Int32 IndexOfKey(System.Object[] key);
        System.Threading.Tasks.Task<DataSourceRowType> GetRowTypeAsync(System.Int32 rowIndex);
        DataSourceRowType GetRowType(System.Int32 rowIndex);
        System.Threading.Tasks.Task<System.String> GetMainValuePathAsync(DataSourceRowType rowType);
        System.String GetMainValuePath(DataSourceRowType rowType);
        System.Threading.Tasks.Task<System.Int32> GetStickyRowPriorityAsync(System.Int32 row);
        System.Int32 GetStickyRowPriority(System.Int32 row);
        System.Threading.Tasks.Task<System.Boolean> IsExclusivelyStickyAsync(System.Int32 row);
        System.Boolean IsExclusivelySticky(System.Int32 row);
        System.Threading.Tasks.Task<System.Boolean> IsRowSpanningAsync(DataSourceRowType rowType);
        System.Boolean IsRowSpanning(DataSourceRowType rowType);
        /// <summary>
        /// Pinning is addressed by key, but IsRowPinned takes a row index. IndexOfKey maps a key to
        /// an index.
        /// </summary>
        System.Threading.Tasks.Task PinRowAsync(System.Object[] key);
        void PinRow(System.Object[] key);
        System.Threading.Tasks.Task UnpinRowAsync(System.Object[] key);
        void UnpinRow(System.Object[] key);
        System.Threading.Tasks.Task ClearPinnedRowsAsync();
        void ClearPinnedRows();
        System.Threading.Tasks.Task<System.Boolean> IsRowPinnedAsync(System.Int32 row);
        System.Boolean IsRowPinned(System.Int32 row);
        System.Threading.Tasks.Task<DataSourceSchemaPropertyType> ResolveSchemaPropertyTypeAsync(System.String propertyPath);
        DataSourceSchemaPropertyType ResolveSchemaPropertyType(System.String propertyPath);
        System.Threading.Tasks.Task SetIsRowExpandedAtIndexAsync(System.Int32 rowIndex, System.Boolean isExpanded);
        void SetIsRowExpandedAtIndex(System.Int32 rowIndex, System.Boolean isExpanded);
        System.Threading.Tasks.Task<System.Boolean> GetIsRowExpandedAtIndexAsync(System.Int32 rowIndex);
        System.Boolean GetIsRowExpandedAtIndex(System.Int32 rowIndex);
        System.Threading.Tasks.Task<System.Int32> GetRowLevelAsync(System.Int32 rowIndex);
        System.Int32 GetRowLevel(System.Int32 rowIndex);
        System.Threading.Tasks.Task<System.Int32> GetRootSummaryRowCountAsync();
        System.Int32 GetRootSummaryRowCount();
        System.Threading.Tasks.Task<IgbDataGridSummaryResult[]> GetRootSummaryResultsAsync();
        IgbDataGridSummaryResult[] GetRootSummaryResults();
        /// <summary>
        /// This returns a jagged array, unlike the flat root results, so each inner array can
        /// differ in length.
        /// </summary>
        System.Threading.Tasks.Task<IgbDataGridSummaryResult[][]> GetSectionSummaryResultsAsync(System.Int32 sectionIndex);
        IgbDataGridSummaryResult[][] GetSectionSummaryResults(System.Int32 sectionIndex);
        /// <summary>
        /// Clone may return null, so check the result before using it.
        /// </summary>
        System.Threading.Tasks.Task<DataSource?> CloneAsync();
        DataSource? Clone();
    }
}
