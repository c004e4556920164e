using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._76_FunctionCommon.CircuitId;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._01_FunctionAuthentication.Authentication;

/// <summary>
/// ログアウト
/// 　確認の後、このタブのセッションを終了し、保持しているセッションIDを消してログイン画面へ戻る（画面には何も表示しない）
/// </summary>
public class Logout : ComponentBase
{
    [Inject]
    private AuthenticationService AuthService { get; set; } = null!;

    [Inject]
    private LocalStorageService LocalStorageService { get; set; } = null!;

    [Inject]
    private IJSRuntime JS { get; set; } = null!;

    [Inject]
    private NavigationManager Navigation { get; set; } = null!;

    /// <summary>
    /// ログアウトを実行
    /// </summary>
    public async Task ExecuteLogoutAsync()
    {
        if (!await JS.InvokeAsync<bool>("confirm", ResourceJapanese.MessageConfirmLogout))
        {
            return;
        }

        string? sessionId = await LocalStorageService.GetSessionId();
        if (!string.IsNullOrEmpty(sessionId))
        {
            AuthService.Logout(sessionId);
        }
        await LocalStorageService.RemoveSessionId();

        Navigation.NavigateTo("/" + PageRouteProvider.GetPageRoute(PageId.LOGIN).Route, forceLoad: true);
    }
}
