using System;

#nullable enable
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Settings for a paged virtual data source. All int properties default to 0 and all bools to
    /// false until set.
    /// </summary>
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class VirtualDataSourceDescription : BaseDataSourceDescription
    {
        public override string Type => "VirtualDataSource";

        private bool _isSectionCollapsable;
        private bool _isSectionExpandedDefault;
        /// <summary>
        /// PageSizeRequested and ActualPageSize are separate properties, and setting one never
        /// changes the other here. The setters accept any int, including zero and negative values.
        /// </summary>
        private int _pageSizeRequested;
        private int _maxCachedPages;
        private int _actualPageSize;
        /// <summary>
        /// This is the only nullable field; null is both its default and a valid value.
        /// </summary>
        private string? _concurrencyTag;
        private bool _isBatchingEnabled;

        [System.Runtime.CompilerServices.ClientName("isSectionCollapsable")]
        public bool IsSectionCollapsable
        {
            get => _isSectionCollapsable;
            set { _isSectionCollapsable = value; MarkDirty("IsSectionCollapsable"); }
        }

        [System.Runtime.CompilerServices.ClientName("isSectionExpandedDefault")]
        public bool IsSectionExpandedDefault
        {
            get => _isSectionExpandedDefault;
            set { _isSectionExpandedDefault = value; MarkDirty("IsSectionExpandedDefault"); }
        }

        [System.Runtime.CompilerServices.ClientName("pageSizeRequested")]
        public int PageSizeRequested
        {
            get => _pageSizeRequested;
            set { _pageSizeRequested = value; MarkDirty("PageSizeRequested"); }
        }

        [System.Runtime.CompilerServices.ClientName("maxCachedPages")]
        public int MaxCachedPages
        {
            get => _maxCachedPages;
            set { _maxCachedPages = value; MarkDirty("MaxCachedPages"); }
        }

        [System.Runtime.CompilerServices.ClientName("actualPageSize")]
        public int ActualPageSize
        {
            get => _actualPageSize;
            set { _actualPageSize = value; MarkDirty("ActualPageSize"); }
        }

        [System.Runtime.CompilerServices.ClientName("concurrencyTag")]
        public string? ConcurrencyTag
        {
            get => _concurrencyTag;
            set { _concurrencyTag = value; MarkDirty("ConcurrencyTag"); }
        }

        [System.Runtime.CompilerServices.ClientName("isBatchingEnabled")]
        public bool IsBatchingEnabled
        {
            get => _isBatchingEnabled;
            set { _isBatchingEnabled = value; MarkDirty("IsBatchingEnabled"); }
        }
    }
}
