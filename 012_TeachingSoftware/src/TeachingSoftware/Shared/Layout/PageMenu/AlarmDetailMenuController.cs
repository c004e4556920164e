using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.CircuitId;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace TeachingSoftware.Shared.Layout.PageMenu
{
    /// <summary>
    /// アラーム詳細画面のメニュー（アラームリセット：オンラインの時だけ）
    /// </summary>
    public class AlarmDetailMenuController : PageMenuControllerBase
    {
        /// <summary>オフラインで開いた詳細か（リセットする機器が無い）</summary>
        private bool _isOffLine = true;

        /// <summary>アラームリセットボタン押下（メニューを閉じた後）</summary>
        public Action? OnResetButtonClickedEvent { get; set; }

        public AlarmDetailMenuController(CallanoSupervisionManager callanoSupervisionManager, ApplicationControlOfflineService applicationControlOffline, InfoPageService infoPage, NavigationManager navigationManager, MainLayoutService layoutService, InfoConnectionService infoConnectionServiceCon, AuthenticationStateManager authenticationStateManager, LocalStorageService localStorageService, IJSRuntime js) : base(callanoSupervisionManager, applicationControlOffline, ConnectionManager.Instance, infoPage, navigationManager, layoutService, infoConnectionServiceCon, authenticationStateManager, localStorageService, js)
        {
        }

        /// <summary>
        /// オンライン・オフラインを設定してメニューを作り直す
        /// </summary>
        public void SetIsOffLine(bool isOffLine)
        {
            _isOffLine = isOffLine;
            _ = SetMenuAsync();
        }

        public async override Task SetMenuAsync()
        {
            await base.SetMenuAsync();
            List<UnderMenuItem> menuItems = new List<UnderMenuItem>();
            menuItems.Add(new UnderMenuItem(ResourceJapanese.AlarmReset, "/images/ic32_data_clear.png", () => RaiseAfterClosing(OnResetButtonClickedEvent), !_isOffLine));

            MainLayoutService.PageMenuItems = menuItems;
            OnStateChanged?.Invoke();
        }

        public override void OpenMenu()
        {
            MainLayoutService.IsUnderMenuVisible = true;
            OnStateChanged?.Invoke();
        }

        public override void CloseMenu()
        {
            base.CloseMenu();
            OnStateChanged?.Invoke();
        }

        /// <summary>
        /// Hides the menu and re-renders before raising the page's event, so whatever the page shows
        /// appears with the menu already closed.
        /// </summary>
        private Task RaiseAfterClosing(Action clickedEvent)
        {
            MainLayoutService.IsUnderMenuVisible = false;
            OnStateChanged?.Invoke();
            clickedEvent?.Invoke();
            return Task.CompletedTask;
        }
    }
}
