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
    /// アラームリスト画面のメニュー（保存・更新・クリア）
    /// </summary>
    public class AlarmListMenuController : PageMenuControllerBase
    {
        /// <summary>保存ボタン押下（メニューを閉じた後）</summary>
        public Action? OnSaveButtonClickedEvent { get; set; }

        /// <summary>更新ボタン押下（メニューを閉じた後）</summary>
        public Action? OnUpdateButtonClickedEvent { get; set; }

        /// <summary>クリアボタン押下（メニューを閉じた後）</summary>
        public Action? OnClearButtonClickedEvent { get; set; }

        /// <summary>表示中のアラームの件数（0件では保存・クリアは使えない）</summary>
        public int TotalItems { get; set; }

        public AlarmListMenuController(CallanoSupervisionManager callanoSupervisionManager, ApplicationControlOfflineService applicationControlOffline, InfoPageService infoPage, NavigationManager navigationManager, MainLayoutService layoutService, InfoConnectionService infoConnectionServiceCon, AuthenticationStateManager authenticationStateManager, LocalStorageService localStorageService, IJSRuntime js) : base(callanoSupervisionManager, applicationControlOffline, ConnectionManager.Instance, infoPage, navigationManager, layoutService, infoConnectionServiceCon, authenticationStateManager, localStorageService, js)
        {
        }

        /// <summary>
        /// Saving and clearing need at least one alarm; updating is always offered.
        /// </summary>
        public async override Task SetMenuAsync()
        {
            await base.SetMenuAsync();
            bool hasItems = 0 < TotalItems;
            List<UnderMenuItem> menuItems = new List<UnderMenuItem>();
            menuItems.Add(new UnderMenuItem(ResourceJapanese.Update, "/images/ic32_trs_import.png", () => RaiseAfterClosing(OnUpdateButtonClickedEvent), true));
            menuItems.Add(new UnderMenuItem(ResourceJapanese.Save, "/images/ic32_file_save.png", () => RaiseAfterClosing(OnSaveButtonClickedEvent), true, !hasItems));
            menuItems.Add(new UnderMenuItem(ResourceJapanese.Clear, "/images/ic32_data_clear.png", () => RaiseAfterClosing(OnClearButtonClickedEvent), true, !hasItems));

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
