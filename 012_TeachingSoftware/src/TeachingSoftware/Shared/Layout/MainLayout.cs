using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Shared.Layout
{
    /// <summary>
    /// Default layout of every page (App names it): the page area that holds the routed page.
    /// The top bar (TopMenuArea), side menu (SideMenu), page menu (UnderMenu) and the popups that
    /// MainLayoutService holds come in through BuildContent (MainLayout.Content.cs) once the
    /// components they are built from compile.
    /// </summary>
    public partial class MainLayout : LayoutComponentBase
    {
        /// <summary>
        /// Builds the page with its menus and popups (MainLayoutContent) and sets isBuilt.
        /// </summary>
        partial void BuildContent(RenderTreeBuilder builder, ref bool isBuilt);

        /// <summary>
        /// Answer of a menu item whose function is not there yet.
        /// </summary>
        public static async Task OnDummyButtonClicked(IJSRuntime js)
        {
            await js.InvokeVoidAsync("alert", ResourceJapanese.MessageNotSupported);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            bool isBuilt = false;
            BuildContent(builder, ref isBuilt);
            if (isBuilt)
            {
                return;
            }
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "page");
            builder.OpenElement(2, "main");
            builder.AddAttribute(3, "class", "page-area");
            builder.AddContent(4, Body);
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
