using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract base that holds sort, group, summary and filter descriptions as arrays. Only
    /// metadata is registered for it, with no constructor, since it cannot be instantiated.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class BaseGenericDataSourceDescription : Description
    {
        private DataSourceSortDescriptionDescription[] _sortDescriptions;
        private DataSourceGroupDescriptionDescription[] _groupDescriptions;
        private DataSourceSummaryDescriptionDescription[] _summaryDescriptions;
        private FilterExpressionDescription[] _filterExpressions;

        public virtual string Type { get { return "BaseGenericDataSource"; } }

        public BaseGenericDataSourceDescription() { }

        /// <summary>
        /// Replacing the array marks it dirty. Adding, removing or editing items inside the
        /// existing array does not; the same holds for the other three arrays.
        /// </summary>
        [ClientName("sortDescriptions")]
        public DataSourceSortDescriptionDescription[] SortDescriptions
        {
            get { return _sortDescriptions; }
            set { 
                _sortDescriptions = value;
                MarkDirty("SortDescriptions");
            }
        }

        [ClientName("groupDescriptions")]
        public DataSourceGroupDescriptionDescription[] GroupDescriptions
        {
            get { return _groupDescriptions; }
            set { 
                _groupDescriptions = value;
                MarkDirty("GroupDescriptions");
            }
        }

        [ClientName("summaryDescriptions")]
        public DataSourceSummaryDescriptionDescription[] SummaryDescriptions
        {
            get { return _summaryDescriptions; }
            set { 
                _summaryDescriptions = value;
                MarkDirty("SummaryDescriptions");
            }
        }

        [ClientName("filterExpressions")]
        public FilterExpressionDescription[] FilterExpressions
        {
            get { return _filterExpressions; }
            set { 
                _filterExpressions = value;
                MarkDirty("FilterExpressions");
            }
        }
    }

    public class BaseGenericDataSourceDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// Uses the same lazy build and once-per-context check as the other metadata classes. This
        /// type has no event-argument types to register.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Each entry names the item type, then the collection type, then the item type again.
            metadata["SortDescriptions"] = @"Collection:DataSourceSortDescription:DataSourceSortDescriptionCollection:DataSourceSortDescription";
            metadata["GroupDescriptions"] = @"Collection:DataSourceGroupDescription:DataSourceGroupDescriptionCollection:DataSourceGroupDescription";
            metadata["SummaryDescriptions"] = @"Collection:DataSourceSummaryDescription:DataSourceSummaryDescriptionCollection:DataSourceSummaryDescription";
            metadata["FilterExpressions"] = @"Collection:FilterExpression:FilterExpressionCollection:FilterExpression";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.Register("BaseGenericDataSource", _metadata);
        }
    }
}
