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
    /// 画面下メニューの制御の基底クラス
    /// 　表示中の画面の機器（IPアドレス・スレーブアドレス）がオンラインかを判断し、メニューの開閉を行う
    /// </summary>
    /// <remarks>
    /// Holds the members the alarm and user parameter menus use; the popups and dialogs that the
    /// position data menu reaches through its base are not here yet.
    /// </remarks>
    public abstract class PageMenuControllerBase : IPageMenuController
    {
        protected PageMenuControllerBase(CallanoSupervisionManager callanoSupervisionManager, ApplicationControlOfflineService applicationControlOffline, ConnectionManager connectionManager, InfoPageService infoPage, NavigationManager navigationManager, MainLayoutService layoutService, InfoConnectionService infoConnectionServiceCon, AuthenticationStateManager authenticationStateManager, LocalStorageService localStorageService, IJSRuntime js)
        {
            CallanoSupervisionManager = callanoSupervisionManager;
            ApplicationControlOffline = applicationControlOffline;
            ConnectionManager = connectionManager;
            InfoPageService = infoPage;
            NavigationManager = navigationManager;
            MainLayoutService = layoutService;
            InfoConnectionServiceCon = infoConnectionServiceCon;
            AuthenticationStateManager = authenticationStateManager;
            LocalStorageService = localStorageService;
            JSRuntime = js;
        }

        protected CallanoSupervisionManager CallanoSupervisionManager { get; }
        protected ApplicationControlOfflineService ApplicationControlOffline { get; }
        protected ConnectionManager ConnectionManager { get; }
        protected InfoPageService InfoPageService { get; }
        protected NavigationManager NavigationManager { get; }
        protected MainLayoutService MainLayoutService { get; }
        protected InfoConnectionService InfoConnectionServiceCon { get; }
        protected AuthenticationStateManager AuthenticationStateManager { get; }
        protected LocalStorageService LocalStorageService { get; }
        protected IJSRuntime JSRuntime { get; }

        /// <inheritdoc/>
        public Action OnStateChanged { get; set; }

        /// <inheritdoc/>
        public List<UnderMenuItem> MenuItems { get; set; } = [];

        /// <summary>表示中の画面の機器のIPアドレス</summary>
        protected string IpAddressController => InfoPageService.IpAddressController;

        /// <summary>表示中の画面の機器のスレーブアドレス</summary>
        protected byte AddressSlave => InfoPageService.AddressSlave;

        /// <summary>表示中の画面の機器がこのアプリケーションで接続中か（オフラインの編集ではfalse）</summary>
        protected bool IsOnline { get; private set; }

        /// <summary>表示中の画面の機器の機能ID（オフラインではオフラインの予約ID）</summary>
        protected ushort IdTargetFunc { get; private set; }

        /// <summary>
        /// 機器がオンラインかと機能IDを更新する
        /// </summary>
        protected void UpdateOnlineStatusCon(string ipAddressController, byte addressSlave)
        {
            IsOnline = ConnectionManager.CheckIsUsedControllerByMyself(ipAddressController, addressSlave);
            IdTargetFunc = IsOnline ? ConnectionManager.GetIdTargetFunc(ipAddressController, addressSlave) : ApplicationControlOffline.IdTargetOffline ?? 0;
        }

        /// <summary>
        /// メニューを作る：派生クラスは機器の状態を更新したこの後でメニュー項目を設定する
        /// </summary>
        public virtual Task SetMenuAsync()
        {
            UpdateOnlineStatusCon(IpAddressController, AddressSlave);
            return Task.CompletedTask;
        }

        /// <inheritdoc/>
        public virtual void OpenMenu()
        {
            MainLayoutService.IsUnderMenuVisible = true;
        }

        /// <inheritdoc/>
        public virtual void CloseMenu()
        {
            MainLayoutService.IsUnderMenuVisible = false;
        }
    }
}
