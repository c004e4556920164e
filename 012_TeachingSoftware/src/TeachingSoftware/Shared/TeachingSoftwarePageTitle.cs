using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace TeachingSoftware.Shared
{
    /// <summary>
    /// Renders the browser tab title by placing the page's Title into the shared title format
    /// string, so every screen's tab reads the same way.
    /// </summary>
    public class TeachingSoftwarePageTitle : ComponentBase
    {
        [Parameter] public string Title { get; set; } = string.Empty;

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<PageTitle>(0);
            __builder.AddAttribute(1, "ChildContent", (RenderFragment)((__builder2) => {
                // Title fills the format's {0} slot; a format with no placeholder leaves Title
                // out, and braces in the format that are not placeholders make string.Format
                // throw.
                __builder2.AddContent(2, string.Format(Properties.ResourceJapanese.TitleTeachingSoftware, Title));
            }));
            __builder.CloseComponent();
        }
    }
}
