using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._76_FunctionCommon.CircuitId;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Services.F0_FunctionSmartWebUnit;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._01_FunctionAuthentication.Authentication;

/// <summary>
/// ログイン
/// 　管理者がまだいない時は初期設定画面へ、ログインできた時はセッションIDをブラウザに保持してホーム画面へ進む
/// </summary>
[Route("/login")]
public class Login : ComponentBase
{
    [Inject]
    private AuthenticationService AuthService { get; set; } = null!;

    [Inject]
    private LocalStorageService LocalStorageService { get; set; } = null!;

    [Inject]
    private IClientIpAddressService ClientIpAddressService { get; set; } = null!;

    [Inject]
    private InfoPageService InfoPage { get; set; } = null!;

    [Inject]
    private NavigationManager Navigation { get; set; } = null!;

    private string _userId = string.Empty;
    private string _password = string.Empty;
    private string? _errorMessage;
    private bool _isLoading = false;

    protected override void OnInitialized()
    {
        base.OnInitialized();

        InfoPage.PageId = PageId.LOGIN;
        InfoPage.Name = PageRouteProvider.GetPageRoute(PageId.LOGIN).Name;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        if (firstRender)
        {
            // 管理者がまだいない時は初期設定で作成する
            if (!await AuthService.HasAdminUserAsync())
            {
                Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.INITIAL_SETUP_ACCOUNT).Route);
                return;
            }

            // このブラウザがログイン済みならホームへ
            if (AuthService.ValidateSession(await LocalStorageService.GetSessionId()) != null)
            {
                NavigateHome();
            }
        }
    }

    private async Task HandleLogin()
    {
        _isLoading = true;
        _errorMessage = null;
        try
        {
            string ipAddress = await ClientIpAddressService.GetClientIpAddressAsync() ?? "unknown";
            AuthenticationResult result = await AuthService.LoginAsync(_userId, _password, ipAddress);
            if (result.Success)
            {
                await LocalStorageService.SetSessionId(result.SessionId!);
                // Loaded anew, so that the circuit handler reads the session at the tab's first connection: the tab is
                // counted, and closing it starts the session's cleanup.
                NavigateHome(forceLoad: true);
            }
            else
            {
                _errorMessage = result.ErrorMessage;
            }
        }
        catch (Exception ex)
        {
            _errorMessage = string.Format(ResourceJapanese.MessageUnexpectedErrorOccurred, ex.Message);
        }
        finally
        {
            _password = string.Empty;
            _isLoading = false;
        }
    }

    private void NavigateHome(bool forceLoad = false)
    {
        Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.HOME).Route, forceLoad);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TeachingSoftwarePageTitle>(0);
        builder.AddComponentParameter(1, "Title", InfoPage.Name);
        builder.CloseComponent();

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "login-container");

        builder.OpenElement(4, "h3");
        builder.AddContent(5, ResourceJapanese.Login);
        builder.CloseElement();

        if (!string.IsNullOrEmpty(_errorMessage))
        {
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "alert alert-danger");
            builder.AddAttribute(8, "role", "alert");
            builder.AddContent(9, _errorMessage);
            builder.CloseElement();
        }

        BuildInput(builder, 20, "userId", ResourceJapanese.UserID, "text", _userId, value => _userId = value);
        BuildInput(builder, 40, "password", ResourceJapanese.Password, "password", _password, value => _password = value);

        builder.OpenElement(60, "button");
        builder.AddAttribute(61, "id", "login");
        builder.AddAttribute(62, "type", "button");
        builder.AddAttribute(63, "class", "btn btn-primary");
        builder.AddAttribute(64, "disabled", _isLoading);
        builder.AddAttribute(65, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleLogin));
        builder.AddContent(66, ResourceJapanese.Login);
        builder.CloseElement();

        builder.CloseElement();
    }

    private void BuildInput(RenderTreeBuilder builder, int sequence, string id, string label, string type, string value, Action<string> onValueChanged)
    {
        builder.OpenElement(sequence, "div");
        builder.AddAttribute(sequence + 1, "class", "form-group");
        builder.OpenElement(sequence + 2, "label");
        builder.AddAttribute(sequence + 3, "for", id);
        builder.AddContent(sequence + 4, label);
        builder.CloseElement();
        builder.OpenElement(sequence + 5, "input");
        builder.AddAttribute(sequence + 6, "id", id);
        builder.AddAttribute(sequence + 7, "type", type);
        builder.AddAttribute(sequence + 8, "class", "form-control");
        builder.AddAttribute(sequence + 9, "value", value);
        builder.AddAttribute(sequence + 10, "oninput", EventCallback.Factory.CreateBinder(this, onValueChanged, value));
        builder.CloseElement();
        builder.CloseElement();
    }
}
