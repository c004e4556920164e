using Microsoft.AspNetCore.Components;
using System;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Server-side copy of a data source's sort, group, summary and filter settings. Each
    /// collection is created on first read and is sent to the browser only when its property is
    /// marked dirty.
    /// </summary>
    public class IgbBaseGenericDataSource : BaseRendererElement
    {
        public override string Type { get { return "BaseGenericDataSource";  } }

        public IgbBaseGenericDataSource(): base()
        {
            
        }

        private  IgbDataSourceSortDescriptionCollection? _sortDescriptions;
        /// <summary>
        /// Reading this creates an empty collection bound to this element under the name
        /// SortDescriptions, but reading alone does not mark it dirty.
        /// </summary>
        public IgbDataSourceSortDescriptionCollection SortDescriptions
        {
            get
            {
                if (_sortDescriptions is null)
                {
                    _sortDescriptions = new IgbDataSourceSortDescriptionCollection(this, "SortDescriptions");
                }
                return _sortDescriptions;
            }
            // Any assignment leaves the property dirty. It is marked when the value differs or
            // when it is not yet dirty, so assigning the same instance again still gets it
            // serialized.
            protected set
            {
                if (_sortDescriptions != value || !IsPropDirty("SortDescriptions"))
                {
                    MarkPropDirty("SortDescriptions");
                }
                _sortDescriptions = value;
            }
        }

        #pragma warning disable BL0005
        /// <summary>
        /// Reads the live sort descriptions from the browser side, not the local field. The result
        /// is a new collection with no property name that is never stored in _sortDescriptions. It
        /// is null when the call returns null.
        /// </summary>
        public async Task<IgbDataSourceSortDescriptionCollection> GetCurrentSortDescriptionsAsync()
        {
            var res = await  InvokeMethod("p:SortDescriptions", new object[] { }, new string[] { }, null);
            if (res is null) return null;
            var cres = new IgbDataSourceSortDescriptionCollection(this, null).Fill(ReturnToObjectArray<IgbDataSourceSortDescription>(res));
            if (cres is null) return null;
            return cres;
        }

        /// <summary>
        /// Blocking counterpart of GetCurrentSortDescriptionsAsync, with the same null rule.
        /// </summary>
        public IgbDataSourceSortDescriptionCollection GetCurrentSortDescriptions()
        {
            var res = InvokeMethodSync("p:SortDescriptions", new object[] { }, new string[] { }, null);
            if (res is null) return null;
            var cres = new IgbDataSourceSortDescriptionCollection(this, null).Fill(ReturnToObjectArray<IgbDataSourceSortDescription>(res));
            if (cres is null) return null;
            return cres;
        }
        #pragma warning restore BL0005

        private  IgbDataSourceGroupDescriptionCollection? _groupDescriptions;
        public IgbDataSourceGroupDescriptionCollection GroupDescriptions
        {
            get
            {
                if (_groupDescriptions is null)
                {
                    _groupDescriptions = new IgbDataSourceGroupDescriptionCollection(this, "GroupDescriptions");
                }
                return _groupDescriptions;
            }
            // Same rule as SortDescriptions: any assignment leaves the property dirty.
            protected set
            {
                if (_groupDescriptions != value || !IsPropDirty("GroupDescriptions"))
                {
                    MarkPropDirty("GroupDescriptions");
                }
                _groupDescriptions = value;
            }
        }

        #pragma warning disable BL0005
        /// <summary>
        /// Same as GetCurrentSortDescriptionsAsync, for group descriptions.
        /// </summary>
        public async Task<IgbDataSourceGroupDescriptionCollection> GetCurrentGroupDescriptionsAsync()
        {
            var res = await  InvokeMethod("p:GroupDescriptions", new object[] { }, new string[] { }, null);
            if (res is null) return null;
            var cres = new IgbDataSourceGroupDescriptionCollection(this, null).Fill(ReturnToObjectArray<IgbDataSourceGroupDescription>(res));
            if (cres is null) return null;
            return cres;
        }

        public IgbDataSourceGroupDescriptionCollection GetCurrentGroupDescriptions()
        {
            var res = InvokeMethodSync("p:GroupDescriptions", new object[] { }, new string[] { }, null);
            if (res is null) return null;
            var cres = new IgbDataSourceGroupDescriptionCollection(this, null).Fill(ReturnToObjectArray<IgbDataSourceGroupDescription>(res));
            if (cres is null) return null;
            return cres;
        }
        #pragma warning restore BL0005

        private  IgbDataSourceSummaryDescriptionCollection? _summaryDescriptions;
        public IgbDataSourceSummaryDescriptionCollection SummaryDescriptions
        {
            get
            {
                if (_summaryDescriptions is null)
                {
                    _summaryDescriptions = new IgbDataSourceSummaryDescriptionCollection(this, "SummaryDescriptions");
                }
                return _summaryDescriptions;
            }
            // Same rule as SortDescriptions: any assignment leaves the property dirty.
            protected set
            {
                if (_summaryDescriptions != value || !IsPropDirty("SummaryDescriptions"))
                {
                    MarkPropDirty("SummaryDescriptions");
                }
                _summaryDescriptions = value;
            }
        }

        #pragma warning disable BL0005
        /// <summary>
        /// Same as GetCurrentSortDescriptionsAsync, for summary descriptions.
        /// </summary>
        public async Task<IgbDataSourceSummaryDescriptionCollection> GetCurrentSummaryDescriptionsAsync()
        {
            var res = await  InvokeMethod("p:SummaryDescriptions", new object[] { }, new string[] { }, null);
            if (res is null) return null;
            var cres = new IgbDataSourceSummaryDescriptionCollection(this, null).Fill(ReturnToObjectArray<IgbDataSourceSummaryDescription>(res));
            if (cres is null) return null;
            return cres;
        }

        public IgbDataSourceSummaryDescriptionCollection GetCurrentSummaryDescriptions()
        {
            var res = InvokeMethodSync("p:SummaryDescriptions", new object[] { }, new string[] { }, null);
            if (res is null) return null;
            var cres = new IgbDataSourceSummaryDescriptionCollection(this, null).Fill(ReturnToObjectArray<IgbDataSourceSummaryDescription>(res));
            if (cres is null) return null;
            return cres;
        }
        #pragma warning restore BL0005

        private  IgbFilterExpressionCollection? _filterExpressions;
        public IgbFilterExpressionCollection FilterExpressions
        {
            get
            {
                if (_filterExpressions is null)
                {
                    _filterExpressions = new IgbFilterExpressionCollection(this, "FilterExpressions");
                }
                return _filterExpressions;
            }
            // Same rule as SortDescriptions: any assignment leaves the property dirty.
            protected set
            {
                if (_filterExpressions != value || !IsPropDirty("FilterExpressions"))
                {
                    MarkPropDirty("FilterExpressions");
                }
                _filterExpressions = value;
            }
        }

        #pragma warning disable BL0005
        /// <summary>
        /// Same as GetCurrentSortDescriptionsAsync, for filter expressions.
        /// </summary>
        public async Task<IgbFilterExpressionCollection> GetCurrentFilterExpressionsAsync()
        {
            var res = await  InvokeMethod("p:FilterExpressions", new object[] { }, new string[] { }, null);
            if (res is null) return null;
            var cres = new IgbFilterExpressionCollection(this, null).Fill(ReturnToObjectArray<IgbFilterExpression>(res));
            if (cres is null) return null;
            return cres;
        }

        public IgbFilterExpressionCollection GetCurrentFilterExpressions()
        {
            var res = InvokeMethodSync("p:FilterExpressions", new object[] { }, new string[] { }, null);
            if (res is null) return null;
            var cres = new IgbFilterExpressionCollection(this, null).Fill(ReturnToObjectArray<IgbFilterExpression>(res));
            if (cres is null) return null;
            return cres;
        }
        #pragma warning restore BL0005
        /// <summary>
        /// Base names are checked first, so they win over any item name. The collections are then
        /// searched in sort, group, summary, filter order, and the first match is returned. Fields
        /// are checked instead of properties, so a lookup never creates an empty collection.
        /// </summary>
        public override object FindByName(string name)
        {
            var directiveFound = base.FindByName(name);
            if (directiveFound != null) return directiveFound;

            if (_sortDescriptions != null && _sortDescriptions.HasName(name))
            {
                return _sortDescriptions.FindByName(name);
            }
            if (_groupDescriptions != null && _groupDescriptions.HasName(name))
            {
                return _groupDescriptions.FindByName(name);
            }
            if (_summaryDescriptions != null && _summaryDescriptions.HasName(name))
            {
                return _summaryDescriptions.FindByName(name);
            }
            if (_filterExpressions != null && _filterExpressions.HasName(name))
            {
                return _filterExpressions.FindByName(name);
            }

            return null;
        }

        /// <summary>
        /// Asks the browser-side data source to queue a refresh. No local state is passed with the
        /// call.
        /// </summary>
        public async Task QueueAutoRefreshAsync()
        {
            await InvokeMethod("queueAutoRefresh", new object[] { }, new string[] { }, null);
        }

        public void QueueAutoRefresh()
        {
            InvokeMethodSync("queueAutoRefresh", new object[] { }, new string[] { }, null);
        }

        /// <summary>
        /// Only dirty properties are written, under camelCase keys that must match the names on the
        /// browser side. Fields are read directly, so serializing does not create collections.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            if (IsPropDirty("SortDescriptions"))
            {
                var val = _sortDescriptions;
                ser.AddCollectionProp<IgbDataSourceSortDescription>("sortDescriptions", val);
            }
            if (IsPropDirty("GroupDescriptions"))
            {
                var val = _groupDescriptions;
                ser.AddCollectionProp<IgbDataSourceGroupDescription>("groupDescriptions", val);
            }
            if (IsPropDirty("SummaryDescriptions"))
            {
                var val = _summaryDescriptions;
                ser.AddCollectionProp<IgbDataSourceSummaryDescription>("summaryDescriptions", val);
            }
            if (IsPropDirty("FilterExpressions"))
            {
                var val = _filterExpressions;
                ser.AddCollectionProp<IgbFilterExpression>("filterExpressions", val);
            }
        }
    }
}
