#pragma warning disable CA1050 // Declare types in namespaces

using System.Collections.Concurrent;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;


using System.Text.Json;





namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Column sorting options for data grid.
    /// </summary>
    public partial class IgbGridColumnSortOptions
        : IgbGridColumnOptionsSimpleSectionBase
    {
        public override string Type => "GridColumnSortOptions";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbGridColumnSortOptionsModule.IsLoadRequested(IgBlazor))
            {
                IgbGridColumnSortOptionsModule.Register(IgBlazor);
            }
        }

        private string _ascendingCaption = default;
        private string _descendingCaption = default;
        private ColumnSortDirection _sortDirection = default;

        #region Properties


        /// <summary>
        /// Caption for the button that sorts in ascending direction.
        /// </summary>
        [Parameter]
        public string AscendingCaption
        {
            get
            {
                return _ascendingCaption;
            }
            set
            {
                if (_ascendingCaption != value || !this.IsPropDirty("AscendingCaption"))
                {
                    this.MarkPropDirty("AscendingCaption");
                }

                _ascendingCaption = value;
            }
        }

        /// <summary>
        /// Caption for the button that sorts in descending direction.
        /// </summary>
        [Parameter]
        public string DescendingCaption
        {
            get
            {
                return _descendingCaption;
            }
            set
            {
                if (_descendingCaption != value || !this.IsPropDirty("DescendingCaption"))
                {
                    this.MarkPropDirty("DescendingCaption");
                }

                _descendingCaption = value;
            }
        }

        /// <summary>
        /// Gets or sets the available <see cref="ColumnSortDirection"/>.
        /// </summary>
        [Parameter]
        public ColumnSortDirection SortDirection
        {
            get
            {
                return _sortDirection;
            }
            set
            {
                if (_sortDirection != value || !this.IsPropDirty("SortDirection"))
                {
                    this.MarkPropDirty("SortDirection");
                }

                _sortDirection = value;
            }
        }

        #endregion

        public override object FindByName(string name)
        {
            object baseFind = base.FindByName(name);
            if (baseFind != null)
            {
                return baseFind;
            }










            object explicitFind = null;
            if (explicitFind != null)
            {
                return explicitFind;
            }

            return null;
        }








        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("AscendingCaption")) ser.AddStringProp("ascendingCaption", _ascendingCaption);
            if (this.IsPropDirty("DescendingCaption")) ser.AddStringProp("descendingCaption", _descendingCaption);
            if (this.IsPropDirty("SortDirection")) ser.AddEnumProp("sortDirection", _sortDirection);
        }
    }
}













#pragma warning restore CA1050 // Declare types in namespaces
