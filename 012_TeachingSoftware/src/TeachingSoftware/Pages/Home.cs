using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Data._01_FunctionAuthentication;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Pages._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._76_FunctionCommon.CircuitId;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages;

/// <summary>
/// ホーム
/// 　ログイン中のユーザーを表示する。ログインしていない時はログイン画面へ戻る
/// </summary>
[Route("/")]
[Route("/home")]
public class Home : ComponentBase
{
    [Inject]
    private AuthenticationService AuthService { get; set; } = null!;

    [Inject]
    private LocalStorageService LocalStorageService { get; set; } = null!;

    [Inject]
    private InfoPageService InfoPage { get; set; } = null!;

    [Inject]
    private NavigationManager Navigation { get; set; } = null!;

    private AuthenticatedSession? _currentSession;
    private Logout _logout = null!;

    protected override void OnInitialized()
    {
        base.OnInitialized();

        InfoPage.PageId = PageId.HOME;
        InfoPage.Name = PageRouteProvider.GetPageRoute(PageId.HOME).Name;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        if (firstRender)
        {
            _currentSession = AuthService.ValidateSession(await LocalStorageService.GetSessionId());
            if (_currentSession == null)
            {
                Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.LOGIN).Route);
                return;
            }
            StateHasChanged();
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TeachingSoftwarePageTitle>(0);
        builder.AddComponentParameter(1, "Title", InfoPage.Name);
        builder.CloseComponent();

        builder.OpenComponent<Logout>(2);
        builder.AddComponentReferenceCapture(3, component => _logout = (Logout)component);
        builder.CloseComponent();

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "home-container");
        if (_currentSession == null)
        {
            builder.AddContent(6, ResourceJapanese.HomeMessageLoading);
        }
        else
        {
            builder.OpenElement(7, "h2");
            builder.AddContent(8, string.Format(ResourceJapanese.UserIDColon, _currentSession.UserId));
            builder.CloseElement();
            builder.OpenElement(9, "p");
            builder.AddContent(10, string.Format(ResourceJapanese.HomeMessageUserLevel, UserLevelDefinition.GetUserLevelName(_currentSession.UserLevel)));
            builder.CloseElement();
            builder.OpenElement(11, "button");
            builder.AddAttribute(12, "id", "logout");
            builder.AddAttribute(13, "class", "btn btn-secondary");
            builder.AddAttribute(14, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => _logout.ExecuteLogoutAsync()));
            builder.AddContent(15, ResourceJapanese.Logout);
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}
