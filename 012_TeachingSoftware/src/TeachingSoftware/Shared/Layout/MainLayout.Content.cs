using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Data._00_FunctionBasicApplication.Routing;

namespace TeachingSoftware.Shared.Layout
{
    public partial class MainLayout
    {
        [Inject]
        private NavigationManager Navigation { get; set; } = null!;

        /// <summary>
        /// Pages used without a login (they check the account themselves). The menus and popups send a
        /// visitor with no session to the login page, so these pages get the plain page area.
        /// </summary>
        private static readonly string[] RoutesWithoutLogin = [Routes.Login, Routes.InitialSetup, Routes.AdminRecovery];

        /// <summary>
        /// The page inside the menus and the popups that MainLayoutService hands to the pages.
        /// </summary>
        partial void BuildContent(RenderTreeBuilder builder, ref bool isBuilt)
        {
            if (RoutesWithoutLogin.Contains(Navigation.ToBaseRelativePath(Navigation.Uri).Split('?', '#')[0]))
            {
                return;
            }
            builder.OpenComponent<MainLayoutContent>(10);
            builder.AddAttribute(11, "ChildContent", Body);
            builder.CloseComponent();
            isBuilt = true;
        }
    }
}
