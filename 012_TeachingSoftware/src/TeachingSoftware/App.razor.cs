using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Properties;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Routing;

namespace TeachingSoftware
{

    /// <summary>
    /// Root component that sets up the Fluxor store and routes every page under MainLayout.
    /// </summary>
    public class App : Microsoft.AspNetCore.Components.ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The store initializer is rendered before the router so that Fluxor state exists
            // before any routed page reads it.
            __builder.OpenComponent<Fluxor.Blazor.Web.StoreInitializer>(0);
            __builder.CloseComponent();
            __builder.AddMarkupContent(1, "\r\n");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.Router>(2);
            __builder.AddComponentParameter(3, "AppAssembly", typeof(App).Assembly);
            // Sequence numbers passed to the builder must stay fixed and unique within each
            // fragment, since Blazor diffs render trees by them.
            __builder.AddAttribute(4, "Found", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.RouteData>)((Microsoft.AspNetCore.Components.RouteData routeData) => (__builder2) => {
            __builder2.OpenComponent<Microsoft.AspNetCore.Components.RouteView>(5);
            __builder2.AddComponentParameter(6, "RouteData", routeData);
            __builder2.AddComponentParameter(7, "DefaultLayout", typeof(TeachingSoftware.Shared.Layout.MainLayout));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(8, "\r\n        ");
            // After each navigation, focus moves to the first h1 on the new page.
            __builder2.OpenComponent<Microsoft.AspNetCore.Components.Routing.FocusOnNavigate>(9);
            __builder2.AddComponentParameter(10, "RouteData", routeData);
            __builder2.AddComponentParameter(11, "Selector", "h1");
            __builder2.CloseComponent();
        }
        ));
            // Shown when no route matches; it uses the same MainLayout as the routed pages.
            __builder.AddAttribute(12, "NotFound", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<Microsoft.AspNetCore.Components.Web.PageTitle>(13);
                __builder2.AddAttribute(14, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddContent(15, "Not found");
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(16, "\r\n        ");
                __builder2.OpenComponent<Microsoft.AspNetCore.Components.LayoutView>(17);
                __builder2.AddComponentParameter(18, "Layout", typeof(TeachingSoftware.Shared.Layout.MainLayout));
                __builder2.AddAttribute(19, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenElement(20, "div");
                    __builder3.AddAttribute(21, "class", "not-found-container");
                    // This attribute is the scoped-CSS marker, so the not-found-container styles
                    // apply only when it matches the component's stylesheet scope.
                    __builder3.AddAttribute(22, "b-a3qkjyw3ju");
                    __builder3.OpenElement(23, "h1");
                    __builder3.AddAttribute(24, "b-a3qkjyw3ju");
                    // Heading and message text come from the Japanese resource set regardless of
                    // the current culture.
                    __builder3.AddContent(25, ResourceJapanese.NotFound404);
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(26, "\r\n                ");
                    __builder3.OpenElement(27, "p");
                    __builder3.AddAttribute(28, "b-a3qkjyw3ju");
                    __builder3.AddContent(29, ResourceJapanese.MessagePageNotFound);
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(30, "\r\n                ");
                    __builder3.OpenElement(31, "a");
                    // The link returns to the application root.
                    __builder3.AddAttribute(32, "href", "/");
                    __builder3.AddAttribute(33, "b-a3qkjyw3ju");
                    __builder3.AddContent(34, ResourceJapanese.ReturnToHome);
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                }
                ));

                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
