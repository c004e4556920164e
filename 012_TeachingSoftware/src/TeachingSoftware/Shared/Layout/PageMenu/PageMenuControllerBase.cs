using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel;
using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.CircuitId;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing.Enumeration;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace TeachingSoftware.Shared.Layout.PageMenu
{
    /// <summary>
    /// 画面下メニューの制御の基底クラス
    /// 　表示中の画面の機器（IPアドレス・スレーブアドレス）がオンラインかを判断し、メニューの開閉を行う
    /// </summary>
    /// <remarks>
    /// The popups and dialogs a menu shows are the layout's (MainLayoutService holds them): the
    /// menus reach them through this base.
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

        /// <summary>CON（アクチュエータ）の位置データ系ページ</summary>
        private static readonly PageId[] CON_PAGES = { PageId.CON_POS_EDIT_PC, PageId.CON_POS_LIST, PageId.CON_POS_EDIT_MOBILE, PageId.CON_INCHING_JOG, PageId.CON_POSITION_OPERATE };

        /// <summary>SEL（コントローラ）の位置データ系ページ</summary>
        private static readonly PageId[] SEL_PAGES = { PageId.SEL_POS_EDIT_PC, PageId.SEL_POS_LIST, PageId.SEL_POS_EDIT_MOBILE, PageId.SEL_INCHING_JOG, PageId.SEL_POSITION_OPERATE };

        /// <summary>自分自身の操作によって受け取った結果か</summary>
        protected bool _isOperatedMyself;

        /// <summary>非同期処理の完了時に出すメッセージの種類</summary>
        protected TypeMessageCompletedAsyncProcess _typeMessageCompletedAsyncProcess;

        /// <summary>SELの位置データをファイルから表示しているときのファイル名（ページが設定する）</summary>
        public string SelFileName { get; set; } = string.Empty;

        /// <summary>このアプリケーションでアクチュエータ（CON）かコントローラ（SEL）に接続しているか</summary>
        protected bool IsConnectedController => ConnectionManager.GetInfoConnectedActuator().Count != 0
            || SelCtrlManager.Instance.CheckIsConnectController(TeachingSoftware.Services._40_FunctionCommunication.TypeSel.ConnectionManagerSel.Instance.IpAddressFromConnectPage);

        /// <summary>作業中ポップアップ（レイアウトのもの）</summary>
        protected WorkingPopup WorkingPopup => MainLayoutService.WorkingPopup;

        /// <summary>メッセージボックス（レイアウトのもの）</summary>
        protected MessageBox MessageBox => MainLayoutService.MessageBox;

        /// <summary>位置No範囲入力ダイアログ（レイアウトのもの）</summary>
        protected DialogInputPositionDataRange DialogInputRange => MainLayoutService.DialogInputRange;

        /// <summary>保存対象選択ダイアログ（レイアウトのもの）</summary>
        protected DialogSaveTargetSelectData DialogSaveTargetSelect => MainLayoutService.DialogSaveTargetSelect;

        /// <summary>FlashROM書き込み確認（レイアウトのもの）</summary>
        protected FlashRomWriteConfirmation FlashRomWriteConfirm => MainLayoutService.FlashRomWriteConfirm;

        /// <summary>ソフトウェアリセット（レイアウトのもの）</summary>
        protected SoftwareResetComponent SoftwareResetComponent => MainLayoutService.SoftwareResetComponent;

        /// <summary>ファイル情報入力ポップアップの表示</summary>
        protected bool IsVisibleSaveInfoFilePopup
        {
            get => MainLayoutService.VisibleSaveInfoFile;
            set => MainLayoutService.VisibleSaveInfoFile = value;
        }

        /// <summary>テキスト入力ポップアップの表示</summary>
        protected bool IsVisibleTextInputPopup
        {
            get => MainLayoutService.VisibleTextInputPopup;
            set => MainLayoutService.VisibleTextInputPopup = value;
        }

        /// <summary>転送先選択ポップアップの表示</summary>
        protected bool IsVisibleTransferTargetPopup
        {
            get => MainLayoutService.IsTransferTargetSelectVisible;
            set => MainLayoutService.IsTransferTargetSelectVisible = value;
        }

        /// <summary>転送先選択ポップアップに出す転送先</summary>
        protected Dictionary<ushort, (bool NeedFlashWrite, ushort CodeAlarm3, string NameAlarm)> SelectTargetList
        {
            get => MainLayoutService.TransferSelectTargetList;
            set => MainLayoutService.TransferSelectTargetList = value;
        }

        /// <summary>CONの位置データ系ページか</summary>
        protected bool IsConPage(PageId pageId) => CON_PAGES.Contains(pageId);

        /// <summary>SELの位置データ系ページか</summary>
        protected bool IsSelPage(PageId pageId) => SEL_PAGES.Contains(pageId);

        /// <summary>
        /// 結果に応じたメッセージで作業中ポップアップを更新する
        /// </summary>
        /// <param name="isSuccess">成功ならtrue</param>
        /// <param name="textSuccess">成功メッセージ</param>
        /// <param name="textFailure">失敗メッセージ</param>
        protected void UpdateWorkStatus(bool isSuccess, string textSuccess, string textFailure)
        {
            WorkingPopup?.SetStatus(false, isSuccess, isSuccess ? textSuccess : textFailure);
        }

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

        /// <summary>
        /// Closes the menu with its working popup (the menus' Ok and No close with it what they asked or reported).
        /// </summary>
        public virtual void CloseMenu()
        {
            MainLayoutService.IsUnderMenuVisible = false;
            WorkingPopup?.HidePopup();
        }
    }
}
