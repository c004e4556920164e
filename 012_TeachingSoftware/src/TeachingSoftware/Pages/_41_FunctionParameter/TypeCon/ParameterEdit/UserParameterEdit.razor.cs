using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Controlling._91_ParameterManagement.TypeCon.UserParameter;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._41_FunctionParameter.TypeCon;
using TeachingSoftware.Shared.Layout.PageMenu;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._41_FunctionParameter.TypeCon.ParameterEdit
{
    /// <summary>
    /// ユーザーパラメーター編集画面（PC）
    /// 　データ表示機器選択画面が機器から読み込んだ（またはファイルから開いた）ユーザーパラメーターを一覧し、
    /// 　値の編集と右クリックメニュー（コピー・貼り付け・元に戻す・やり直し）を行う。保存・転送はページメニューで行う
    /// </summary>
    [Route("/userparameter/edit/pc")]
    [Route("/userparameter/edit/pc/{IpAddress}/{SlaveAddress}")]
    public partial class UserParameterEdit
    {
        /// <summary>
        /// URL：コントローラーのIPアドレス（ファイルから表示した時は無い）
        /// </summary>
        [Parameter]
        public string IpAddress { get; set; } = string.Empty;

        /// <summary>
        /// URL：スレーブアドレス（16進）
        /// </summary>
        [Parameter]
        public string SlaveAddress { get; set; } = string.Empty;

        [Inject]
        private UserParameterMenuController UserParameterMenuController { get; set; } = default!;

        [Inject]
        private InfoUserParameterService InfoUserParameter { get; set; } = default!;

        [Inject]
        private UserParameterDataStore UserParameterDataStore { get; set; } = default!;

        [Inject]
        private ApplicationControlOfflineService ApplicationControlOffline { get; set; } = default!;

        protected override PageId PageId => PageId.USER_PARA_EDIT_PC;

        private readonly ConnectionManager _connectionManager = ConnectionManager.Instance;

        private CategorySelectComponent? _categorySelectComponent;

        private ContextMenu? _contextMenu;

        private UserParameterPageController? _pageController;

        /// <summary>
        /// 表示中のユーザーパラメーター
        /// </summary>
        private List<DisplayItem> _listData = [];

        /// <summary>
        /// 右クリックした行のパラメーター番号
        /// </summary>
        private int _currentParameterNo;

        /// <summary>
        /// 受け付けなかった編集の数（入力欄を作り直して元の値を表示する）
        /// </summary>
        private int _countRejected;

        protected override void OnInitialized()
        {
            base.OnInitialized();

            // The page menu saves and transfers for the controller in the address (a file opened offline has none).
            if (!string.IsNullOrEmpty(SlaveAddress))
            {
                InfoPage.IpAddressController = IpAddress;
                InfoPage.AddressSlave = Convert.ToByte(SlaveAddress, 16);
            }
            // AddressSlave is the controller number plus one, as on the list page.
            if (InfoPage.AddressSlave - 1 >= 0)
            {
                InfoPage.Name += $" [軸 No.{InfoPage.AddressSlave - 1}]";
            }
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if (!firstRender)
            {
                return;
            }

            // Apply menu: after the first render, since the page left clears the layout's page menu when the address changes.
            LayoutService.PageMenuController = UserParameterMenuController;

            // Online when this session uses the controller, else the file opened offline.
            ushort idTargetFunc = 0;
            bool isOffline = false;
            if (_connectionManager.CheckIsUsedControllerByMyself(InfoPage.IpAddressController, InfoPage.AddressSlave))
            {
                idTargetFunc = _connectionManager.GetIdTargetFunc(InfoPage.IpAddressController, InfoPage.AddressSlave);
            }
            else if (ApplicationControlOffline.IdTargetOffline.HasValue)
            {
                idTargetFunc = ApplicationControlOffline.IdTargetOffline.Value;
                isOffline = true;
            }

            _pageController = new UserParameterPageController(_categorySelectComponent, LayoutService.SoftwareResetComponent, InfoUserParameter,
                UserParameterDataStore, idTargetFunc, isOffline, OnDisplayItemUpdated);
            OnDisplayItemUpdated(_pageController.DisplayItems.Values.ToList());
        }

        /// <summary>
        /// 表示の更新
        /// </summary>
        private void OnDisplayItemUpdated(List<DisplayItem> displayItems)
        {
            _listData = displayItems;
            RequestRender();
        }

        /// <summary>
        /// 値の編集（属性の範囲外の値は受け付けず、元の値の表示に戻す）
        /// </summary>
        private void OnValueChanged(int number, string? value)
        {
            if (!_pageController!.SetValue(number, value ?? string.Empty))
            {
                _countRejected++;
                _pageController.UpdateDisplay();
            }
        }

        /// <summary>
        /// 行の右クリック：コンテキストメニューを開く
        /// </summary>
        private void OnRowContextMenu(MouseEventArgs e, int number)
        {
            _currentParameterNo = number;
            bool canEdit = _pageController!.DisplayItems.TryGetValue(number, out DisplayItem? item) && item.CanEdit;
            _contextMenu?.OpenContextMenu((int)e.PageX, (int)e.PageY, true, canEdit && _pageController.IsCopied,
                _pageController.CanUndo, _pageController.CanRedo);
        }

        /// <summary>
        /// コンテキストメニューの選択
        /// </summary>
        private void OnContextMenuItemClicked(ContextMenu.ContextMenuAction action)
        {
            switch (action)
            {
                case ContextMenu.ContextMenuAction.Copy:
                    _pageController!.Copy(_currentParameterNo);
                    break;
                case ContextMenu.ContextMenuAction.Paste:
                    _pageController!.Paste(_currentParameterNo);
                    break;
                case ContextMenu.ContextMenuAction.Undo:
                    _pageController!.Undo();
                    break;
                case ContextMenu.ContextMenuAction.Redo:
                    _pageController!.Redo();
                    break;
            }
        }
    }
}
