using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using TeachingSoftware.Data;
using TeachingSoftware.Data._42_FunctionPositionData;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Data._92_PositionDataControl.EventArgs;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Layout.PageMenu;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using Enumeration = TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataList;

[Route("/position/con/list/{IpAddress}/{SlaveAddress}")]
public partial class PositionDataList : MonitorPageBase, IDisposable
{
    [Inject]
    private AlarmInfoDataStore AlarmInfoDataStore { get; set; }

    [Inject]
    private PositionPageMenuController PositionMenuController { get; set; }

    [Inject]
    private ControllerPositionDataManager ControllerPositionDataManager { get; set; }

    [Inject]
    private CallanoSupervisionManager CallanoSupervisionManager { get; set; }

    [Inject]
    private ApplicationControlOfflineService ApplicationControlOffline { get; set; }

    [Inject]
    private ProtectedSessionStorage ProtectedSessionStore { get; set; }

    private PageIndex _pageIndexComponent;
    private WorkingPopup _workingPopup;
    private MessageBox _messageRowInsert;
    private readonly PageRoute _pageRoute = PageRouteProvider.GetPageRoute(Enumeration.PageId.CON_POS_LIST);

    /// <summary>
    /// Rows per page; the comment layout in SetDisplayData also uses this value as a character
    /// offset.
    /// </summary>
    public const int COUNT_POS_DATA_ONE_PAGE = 20;      // 1ページ表示数

    /// <summary>
    /// One display cell: Number is the row index and Content holds the five text lines of the cell.
    /// </summary>
    public class DispPositionData
    {
        public int Number { get; set; }
        public string[] Content { get; set; } = new string[5];
    }
    private int CurrentPage { get; set; } = 1;
    private List<DispPositionData> _listDispData = new List<DispPositionData>();

    /// <summary>
    /// Comment text is cut into slices of this many characters.
    /// </summary>
    public const int COMMENT_LENGTH = 10;                 // コメントの文字数上限 PC画面のリストではここまでは表示する

    private string _ipAddressController = string.Empty;
    private int _currentPositionNo = 0;
    /// <summary>
    /// ushort.MaxValue stays in place when neither an online nor an offline target is found.
    /// </summary>
    private ushort _idTargetFunc = ushort.MaxValue;
    private byte _addressSlave = 0;
    private bool _isOffline = false;

    private ConnectionManager _connectionManager = ConnectionManager.Instance;
    private InfoDataPositionService? InfoDataPosition;

    private string _defaultContentHash = string.Empty;

    private EventHandler<LocationChangedEventArgs>? _locationChangedHandler;

    private string PageTitle => _pageRoute.Name;

    [Parameter]
    public string IpAddress { get; set; }

    [Parameter]
    public string SlaveAddress { get; set; }

    protected override Enumeration.PageId PageId => Enumeration.PageId.CON_POS_LIST;

    private bool IsVisibleMenu { get; set; } = false;

    protected override void OnInitialized()
    {
        base.OnInitialized();

        // ローディング
        SetStatusLoading(true);
    }

    protected async override Task OnParametersSetAsync()
    {
        await base.OnParametersSetAsync();

        if (!string.IsNullOrEmpty(IpAddress))
        {
            _ipAddressController = IpAddress;
        }

        if (!string.IsNullOrEmpty(SlaveAddress))
        {
            // SlaveAddress arrives in hex, so "0A" becomes 10; Convert.ToByte throws on text that
            // is not hex or is above FF.
            _addressSlave = Convert.ToByte(SlaveAddress, 16);
        }

        // The shown axis number is the slave address minus one, e.g. slave 0x0A appears as axis 9;
        // slave 0 adds no axis suffix.
        int numberAxis = _addressSlave - 1;
        if (numberAxis >= 0)
        {
            // 軸名を追加
            InfoPage.Name += string.Format(ResourceJapanese.AxisNumberWithBrackets, numberAxis);
        }

        // An axis this session already talks to takes priority over the offline target.
        if (_connectionManager.CheckIsUsedControllerByMyself(_ipAddressController, _addressSlave))
        {
            // 通信している軸を優先する
            _idTargetFunc = _connectionManager.GetIdTargetFunc(_ipAddressController, _addressSlave);
            _isOffline = false;

            // 通信が切れないようにターゲット監視
            IdTargets.Add(_idTargetFunc);
        }
        else if (ApplicationControlOffline.IdTargetOffline != null)
        {
            // オフラインの場合
            _idTargetFunc = ApplicationControlOffline.IdTargetOffline.Value;
            _isOffline = true;
        }

        // The display list is rebuilt from scratch on each parameter set, one entry per stored
        // position, numbered from 0.
        InfoDataPosition = new InfoDataPositionService(_idTargetFunc, CallanoSupervisionManager, ControllerPositionDataManager);

        // 表示データの初期化
        _listDispData.Clear();
        for (int count = 0; count < InfoDataPosition.DataPosition.ListData.Count; count++)
        {
            DispPositionData dispData = new DispPositionData();
            dispData.Number = count;
            SetDisplayData(dispData, InfoDataPosition.DataPosition.ListData[count]);
            _listDispData.Add(dispData);
        }
    }

    protected async override Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);

        if (firstRender)
        {
            // The short delay gives the first render time to settle before the row count is
            // checked and the swipe area is wired up.
            await Task.Delay(300);
            if (0 < _listDispData.Count)
            {
                // JsRuntimeによるタッチ動作の追加
                await JS.InvokeVoidAsync("initializeSwipeDetection", "swipeArea", "OnSwipeDetected", DotNetObjectReference.Create(this));

                // ページ遷移時にタッチ動作をリセットする処理を追加
                _locationChangedHandler = async (_, _) =>
                {
                    await JS.InvokeVoidAsync("resetSwipeDetection");
                };
                Navigation.LocationChanged += _locationChangedHandler;

                if (_workingPopup != null)
                {
                    // OKボタン
                    _workingPopup.OnOkButtonPushed += OnWorkingPopupOkButtonClicked;
                }

                // フッターメニューの設定
                LayoutService.PageMenuController = PositionMenuController;
                PositionMenuController.UpdatedDataPositionCon += PositionMenuController_UpdatedDataPositionCon;

                DirtyStateService.RequestEditingState += DirtyStateService_RequestEditingState;
                // The hash is taken after the display list is built, so it reflects the data as
                // loaded.
                UpdateDefaultContentHash();
            }
            else
            {
                if (!LayoutService.UserOperateInformation.SettingManuMode.IsTeachMode)
                {
                    await this.ShowAlert(ResourceJapanese.MessageTurnToTeachMode);
                    NavigateHome();
                    // These returns skip SetStatusLoading(false), since the page is leaving.
                    return;
                }
                else if (!LayoutService.UserOperateInformation.IsSafetyCircuit)
                {
                    await this.ShowAlert(ResourceJapanese.AlertNothingSafetyCircuit);
                    NavigateHome();
                    return;
                }
                else
                {
                    this.Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(Enumeration.PageId.CON_INCHING_JOG).Route}/{IpAddress}/{_addressSlave:X2}", false, false);
                }
            }
            SetStatusLoading(false);
        }
    }

    [JSInvokable]
    public void OnSwipeDetected(bool isRightSwipe)
    {
        // A right swipe goes back a page and a left swipe goes forward.
        if (isRightSwipe)
        {
            _pageIndexComponent?.PreviousPage();
        }
        else
        {
            _pageIndexComponent?.NextPage();
        }
    }

    // 子コンポーネントから呼ばれるページ変更のコールバック
    void OnPageChanged(int pageNum)
    {
        // Pages are 1-based; the markup computes the first row as (CurrentPage - 1) * 20.
        CurrentPage = pageNum;
        RequestRender();
    }

    // メニューでボタンが押されたイベント
    private async void OnMenuButtonClicked(ControlMenuResult menuResult)
    {
        // Every menu action works on the single selected row only.
        List<int> listSave = new List<int>();
        listSave.Add(_currentPositionNo);

        switch (menuResult)
        {
            case ControlMenuResult.None:
                SetMenuVisible(false);
                break;
            case ControlMenuResult.Edit:

                if (IsRestrictedDataEdit)
                {
                    await this.ShowAlert(ResourceJapanese.AlertRestrictedDataEdit);
                }
                else if (CurrentSession != null && CurrentSession.UserOperateInformation.SettingManuMode.IsTeachMode == false)
                {
                    // ティーチングモード以外は編集しない
                    await this.ShowAlert(ResourceJapanese.MessageAlarmMonitorMode);
                }
                else
                {
                    // 編集データの確定はポジションデータ編集ページ側で行う
                    Navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(Enumeration.PageId.CON_POS_EDIT_MOBILE).Route}/{IpAddress}/{SlaveAddress}?pos={_currentPositionNo}", false, false);
                }

                break;
            case ControlMenuResult.Clear:

                if (IsRestrictedDataEdit)
                {
                    await this.ShowAlert(ResourceJapanese.AlertRestrictedDataEdit);
                }
                else if (CurrentSession != null && CurrentSession.UserOperateInformation.SettingManuMode.IsTeachMode == false)
                {
                    // ティーチングモード以外は編集しない
                    await this.ShowAlert(ResourceJapanese.MessageAlarmMonitorModeClear);
                }
                else
                {
                    InfoDataPosition.ClearDataPosition(listSave);   // クリアする
                    // 表示データの更新
                    SetDisplayData(_listDispData[_currentPositionNo], InfoDataPosition.DataPosition.ListData[_currentPositionNo]);
                }
                break;
            case ControlMenuResult.Copy:

                InfoDataPosition.CopyPositionData(false, listSave);
                break;
            case ControlMenuResult.Paste:

                // Pasting touches only the selected row, so only that row is refreshed.
                InfoDataPosition.PastePositionData(_currentPositionNo, null);
                // 表示データの更新
                SetDisplayData(_listDispData[_currentPositionNo], InfoDataPosition.DataPosition.ListData[_currentPositionNo]);
                break;
            case ControlMenuResult.Insert:

                bool canInsert = true;

                List<DataPositionItem> listItem = InfoDataPosition.DataPosition.ListData.Last().ListItemData;
                DataPositionItem itemInpSts1 = listItem.FirstOrDefault(item => item.Attribute.TypeItem == TypeItemPositionData.ModePositionData);
                DataPositionItem itemPosition = listItem.FirstOrDefault(item => item.Attribute.TypeItem == TypeItemPositionData.Position);

                // If the last row holds a positioning command (mode "0") with a position,
                // insertion waits for confirmation and then runs only from the OK handler.
                if (itemInpSts1 != null && itemInpSts1.Value == "0" && itemPosition != null && !string.IsNullOrEmpty(itemPosition.Value))
                {
                    // 現在のメイン位置決めコマンド中で移動量ありの場合は挿入できない
                    canInsert = false;
                    // The handlers are attached on each Insert and removed in
                    // HideMessageRowInsert, so each confirmation fires at most once.
                    _messageRowInsert.OnClickButtonOk += OnClickButtonOkRowInsert;
                    _messageRowInsert.OnClickButtonCancel += OnClickButtonCancelRowInsert;
                    await _messageRowInsert.ShowAsync();
                }

                if (canInsert)
                {
                    InsertLine();
                }


                break;
            case ControlMenuResult.Delete:

                InfoDataPosition.DeleteDataPosition(listSave);

                // 表示データの更新
                for (int row = _currentPositionNo; row < _listDispData.Count; row++)
                {
                    SetDisplayData(_listDispData[row], InfoDataPosition.DataPosition.ListData[row]);
                }
                break;
            case ControlMenuResult.Discard:

                // 編集データの破棄
                InfoDataPosition.DestructEditData(_currentPositionNo);

                SetDisplayData(_listDispData[_currentPositionNo], InfoDataPosition.DataPosition.ListData[_currentPositionNo]);
                break;
            default:
                // Unknown results return without re-rendering and leave the menu as it is.
                return;
        }

        RequestRender();
        SetMenuVisible(false);
    }

    // 挿入メッセージボックスでOKが押されたイベント
    private void OnClickButtonOkRowInsert(object sender, EventArgs e)
    {
        // The hide is started without awaiting it, so InsertLine runs while the box is still
        // closing.
        this.HideMessageRowInsert();
        InsertLine();
    }

    // 挿入メッセージボックスでキャンセルが押されたイベント
    private void OnClickButtonCancelRowInsert(object sender, EventArgs e)
    {
        this.HideMessageRowInsert();
    }

    // ポジションデータ行挿入のメッセージボックスをハイド
    private async Task HideMessageRowInsert()
    {
        // Removing the handlers before hiding keeps the next Insert from stacking a second
        // subscription.
        _messageRowInsert.OnClickButtonOk -= OnClickButtonOkRowInsert;
        _messageRowInsert.OnClickButtonCancel -= OnClickButtonCancelRowInsert;
        await _messageRowInsert.HideAsync();
    }

    // データ挿入
    private void InsertLine()
    {
        List<int> listSave = new List<int>();
        listSave.Add(_currentPositionNo);

        InfoDataPosition.InsertDataPosition(listSave);

        // 表示データの更新
        for (int row = _currentPositionNo; row < _listDispData.Count; row++)
        {
            SetDisplayData(_listDispData[row], InfoDataPosition.DataPosition.ListData[row]);
        }
    }

    // 表示データの設定
    private void SetDisplayData(DispPositionData targetDispData, DataPositionLine dataLine)
    {
        // All five slots are blanked first, so a row that switches between comment and position
        // layout keeps no text from the old layout.
        for (int i = 0; i < targetDispData.Content.Length; i++)
        {
            targetDispData.Content[i] = string.Empty;
        }

        DataPositionItem itemInputSts1 = dataLine.ListItemData.Find(x => x.Attribute.TypeItem == TypeItemPositionData.ModePositionData);
        DataPositionItem itemPos = dataLine.ListItemData.Find(x => x.Attribute.TypeItem == TypeItemPositionData.Position);
        DataPositionItem itemSpeed = dataLine.ListItemData.Find(x => x.Attribute.TypeItem == TypeItemPositionData.Speed);
        DataPositionItem itemTypeCrnt = dataLine.ListItemData.Find(x => x.Attribute.TypeItem == TypeItemPositionData.TypeCoordinate);
        DataPositionItem itemCmt = dataLine.ListItemData.Find(x => x.Attribute.TypeItem == TypeItemPositionData.Comment);
        DataPositionItem itemPush = dataLine.ListItemData.Find(x => x.Attribute.TypeItem == TypeItemPositionData.Pushing);

        // 各ポジション情報
        if (itemInputSts1 != null && itemCmt != null && itemInputSts1.Value == "1")
        {
            // コメント
            targetDispData.Content[0] = ResourceJapanese.PositionDataListOneLineComment;

            int commentLength = itemCmt.Value.Length;
            if (commentLength <= COMMENT_LENGTH)
            {
                // 常に片行目に表示する
                targetDispData.Content[1] = itemCmt.Value;
            }
            else if (commentLength <= COUNT_POS_DATA_ONE_PAGE)
            {
                targetDispData.Content[1] = itemCmt.Value.Substring(0, COMMENT_LENGTH);
                targetDispData.Content[2] = itemCmt.Value.Substring(COMMENT_LENGTH);
            }
            else if (commentLength <= 30)
            {
                targetDispData.Content[1] = itemCmt.Value.Substring(0, COMMENT_LENGTH);
                targetDispData.Content[2] = itemCmt.Value.Substring(COMMENT_LENGTH, COMMENT_LENGTH);
                targetDispData.Content[3] = itemCmt.Value.Substring(COUNT_POS_DATA_ONE_PAGE);
            }
            else if (commentLength <= 40)
            {
                targetDispData.Content[1] = itemCmt.Value.Substring(0, COMMENT_LENGTH);
                targetDispData.Content[2] = itemCmt.Value.Substring(COMMENT_LENGTH, COMMENT_LENGTH);
                targetDispData.Content[3] = itemCmt.Value.Substring(COUNT_POS_DATA_ONE_PAGE, COMMENT_LENGTH);
                targetDispData.Content[4] = itemCmt.Value.Substring(30);
            }
            else
            {
                targetDispData.Content[1] = itemCmt.Value.Substring(0, COMMENT_LENGTH);
                targetDispData.Content[2] = itemCmt.Value.Substring(COMMENT_LENGTH, COMMENT_LENGTH);
                targetDispData.Content[3] = itemCmt.Value.Substring(COUNT_POS_DATA_ONE_PAGE, COMMENT_LENGTH);
                targetDispData.Content[4] = itemCmt.Value.Substring(30, 9) + "…";
            }
        }
        else
        {
            // ポジション
            if (itemPos != null && !string.IsNullOrEmpty(itemPos.Value))
            {
                string displayPosition = string.Empty;
                // Rotary axes show rotation units; all others show millimetres.
                if (InfoDataPosition.IsRotate())
                {
                    // ロータリーの場合
                    displayPosition = ResourceJapanese.PositionDataNamePosition + ResourceJapanese.Colon + itemPos.Value + ResourceNotLanguage.HalfSpace + ResourceJapanese.UnitRotationPosition;
                }
                else
                {
                    displayPosition = ResourceJapanese.PositionDataNamePosition + ResourceJapanese.Colon + itemPos.Value + ResourceNotLanguage.HalfSpace + ResourceNotLanguage.UnitMillimeter;
                }

                targetDispData.Content[0] = displayPosition;
            }
            else
            {
                targetDispData.Content[0] = ResourceJapanese.PositionDataListEmptyPosition;
            }

            // 速度
            if (itemSpeed != null && !string.IsNullOrEmpty(itemSpeed.Value))
            {
                string displaySpeed = string.Empty;
                if (InfoDataPosition.IsRotate())
                {
                    // ロータリーの場合
                    displaySpeed = ResourceJapanese.PositionDataNameSpeed + ResourceJapanese.Colon + itemSpeed.Value + ResourceNotLanguage.HalfSpace + ResourceJapanese.UnitRotationSpeed;
                }
                else
                {
                    displaySpeed = ResourceJapanese.PositionDataNameSpeed + ResourceJapanese.Colon + itemSpeed.Value + ResourceNotLanguage.HalfSpace + ResourceJapanese.UnitMillimeterPerSecond;
                }

                targetDispData.Content[1] = displaySpeed;
            }
            else
            {
                targetDispData.Content[1] = ResourceJapanese.PositionDataListEmptySpeed;
            }

            // 押し
            targetDispData.Content[2] = ResourceJapanese.PositionDataListEmptyPush;
            // If the push value is missing or does not parse, only the empty-push label is shown.
            decimal parsedPushingValue;
            if (itemPush != null && !string.IsNullOrEmpty(itemPush.Value) && decimal.TryParse(itemPush.Value, out parsedPushingValue))
            {
                // 初期値：0
                if (parsedPushingValue == Decimal.Zero)
                {
                    // 位置決めを表示 割り当て位置決めは別(X'mxxのpush)
                    targetDispData.Content[2] += ResourceJapanese.Positioning;
                }
                else
                {
                    string push;
                    if (InfoDataPosition.IsEcController())
                    {
                        push = string.Format(ResourceJapanese.FormatPushingValueNewton, itemPush.Value);
                    }
                    else
                    {
                        push = string.Format(ResourceJapanese.FormatPushingValue, itemPush.Value);
                    }
                    targetDispData.Content[2] += push;
                }
            }

            // 座標情報
            if (!InfoDataPosition.IsEcController())
            {
                // ガイドレスロッドにはシーケンスアウトのTypeCurrentValueがないので取得できない
                targetDispData.Content[3] = ResourceJapanese.PositionDataListEmptyTypeCoordinate;
                if (itemTypeCrnt != null && !string.IsNullOrEmpty(itemTypeCrnt.Value))
                {
                    if (itemTypeCrnt.Value == "0")
                    {
                        // 絶対座標
                        targetDispData.Content[3] = ResourceJapanese.PositionDataListAbsolutePosition;
                    }
                    else
                    {
                        // 相対座標
                        targetDispData.Content[3] = ResourceJapanese.PositionDataListRelativePosition;
                    }
                }
            }

            // 任意
            if (itemCmt != null)
            {
                // The formatted text is kept only when shorter than COMMENT_LENGTH; at exactly 10
                // characters it is still cut to 10 and gets "…".
                if (string.Format(ResourceJapanese.PositionDataListFormatComment, itemCmt.Value).Length < COMMENT_LENGTH)
                {
                    targetDispData.Content[4] = string.Format(ResourceJapanese.PositionDataListFormatComment, itemCmt.Value);

                }
                else
                {
                    // 制限文字数超過時
                    targetDispData.Content[4] = string.Format(ResourceJapanese.PositionDataListFormatComment, itemCmt.Value).Substring(0, COMMENT_LENGTH) + "…";
                }
            }
        }
    }

    // セルが押されたイベント
    private void OnContentCellClicked(int cellIndex)
    {
        // cellIndex is the absolute row index across all pages, not a position within the current
        // page.
        _currentPositionNo = cellIndex;
        SetMenuVisible(true);
    }

    private void SetMenuVisible(bool isVisible)
    {
        IsVisibleMenu = isVisible;
        RequestRender();
    }

    public override void Dispose()
    {
        if (_locationChangedHandler != null)
        {
            Navigation.LocationChanged -= _locationChangedHandler;
            _locationChangedHandler = null;
        }
        base.Dispose();
    }

    private void PositionMenuController_UpdatedDataPositionCon(object sender, ReceivedResultUpdateDataPositionEventArgs e)
    {
        // Only a successful update for this page's target refreshes the cells.
        if (_idTargetFunc == e.IdTarget && e.Result == true)
        {
            for (int numPos = 0; numPos < InfoDataPosition.DataPosition.ListData.Count; numPos++)
            {
                // Rows beyond the display list are skipped, because the display list was sized
                // when the parameters were set.
                if (numPos < _listDispData.Count)
                {
                    SetDisplayData(_listDispData[numPos], InfoDataPosition.DataPosition.ListData[numPos]);
                }
            }
            RequestRender();
        }
    }

    private void OnWorkingPopupOkButtonClicked()
    {
        _workingPopup?.HidePopup();
    }

    protected async override ValueTask LocationChangingHandler(LocationChangingContext context)
    {
        // Moving to the mobile edit page skips the prompt because edits are confirmed there; any
        // other target with unsaved changes asks first.
        if (!context.TargetLocation.Contains(PageRouteProvider.GetPageRoute(Enumeration.PageId.CON_POS_EDIT_MOBILE).Route) &&
            InfoDataPosition.IsChangedPositionData())
        {
            // ポジーション編集画面に遷移する以外で編集状態の場合
            bool isOk = await ShowMessagePageTransitionWithoutDataSave();
            if (isOk == false)
            {
                // On cancel the page stays, so the event subscriptions below are kept.
                context.PreventNavigation();
                return;
            }
        }

        // Unsubscribing happens only once navigation is allowed, so the page no longer reacts to
        // updates after leaving.
        PositionMenuController.UpdatedDataPositionCon -= PositionMenuController_UpdatedDataPositionCon;
        DirtyStateService.RequestEditingState -= DirtyStateService_RequestEditingState;
        await base.LocationChangingHandler(context);
    }

    private Task<bool> DirtyStateService_RequestEditingState()
    {
        // Reports unsaved changes so the layout can warn before leaving.
        return Task.FromResult(InfoDataPosition.IsChangedPositionData());
    }

    private void UpdateDefaultContentHash()
    {
        string hash = PositionDataHashService.GetObjectHash(_listDispData);
        // An empty hash leaves the previous default hash unchanged.
        if (string.IsNullOrEmpty(hash))
        {
            // ハッシュの取得に失敗した場合は無視する
            return;
        }
        _defaultContentHash = hash;
    }
}
