using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls
{
    public class IgbTemplateContent<T> : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            // The flag shows that Context was assigned, so the template never receives default(T)
            // before parameters arrive. An explicitly assigned null or default still renders.
            if (Template != null && _hasPopulatedContext)
                __builder.AddContent(1, Template(Context));
            __builder.CloseElement();
        }

        #region Parameters

        [Parameter]
        public RenderFragment<T> Template { get; set; }

        private bool _hasPopulatedContext;

        private T _context;

        [Parameter]
        public T Context
        {
            get { return _context; }
            set
            {
                _context = value;
                _hasPopulatedContext = true;
            }
        }
        #endregion // Parameters

        /// <summary>
        /// Requests a re-render from outside the parameter flow.
        /// </summary>
        public void Update()
        {
            StateHasChanged();
        }

    }
}
