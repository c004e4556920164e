using Microsoft.AspNetCore.Components.Rendering;

namespace TeachingSoftware.Shared.Layout
{
    public partial class MainLayout
    {
        /// <summary>
        /// The page inside the menus and the popups that MainLayoutService hands to the pages.
        /// </summary>
        partial void BuildContent(RenderTreeBuilder builder, ref bool isBuilt)
        {
            builder.OpenComponent<MainLayoutContent>(10);
            builder.AddAttribute(11, "ChildContent", Body);
            builder.CloseComponent();
            isBuilt = true;
        }
    }
}
