#pragma warning disable CA1050 // Declare types in namespaces

using System.Collections.Concurrent;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;


using System.Text.Json;




using System.Threading.Tasks;



namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Column summary options for data grid.
    /// </summary>
    public partial class IgbGridColumnSummaryOptions
        : IgbGridColumnOptionsSectionBase
    {
        public override string Type => "GridColumnSummaryOptions";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbGridColumnSummaryOptionsModule.IsLoadRequested(IgBlazor))
            {
                IgbGridColumnSummaryOptionsModule.Register(IgBlazor);
            }
        }

        private string _summaryCaption = default;
        private ControlDisplayDensity _summaryListDensity = default;
        private ControlDisplayDensity _actualSummaryListDensity = default;
        private int _activeCount = default;
        private string _summaryListTextColor = default;
        private string _summaryListBackground = default;

        #region Properties


        /// <summary>
        /// Specifies a caption for the summary options menu.
        /// </summary>
        [Parameter]
        public string SummaryCaption
        {
            get
            {
                return _summaryCaption;
            }
            set
            {
                if (_summaryCaption != value || !this.IsPropDirty("SummaryCaption"))
                {
                    this.MarkPropDirty("SummaryCaption");
                }

                _summaryCaption = value;
            }
        }

        /// <summary>
        /// Specifies the display Density of the SummaryList. Defaults to Comfortable.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity SummaryListDensity
        {
            get
            {
                return _summaryListDensity;
            }
            set
            {
                if (_summaryListDensity != value || !this.IsPropDirty("SummaryListDensity"))
                {
                    this.MarkPropDirty("SummaryListDensity");
                }

                _summaryListDensity = value;
            }
        }

        /// <summary>
        /// Returns the actual Display Density of SummaryList.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity ActualSummaryListDensity
        {
            get
            {
                return _actualSummaryListDensity;
            }
            set
            {
                if (_actualSummaryListDensity != value || !this.IsPropDirty("ActualSummaryListDensity"))
                {
                    this.MarkPropDirty("ActualSummaryListDensity");
                }

                _actualSummaryListDensity = value;
            }
        }

        /// <summary>
        /// The active summaries count. Show be increased/decreased when Summaries are selected/deselected
        /// and the list is bound to this option.
        /// </summary>
        [Parameter]
        public int ActiveCount
        {
            get
            {
                return _activeCount;
            }
            set
            {
                if (_activeCount != value || !this.IsPropDirty("ActiveCount"))
                {
                    this.MarkPropDirty("ActiveCount");
                }

                _activeCount = value;
            }
        }

        /// <summary>
        /// The color of the one to two lines of text that do or could appear in an HTML element Of the SummaryList. Accepts a valid CSS color string. For example, "red", "#ff0000", or "rgb(255,0,0)" are all valid.
        /// </summary>
        [Parameter]
        public string SummaryListTextColor
        {
            get
            {
                return _summaryListTextColor;
            }
            set
            {
                if (_summaryListTextColor != value || !this.IsPropDirty("SummaryListTextColor"))
                {
                    this.MarkPropDirty("SummaryListTextColor");
                }

                _summaryListTextColor = value;
            }
        }

        /// <summary>
        /// The value of the CSS background color  Of the SummaryList. Accepts a valid CSS color string, hex, named color, rgba or var color.
        /// </summary>
        [Parameter]
        public string SummaryListBackground
        {
            get
            {
                return _summaryListBackground;
            }
            set
            {
                if (_summaryListBackground != value || !this.IsPropDirty("SummaryListBackground"))
                {
                    this.MarkPropDirty("SummaryListBackground");
                }

                _summaryListBackground = value;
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












        /// <summary>
        /// Applies the provided changes in the options section to the grid that applies for this options.
        /// </summary>
        public override async Task OnApplyAsync()
        {
            await InvokeMethod("onApply");
        }

        /// <summary>
        /// Applies the provided changes in the options section to the grid that applies for this options.
        /// </summary>
        public override void OnApply()
        {
            InvokeMethodSync("onApply");
        }

        /// <summary>
        /// Rejects any changes in the options section that applies for this options and collapses back to the main menu or closes the menu.
        /// </summary>
        public override async Task OnCancelAsync()
        {
            await InvokeMethod("onCancel");
        }

        /// <summary>
        /// Rejects any changes in the options section that applies for this options and collapses back to the main menu or closes the menu.
        /// </summary>
        public override void OnCancel()
        {
            InvokeMethodSync("onCancel");
        }

        public async Task CloseMenuAsync()
        {
            await InvokeMethod("closeMenu");
        }

        public void CloseMenu()
        {
            InvokeMethodSync("closeMenu");
        }


        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("SummaryCaption")) ser.AddStringProp("summaryCaption", _summaryCaption);
            if (this.IsPropDirty("SummaryListDensity")) ser.AddEnumProp("summaryListDensity", _summaryListDensity);
            if (this.IsPropDirty("ActualSummaryListDensity")) ser.AddEnumProp("actualSummaryListDensity", _actualSummaryListDensity);
            if (this.IsPropDirty("ActiveCount")) ser.AddNumberProp("activeCount", _activeCount);
            if (this.IsPropDirty("SummaryListTextColor")) ser.AddStringProp("summaryListTextColor", _summaryListTextColor);
            if (this.IsPropDirty("SummaryListBackground")) ser.AddStringProp("summaryListBackground", _summaryListBackground);
        }
    }
}













#pragma warning restore CA1050 // Declare types in namespaces
