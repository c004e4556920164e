#nullable enable

using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Filter section of the column options menu. Each property setter marks itself dirty, and only
    /// dirty properties are written when the section is serialized for the client widget.
    /// </summary>
    public class IgbGridColumnFilterOptions: IgbGridColumnOptionsSectionBase
    {
        private String? _clearColumnFiltersCaption;
        private String? _filterListPlaceholderText;
        private ControlDisplayDensity _filterListDensity;
        private ControlDisplayDensity _actualFilterListDensity;
        private String? _textFilterCaption;

        /// <inheritdoc />
        public override string Type => "GridColumnFilterOptions";

        /// <inheritdoc />
        protected override void EnsureModulesLoaded()
        {
            // Registers the module only if no load has been requested for this runtime yet, so
            // repeated calls do not load it again.
            if (!IgbGridColumnFilterOptionsModule.IsLoadRequested(this.IgBlazor))
            {
                IgbGridColumnFilterOptionsModule.Register(this.IgBlazor);
            }
        }

        [Parameter]
        public String? ClearColumnFiltersCaption
        {
            get
            {
                return this._clearColumnFiltersCaption;
            }
            set
            {
                // The property is marked dirty when the value changes or when it is not yet dirty.
                // This means the first assignment is always sent, even one equal to the current
                // value, such as null on a fresh instance. The field is stored in both cases.
                if (this._clearColumnFiltersCaption != value || !this.IsPropDirty("ClearColumnFiltersCaption"))
                {
                    this.MarkPropDirty("ClearColumnFiltersCaption");
                }

                this._clearColumnFiltersCaption = value;
            }
        }

        [Parameter]
        public String? FilterListPlaceholderText
        {
            get
            {
                return this._filterListPlaceholderText;
            }
            set
            {
                if (this._filterListPlaceholderText != value || !this.IsPropDirty("FilterListPlaceholderText"))
                {
                    this.MarkPropDirty("FilterListPlaceholderText");
                }

                this._filterListPlaceholderText = value;
            }
        }

        [Parameter]
        public ControlDisplayDensity FilterListDensity
        {
            get
            {
                return this._filterListDensity;
            }
            set
            {
                if (this._filterListDensity != value || !this.IsPropDirty("FilterListDensity"))
                {
                    this.MarkPropDirty("FilterListDensity");
                }

                this._filterListDensity = value;
            }
        }

        [Parameter]
        public ControlDisplayDensity ActualFilterListDensity
        {
            get
            {
                return this._actualFilterListDensity;
            }
            set
            {
                if (this._actualFilterListDensity != value || !this.IsPropDirty("ActualFilterListDensity"))
                {
                    this.MarkPropDirty("ActualFilterListDensity");
                }

                this._actualFilterListDensity = value;
            }
        }

        [Parameter]
        public String? TextFilterCaption
        {
            get
            {
                return this._textFilterCaption;
            }
            set
            {
                if (this._textFilterCaption != value || !this.IsPropDirty("TextFilterCaption"))
                {
                    this.MarkPropDirty("TextFilterCaption");
                }

                this._textFilterCaption = value;
            }
        }

        /// <inheritdoc />
        public override Object? FindByName(String name)
        {
            // This section adds no named children of its own, so a name the base does not find
            // returns null.
            var item = base.FindByName(name);

            if (item is not null)
            {
                return item;
            }



            return null;
        }
		
		public override async Task OnApplyAsync()
		{
			// Calls the client-side onApply with no arguments and awaits it.
			await this.InvokeMethod("onApply", new object[0], new string[0], null);
		}

		public override void OnApply()
		{
			// This is the synchronous counterpart of OnApplyAsync and calls the same client
			// method.
			this.InvokeMethodSync("onApply", new object[0], new string[0], null);
		}

		/// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first. After that, only properties assigned since they
            // were last marked dirty are added, and a property never assigned is left out of the
            // payload.
            base.SerializeCore(ser);

            if (this.IsPropDirty("ClearColumnFiltersCaption"))
            {
                ser.AddStringProp("clearColumnFiltersCaption", this._clearColumnFiltersCaption);
            }

            if (this.IsPropDirty("FilterListPlaceholderText"))
            {
                ser.AddStringProp("filterListPlaceholderText", this._filterListPlaceholderText);
            }

            if (this.IsPropDirty("FilterListDensity"))
            {
                // Density values go through AddEnumProp rather than AddStringProp.
                ser.AddEnumProp("filterListDensity", this._filterListDensity);
            }

            if (this.IsPropDirty("ActualFilterListDensity"))
            {
                ser.AddEnumProp("actualFilterListDensity", this._actualFilterListDensity);
            }

            if (this.IsPropDirty("TextFilterCaption"))
            {
                ser.AddStringProp("textFilterCaption", this._textFilterCaption);
            }

        }
    }
}
