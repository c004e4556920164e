using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    public  partial class IgbFilterOperand : BaseRendererElement, IDisposable
    {
        [CascadingParameter(Name = "NumericColumnParent")]
        protected BaseRendererElement NumericColumnParent { get; set; }

        [CascadingParameter(Name = "TextColumnParent")]
        protected BaseRendererElement TextColumnParent { get; set; }

        [CascadingParameter(Name = "DateTimeColumnParent")]
        protected BaseRendererElement DateTimeColumnParent { get; set; }

        [CascadingParameter(Name = "ComboColumnParent")]
        protected BaseRendererElement ComboColumnParent { get; set; }


        [CascadingParameter(Name = "ImageColumnParent")]
        protected BaseRendererElement ImageColumnParent { get; set; }

        [CascadingParameter(Name = "TemplateColumnParent")]
        protected BaseRendererElement TemplateColumnParent { get; set; }


        public FilterFactory FilterFactory { get => FenvaVan.Blazor.Controls.FilterFactory.Instance; }

        /// <summary>
        /// The base implementation supplies no expression and returns null.
        /// </summary>
        public virtual IgbFilterExpression FilteringExpression(object value)
        {
            return null;
        }

        [Parameter]
        public Func<IgbGridCustomFilterRequestedEventArgs, IgbFilterExpression> FilterRequested { get; set; }
        /// <summary>
        /// Mirrors OnInitializedAsync so the column stops offering this operand once the component
        /// is removed.
        /// </summary>
        public void Dispose()
        {
            RemoveFilter((BaseRendererElement)this.NumericColumnParent);
            RemoveFilter((BaseRendererElement)this.TextColumnParent);
            RemoveFilter((BaseRendererElement)this.DateTimeColumnParent);
            RemoveFilter((BaseRendererElement)this.ComboColumnParent);
            RemoveFilter((BaseRendererElement)this.ImageColumnParent);
            RemoveFilter((BaseRendererElement)this.TemplateColumnParent);
        }

        /// <summary>
        /// Registers this operand with every enclosing column. Nothing is awaited, so registration
        /// finishes synchronously during initialization.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnInitializedAsync()
        {
            AddFilter((BaseRendererElement)this.NumericColumnParent);
            AddFilter((BaseRendererElement)this.TextColumnParent);
            AddFilter((BaseRendererElement)this.DateTimeColumnParent);
            AddFilter((BaseRendererElement)this.ComboColumnParent);
            AddFilter((BaseRendererElement)this.ImageColumnParent);
            AddFilter((BaseRendererElement)this.TemplateColumnParent);
        }
        private void AddFilter(BaseRendererElement column)
        {
            // Casting to object forces a reference null check that ignores any overloaded ==. A
            // parent that was not cascaded arrives as null and is skipped.
            if ((object)column != null)
            {
                // A non-null parent that is not an IgbDataGridColumn throws InvalidCastException
                // here.
                var c = (IgbDataGridColumn)column;
                c.FilterOperands.Add(this);
            }
        }

        private void RemoveFilter(BaseRendererElement column)
        {
            if ((object)column != null)
            {
                var c = (IgbDataGridColumn)column;
                c.FilterOperands.Remove(this);
            }
        }
        public override string Type => "FilterOperand";
        protected override void EnsureModulesLoaded()
        {
            // The module is registered at most once per IgBlazor instance.
            if (!IgbFilterOperandModule.IsLoadRequested(IgBlazor))
            {
                IgbFilterOperandModule.Register(IgBlazor);
            }
        }
    }
}
