using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.JSInterop;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._01_FunctionAuthentication;

[Route("/account-management-home")]
public partial class AccountManagementHome
    : CommonPageComponentBase
{
    /// <summary>
    /// A static semaphore is shared by every page instance across all circuits, so scroll requests
    /// from all users run one at a time.
    /// </summary>
    private static readonly SemaphoreSlim _semaphore = new(1, 1);

    private bool _isShowSessionInfo = false;
    private bool _isOpenUnderOptionForm = false;

    protected override PageId PageId => PageId.ACCOUNT_MANAGEMENT_HOME;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);
        _ = firstRender;

        // Runs after every render, not just the first, so a scroll requested by ShowSessionInfo
        // happens once the section has been rendered.
        ScrollToUnderOptionFormSection();
    }

    /// <summary>
    /// ログアウトを実行
    /// </summary>
    private async Task HandleLogout()
    {
        await LayoutService.Logout.ExecuteLogoutAsync();
    }

    /// <summary>
    /// アカウント管理ページへ遷移
    /// </summary>
    private void NavigateToAccountManagement()
    {
        var route = PageRouteProvider.GetPageRoute(PageId.ACCOUNT_MANAGEMENT);
        Navigation.NavigateTo($"/{route.Route}");
    }

    /// <summary>
    /// 復旧ページへ遷移
    /// </summary>
    private void NavigateToRecoverySetup()
    {
        var route = PageRouteProvider.GetPageRoute(PageId.RECOVERY_SETUP_ACCOUNT);
        Navigation.NavigateTo($"/{route.Route}");
    }

    /// <summary>
    /// 認可設定ページへ遷移
    /// </summary>
    private void NavigateToAuthorizationSettings()
    {
        var route = PageRouteProvider.GetPageRoute(PageId.AUTHORIZATION_SETTING);
        Navigation.NavigateTo($"/{route.Route}");
    }

    /// <summary>
    /// データベース自動構築ツールページへ遷移
    /// </summary>
    private void NavigateToDefaultDbGenerator()
    {
        var route = PageRouteProvider.GetPageRoute(PageId.DEFAULT_DB_GENERATOR);
        Navigation.NavigateTo($"/{route.Route}");
    }

    /// <summary>
    /// セッション情報の表示
    /// </summary>
    private void ShowSessionInfo()
    {
        _isShowSessionInfo = !(_isShowSessionInfo);
        if (_isShowSessionInfo)
        {
            // Opening the section requests one scroll on the next render; hiding it requests none.
            _isOpenUnderOptionForm = true;
        };
    }

    /// <summary>
    /// UnderOptionFormへスクロール
    /// </summary>
    private async void ScrollToUnderOptionFormSection()
    {
        // This method is async void, so OnAfterRenderAsync does not await it; browser interop
        // failures are therefore handled here.
        await _semaphore.WaitAsync();
        try
        {
            if (_isOpenUnderOptionForm)
            {
                // Clearing the flag before the JS call makes each request scroll once; the next
                // render finds it false and does nothing.
                _isOpenUnderOptionForm = !_isOpenUnderOptionForm;

                // The id must match the div id "underOptionFormSection" in the markup.
                await JS.InvokeVoidAsync("scrollToElement", "underOptionFormSection");
            };
        }
        catch (Exception ex) when (ex is JSException or JSDisconnectedException or OperationCanceledException)
        {
            // The scroll is cosmetic; a failed or cancelled browser call is ignored.
        }
        finally
        {
            _semaphore.Release();
        }
    }
}
