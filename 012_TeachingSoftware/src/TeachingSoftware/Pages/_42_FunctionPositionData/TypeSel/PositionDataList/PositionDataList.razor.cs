using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._42_FunctionPositionData.TypeSel;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Shared.Layout.PageMenu;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using TeachingSoftware.Shared.UserActivity;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using Microsoft.JSInterop;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using System.Text;
using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataList;

[Route("/position/sel/list")]
public class PositionDataList : ComponentBase, IDisposable
{
    /// <summary> 軸表示データのフォーマット </summary>
    public const string FORMAT_AXIS = "Axis{0}：{1:0.000} mm";
    /// <summary> 軸のデータがない場合の文字列 </summary>
    public const string EMPTY_AXIS = "Axis{0}：";
    /// <summary> 軸速度表示データのフォーマット </summary>
    public const string FORMAT_VEL = "Vel：{0} mm/s";
    /// <summary> ポジションデータがない場合の文字列 </summary>
    public const string EMPTY_VEL = "Vel：";
    /// <summary> コメント表示データのフォーマット </summary>
    public const string FORMAT_COMMENT = "Comment：{0}";
    /// <summary> コメント最大表示文字数 </summary>
    public const int COMMENT_LENGTH = 12;
    /// <summary> 表示最大軸数 </summary>
    private const int MAX_DISP_AXIS = 8;

    public const int COUNT_POS_DATA_ONE_PAGE = 20;

    #region フィールド
    /// <summary> ページのデータ情報 </summary>
    private readonly PageRoute _pageRoute = PageRouteProvider.GetPageRoute(PageId.SEL_POS_LIST);

    /// <summary> 画面の表示用データリスト </summary>
    public List<DispPositionData> _listDispData = new List<DispPositionData>();

    /// <summary> 軸グループ表示用タイトル </summary>
    private string _axisGrpNoTitle = string.Empty;

    /// <summary> 軸グループ情報 </summary>
    private InfoAxisGrp _infoAxisGrp = new InfoAxisGrp();

    /// <summary> 軸グループ番号 </summary>
    private byte _axisGrpNo;

    /// <summary> スタート位置番号 </summary>
    private int _startPositionNo;

    /// <summary> エンド位置番号 </summary>
    private int _endPositionNo;

    /// <summary> 今操作している位置番号 </summary>
    public int _currentPositionNo;

    /// <summary> IPアドレス </summary>
    private string _ipAddressController = string.Empty;

    /// <summary> 編集データファイルを読み込んでいるかどうか </summary>
    public bool isFileRead;

    [Parameter]
    [SupplyParameterFromQuery(Name = FILE_NAME_URL_QUERY_NAME)]
    public string FileNameFromUrlQuery { get; set; } = string.Empty;

    private const string FILE_NAME_URL_QUERY_NAME = "fn";

    private int CurrentPage { get; set; } = 1;

    private PageIndex _pageIndexComponent;

    /// <summary> ページタイトル </summary>
    private string PageTitle => _pageRoute.Name;

    /// <summary> コンテキストメニューを表示するかどうか </summary>
    private bool IsVisibleMenu { get; set; }
    #endregion フィールド

    #region メッセージ
    /// <summary> 保存確認</summary>
    private const string MSG_POSITION_SAVE_CHECK = "ポジションデータを保存します。" + "<br>" + "よろしいですか？";

    /// <summary> 保存の処理メッセージ</summary>
    private const string MSG_POSITION_SAVING = "ポジションデータを保存中です。";

    /// <summary> 保存の成功メッセージ</summary>
    private const string MSG_POSITION_SAVE_SUCCESSFUL = "ポジションデータを保存しました。";

    /// <summary> 保存の失敗メッセージ</summary>
    private const string MSG_POSITION_SAVE_NO_POSITION_FILE_INFORMATION = "ポジションデータのファイル情報がありません。";

    /// <summary> ファイル名に関する対応する拡張子情報がない場合</summary>
    private const string MSG_POSITION_SAVE_NO_EXTENSIONS = "対応する拡張子情報がありません。";

    /// <summary> 保存の失敗メッセージ</summary>
    private const string MSG_POSITION_SAVE_FAILURE = "ポジションデータの保存に失敗しました。";

    /// <summary> 画面の遷移時の保存確認</summary>
    private const string MSG_FINISH_SEL_POSITION_SAVE_CHECK = "ポジションデータが変更されています。"  + "<br>" + "ファイルに保存しますか？";

    /// <summary> 転送確認</summary>
    private const string MSG_POSITION_TRANSFER_CHECK = "ポジションデータを転送します。" + "<br>" + "よろしいですか？";

    /// <summary> 転送の処理メッセージ</summary>
    private const string MSG_POSITION_TRANSRATING = "ポジションデータを転送中です。" + "<br>" + "{0}%";

    /// <summary> 転送成功メッセージ</summary>
    private const string MSG_POSITION_TRANSRATE_SUCCESSFUL = "ポジションデータを転送しました。";

    /// <summary> 中断発行時のメッセージ</summary>
    private const string MSG_POSITION_TRANSRATE_SUSPEND = "ポジションデータ転送を中断しました。";

    /// <summary> 転送前の整合性チェックで存在するエラーの時のメッセージ</summary>
    private const string MSG_POSITION_TRANSRATE_CHECK_EXIST_DATA_ILLEGULAR = "転送できないデータが存在します。" + "<br>" + "ポジションデータの内容をご確認ください。";

    /// <summary> 転送中のエラー（転送前の整合性チェックが存在しないが、不整合になった）の時のメッセージ</summary>
    private const string MSG_POSITION_TRANSRATE_FAILURE_DATA_ILLEGULAR = "ポジションデータ転送に失敗しました。" + "<br>" + "ポジションデータの内容をご確認ください。";

    /// <summary> 転送を中断するコマンドが失敗したら</summary>
    private const string MSG_POSITION_TRANSRATE_FAILURE_CONNECT = "ポジションデータ転送に失敗しました。" + "<br>" + "コントローラとの接続をご確認ください。";

    /// <summary> FlashRomの書込み中のメッセージ</summary>
    private const string MSG_WRITING_FROM = "フラッシュROMに書込み中です。";

    /// <summary> FlashRomの書込みが成功したメッセージ</summary>
    private const string MSG_WRITE_FROM_SUCCESSFUL = "フラッシュROMの書込みが完了しました。";

    /// <summary> FlashRomの書込みに失敗したメッセージ</summary>
    private const string MSG_WRITE_FROM_FAILURE = "フラッシュROMの書込みに失敗しました。";

    /// <summary> 画面遷移時のポジションデータ転送の確認メッセージ </summary>
    private const string MSG_FINISH_SEL_POSITION_TRANSFER_CHECK = "ポジションデータが変更されています。"  + "({0})" + "<br>" + "対象のコントローラーへ転送しますか？";
    #endregion メッセージ

    #region サービス・ストア
    [Inject]
    private InfoConnectionService InfoConnectionService { get; set; } = null!;

    [Inject]
    private InfoSelCurrentOperatingService InfoSelCurrentOperation { get; set; } = null!;

    [Inject]
    private MainLayoutService LayoutService { get; set; } = null!;

    [Inject]
    private PositionPageMenuController PositionMenuController { get; set; } = null!;

    [Inject]
    private NavigationManager Navi { get; set; } = null!;

    [Inject]
    private IJSRuntime JS { get; set; } = null!;

    [Inject]
    private InfoDataPositionService InfoDataPosition { get; set; } = null!;

    [Inject]
    private ProtectedSessionStorage ProtectedSessionStore { get; set; } = null!;

    [Inject]
    private InfoPageService InfoPage { get; set; } = null!;
    #endregion サービス・ストア
    #region コンポーネントパラメータ、コンポーネントプロパティ 
      #region ポジションファイル
    /// <summary> ポジション保存確認で、ポジションデータにポジションを保存するかどうか</summary>
    private bool _isCheckedPosition = true;
      #endregion ポジションファイル

      #region ファイルの読み書き
    /// <summary> 処理で前の遷移が中断された場合は<c>True</c>、継続する場合は<c>False</c></summary>
    private bool _isExitPosition;

    /// <summary> ページが破棄されて通知されるイベントを受け取っていることを示す <c>true</c>、受け取っていない場合は <c>false</c>。 </summary>
    private bool _isMoveSelPositionDataPage;

    /// <summary>
    /// ページの遷移を管理するコンポーネント
    /// </summary>
    private PageTransitionLock? _pageTransitionLock;

    /// <summary> フラッシュROM書込みポップアップのコンポーネント </summary>
    private FlashRomWriteConfirmation _flashRomWriteConfirm;

#pragma warning disable IDE0044 // Add readonly modifier
    /// <summary> 書き込むフラッシュROMのプログラムの確認チェックボックス用</summary>
    private bool _isCheckedProgram;

    /// <summary> 書き込むフラッシュROMのシンボルの確認チェックボックス用</summary>
    private bool _isCheckedSymbol;

    /// <summary> 書き込むフラッシュROMのパラメータの確認チェックボックス用</summary>
    private bool _isCheckedParameter;
#pragma warning restore IDE0044 // Add readonly modifier

    /// <summary> ファイル作成用の一時保存フォルダ名</summary>
    private const string TEMP_DIR_NAME = "temp";
      #endregion ファイルの読み書き
    #endregion コンポーネントパラメータ、コンポーネントプロパティ 

    #region ステートプロパティ
    /// <summary> 作業状況を格納するフィールド </summary>
    private bool _isSaveInfoFileVisible;

    /// <summary>保存情報のポップアップコンポーネント</summary>
    private SaveInfoFilePopup _saveInfoFilePopup;

    /// <summary> 保存ファイルCommentを保持する </summary>
    private string _saveComment = string.Empty;

    /// <summary> 保存ファイルメインアプリバージョンを保持する </summary>
    private string _saveControllerMainAppVersion = string.Empty;

    /// <summary> 保存ファイルバージョン更新日を保持する </summary>
    private string _saveControllerMainAppVerUpDate = string.Empty;

    /// <summary> 保存ファイルのシリアルコードを保持する </summary>
    private string _saveControllerSerialCode = string.Empty;

    /// <summary> 保存情報ファイル用のイベント処理を格納する</summary>
    protected Action<string> _onSaveInfoFileComponentButtonClicked = (e) => { };

    /// <summary> 入力用ポップアップコンポーネント </summary>
    private TextInputPopup _textInputPopup;

    /// <summary> 入力用のポップアップの表示に利用するフィールド</summary>
    private bool _visibleTextInputPopup;

    /// <summary> 入力用のポップアップに追加する拡張子の文字</summary>
    private string _textInputEndStr = string.Empty;

    /// <summary> 入力用のポップアップが押された事を伝えるためのイベント</summary>
    protected Action<string> _onTextInputComponentButtonClicked = (e) => { };

    /// <summary> メッセージポップアップウインドを表示するかどうかのフラグ </summary>
    private bool _popupVisible = false;

    /// <summary> ポップアップウィンド見出し文字列 </summary>
    private string _popupTitle = string.Empty;

    /// <summary> メッセージ文字列 </summary>
    private string _popupMessage = string.Empty;

    /// <summary> ボタン情報 </summary>
    private Button[] _popupButtons = new Button[0];

    /// <summary> メッセージポップアップ上のボタンを押された時の動作を格納する </summary>
    private Func<Button, Task>? _onPopupButtonClicked = null;

    /// <summary> ワーキングポップアップウインドウのコンポーネント </summary>
    private WorkingPopup? _workingPopup;

    /// <summary> ワーキングポップアップウインドウに表示するメッセージ</summary>
    private string _workingPopupMessage = string.Empty;
    #endregion ステートプロパティ

    #region 初期化、画面表示／非表示
    /// <summary> 画面の初期化時に呼ばれる処理です </summary>
    protected override void OnInitialized()
    {
        base.OnInitialized();
        LayoutService.PageMenuController = PositionMenuController;
        InfoPage.PageId = PageId.SEL_POS_LIST;
        InfoPage.Name = PageRouteProvider.GetPageName(PageId.SEL_POS_LIST); //[定型]ページ名

        _ipAddressController = InfoPage.IpAddressController;
        ControlSelManager ctrlSel = SelCtrlManager.Instance.GetControlSel(_ipAddressController);

        InfoDataPosition.SetControlSel(ctrlSel);
        // A file name in the query means the data comes from a file and not from a live
        // controller. This flag controls the title and how Discard restores data.
        isFileRead = !string.IsNullOrEmpty(FileNameFromUrlQuery);
        // The same handler is attached to both services. RejectEvent detaches it from both.
        InfoConnectionService.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;
        InfoDataPosition.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;

        GenerateListData();
        if (!isFileRead)
        {
            // The axis group number is read in GenerateListData, so the title has to be built
            // after that call.
            _axisGrpNoTitle = $"[軸グループNo.{_axisGrpNo}]";
        }
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);
        if (firstRender)
        {
            // The script reports swipes back through OnSwipeDetected, which needs a .NET object
            // reference to this component; it runs only on the first render so the handler is
            // attached once.
            await JS.InvokeVoidAsync("initializeSwipeDetection", "swipeArea", "OnSwipeDetected", DotNetObjectReference.Create(this));
            // Swipe detection is reset on every location change so the script does not keep
            // sending swipes for a page that is no longer shown.
            Navi.LocationChanged += OnLocationChangedResetSwipe;
            PositionMenuController.UpdatedSelPositionData += UpdatedSelPositionData;
            PositionMenuController.OnMoveSelPositionDataPage += OnMoveSelPositionDataPage;
            // The working popup reference exists only after the first render; the OK handler is
            // attached only when the capture has happened.
            if (_workingPopup != null)
            {
                _workingPopup.OnOkButtonPushed += OnWorkingPopupOkButtonClicked;
            }

            // The flash ROM popup reference is captured during the first render, so these handlers
            // can only be attached here and not in OnInitialized.
            _flashRomWriteConfirm.OnOkButtonClickedEvent += FrashRomWriteConfirmOkClicked;
            _flashRomWriteConfirm.OnCancelButtonClickedEvent += FrashRomWriteConfirmCancelClicked;
        }

        // The lock state is updated one second after each render rather than at once.
        await Task.Delay(1000);

        // Runs after every render, not just the first, so the transition lock always matches the
        // current change state; navigation is allowed only while no position data has changed.
        await _pageTransitionLock.SetIsNavigationAllowed(!InfoDataPosition.CheckIsChangeAllData());
    }

    [JSInvokable]
    public void OnSwipeDetected(bool isRightSwipe)
    {
        if (isRightSwipe)
        {
            // A right swipe goes to the previous page; any other swipe goes to the next one.
            // Nothing happens before the index component is captured.
            _pageIndexComponent?.PreviousPage();
        }
        else
        {
            _pageIndexComponent?.NextPage();
        }
    }

    private void OnPageChanged(int pageNum)
    {
        CurrentPage = pageNum;
        StateHasChanged();
    }

    /// <summary> 編集・クリア・コピー・ペースト・破棄メニューがクリックされたら </summary>
    /// <param name="menuResult"> メニューバー内でクリックされた結果 </param>
    private void OnMenuButtonClicked(ControlMenuResult menuResult)
    {
        var selectedPosition = new List<int> { _currentPositionNo };
        // If the selected number is not in the list, the menu just closes.
        DispPositionData? currentDisplayData = _listDispData.FirstOrDefault(x => x.Number == _currentPositionNo);
        if (currentDisplayData is null)
        {
            StateHasChanged();
            SetMenuVisible(false);
            return;
        }

        switch (menuResult)
        {
            case ControlMenuResult.None:
                // 何もしない時
                SetMenuVisible(false);
                break;
            case ControlMenuResult.Edit:
                // 編集ボタンがクリックされた時
                InvokeAsync(async () => await _pageTransitionLock.SetIsNavigationAllowed(true));
                Task.Delay(100);
                Navi.NavigateTo(
                    $"/{PageRouteProvider.GetPageRoute(PageId.SEL_POS_EDIT_MOBILE).Route}?pos={_currentPositionNo}&fn={FileNameFromUrlQuery}"
                    , forceLoad: false, replace: false);
                break;
            case ControlMenuResult.Clear:
                // クリアボタンがクリックされた時
                InfoDataPosition.ClearDataPosition(selectedPosition, _infoAxisGrp.CntAxis);
                // After a change the lock is set again from the change state, so only unchanged
                // data allows free navigation.
                InvokeAsync(async () =>
                    await _pageTransitionLock.SetIsNavigationAllowed(
                        !InfoDataPosition.CheckIsChangeAllData()));
                SetDisplayData(currentDisplayData, _currentPositionNo);
                break;
            case ControlMenuResult.Copy:
                // コピーボタンがクリックされた時
                InfoDataPosition.CopyPositionData(false, selectedPosition, _infoAxisGrp.CntAxis);
                InvokeAsync(async () =>
                    await _pageTransitionLock.SetIsNavigationAllowed(
                        !InfoDataPosition.CheckIsChangeAllData()));
                break;
            case ControlMenuResult.Paste:
                // ペーストボタンがクリックされた時
                InfoDataPosition.PastePositionData(_currentPositionNo, _infoAxisGrp.CntAxis);
                InvokeAsync(async () =>
                    await _pageTransitionLock.SetIsNavigationAllowed(
                        !InfoDataPosition.CheckIsChangeAllData()));
                SetDisplayData(currentDisplayData, _currentPositionNo);
                break;
            case ControlMenuResult.Discard:
                // 破棄ボタンがクリックされた時
                InfoDataPosition.DestructEditData(_currentPositionNo, !isFileRead, _axisGrpNo, FileNameFromUrlQuery);
                InvokeAsync(async () =>
                    await _pageTransitionLock.SetIsNavigationAllowed(
                        !InfoDataPosition.CheckIsChangeAllData()));
                SetDisplayData(currentDisplayData, _currentPositionNo);
                break;
            // Insert and Delete do nothing on this page; the method returns early without
            // redrawing or hiding the menu.
            case ControlMenuResult.Insert:
            case ControlMenuResult.Delete:
            default:
                return;
        }

        StateHasChanged();
        SetMenuVisible(false);
    }

    /// <summary> 表示してあるポジションデータを更新する </summary>
    private void GenerateListData()
    {
        var _dataPosition = InfoDataPosition.DataPosition;
        _axisGrpNo = InfoSelCurrentOperation.AxisGrpNo;
        _startPositionNo = InfoSelCurrentOperation.StartPositionNo;
        _endPositionNo = InfoSelCurrentOperation.EndPositionNo;

        InfoAxisGrp? infoSelAxisGrpNoData = null;
        if (string.IsNullOrEmpty(FileNameFromUrlQuery))
        {
            infoSelAxisGrpNoData = SelCtrlManager.Instance.GetInfoAxisGrp(_ipAddressController, _axisGrpNo);
        }
        else
        {
            // NameFile is indexed by the query value with no existence check, so the query name
            // must already be a key.
            infoSelAxisGrpNoData = SelCtrlManager.Instance.GetInfoAxisGrp(_axisGrpNo, InfoSelCurrentOperation.NameFile[FileNameFromUrlQuery]);
            PositionMenuController.SelFileName = FileNameFromUrlQuery;
        }

        // If no axis group information is found, the previous _infoAxisGrp is kept; at first load
        // that is a default instance.
        if (infoSelAxisGrpNoData is not null)
        {
            _infoAxisGrp = infoSelAxisGrpNoData;
        }

        _listDispData.Clear();

        // One display entry per number from start to end, inclusive. A number with no stored data
        // still gets an entry with empty values.
        for (int posNo = _startPositionNo; posNo <= _endPositionNo; posNo++)
        {
            var dispData = new DispPositionData();
            var data = new PositionData(posNo, new decimal?[_infoAxisGrp.CntAxis]);
            if (_dataPosition.ContainsKey(posNo))
            {
                data = _dataPosition[posNo].Copy();
            }

            SetDisplayData(dispData, posNo);
            _listDispData.Add(dispData);
        }
    }

    /// <summary>
    /// 表示データを設定します<br />
    /// 指定された番号のポジションデータが存在しない場合は値が空のポジションデータを作成し、<br />
    /// 空の表示データを作成します
    /// </summary>
    private void SetDisplayData(DispPositionData targetDispData, int number)
    {
        // A missing number gets an empty record with one null per axis, so it shows as blank axes
        // and no velocity.
        PositionData data = new PositionData(number, new decimal?[_infoAxisGrp.CntAxis]);
        if (InfoDataPosition.DataPosition.Keys.Contains(number))
        {
            data = InfoDataPosition.DataPosition[number];
        }

        targetDispData.Number = data.Number;
        var axis = new decimal?[_infoAxisGrp.CntAxis];
        for (int i = 0; i < _infoAxisGrp.CntAxis; i++)
        {
            axis[i] = data.Axis[i];
        }

        int? vel = data.Vel;
        string comment = data.Comment;

        targetDispData.Content.Clear();
        for (int i = 0; i < axis.Length; i++)
        {
            if (axis[i] != null)
            {
                targetDispData.Content.Add(string.Format(FORMAT_AXIS, i + 1, axis[i]));
            }
            else
            {
                targetDispData.Content.Add(string.Format(EMPTY_AXIS, i + 1));
            }

            // At most MAX_DISP_AXIS (8) axis lines are shown, even when the group has more axes.
            if (i + 1 == MAX_DISP_AXIS)
            {
                break;
            }
        }

        if (vel != null)
        {
            targetDispData.Content.Add(string.Format(FORMAT_VEL, vel));
        }
        else
        {
            targetDispData.Content.Add(EMPTY_VEL);
        }

        // Comments longer than 12 characters are cut to 12 and end with an ellipsis.
        if (comment.Length > COMMENT_LENGTH)
        {
            targetDispData.Content.Add(string.Format(FORMAT_COMMENT, comment[..COMMENT_LENGTH] + "…"));
        }
        else
        {
            targetDispData.Content.Add(string.Format(FORMAT_COMMENT, comment));
        }
    }

    /// <summary> コンテンツの表示欄で現在編集しているセルが何番目化を取得する </summary>
    private void OnContentCellClicked(int cellIndex)
    {
        _currentPositionNo = cellIndex;
        SetMenuVisible(true);
    }

    /// <summary> コンテキストメニュー表示、非表示 </summary>
    /// <param name="isVisible"> 表示させるかどうか </param>
    private void SetMenuVisible(bool isVisible)
    {
        IsVisibleMenu = isVisible;
        StateHasChanged();
    }

    /// <summary> 画面遷移時にスワイプ検出をリセットする </summary>
    private async void OnLocationChangedResetSwipe(object? sender, LocationChangedEventArgs e)
    {
        await JS.InvokeVoidAsync("resetSwipeDetection");
    }

    /// <summary> 画面を閉じるとき </summary>
    public void Dispose()
    {
        Navi.LocationChanged -= OnLocationChangedResetSwipe;
        PositionMenuController.UpdatedSelPositionData -= UpdatedSelPositionData;
        PositionMenuController.OnMoveSelPositionDataPage -= OnMoveSelPositionDataPage;
        // The transfer result handler stays attached while unsaved changes remain, unless the user
        // is moving to another position data page, so a transfer started while leaving can still
        // report progress and results after the page is disposed.
        if (!InfoDataPosition.CheckIsChangeAllData() || _isMoveSelPositionDataPage)
        {
            RejectEvent();
        }
    }
    #endregion 初期化、画面表示／非表示
    #region イベント処理
    /// <summary>
    /// イベントを解除する
    /// </summary>
    private void RejectEvent()
    {
        InfoDataPosition.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
        InfoConnectionService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
    }

    /// <summary>
    /// ポジションデータ保存完了後に表示を更新する
    /// </summary>
    private void UpdatedSelPositionData()
    {
        // The list is rebuilt from the service data before the redraw is scheduled on the
        // renderer's thread, because the call can come from outside it.
        GenerateListData();
        InvokeAsync(() =>
        {
            StateHasChanged();
        });
    }

    /// <summary> 通信状態が変更されたときのイベント通知関数 </summary>
    /// <param name="sender"> イベント呼び出し元 </param>
    /// <param name="e"> イベント引数 </param>
    void ReceivedResultAsyncProcess(object? sender, TeachingSoftware.Data._76_FunctionCommon.EventArgs.ReceivedResultAsyncProcessEventArgs e)
    {
        switch (e.NameProcess)
        {
            case TeachingSoftware.Data._76_FunctionCommon.NameAsyncProcess.TransferPosition:
                if (_isExitPosition)
                {
                    if (e.Result)
                    {
                        // Progress of 100 or more means the transfer finished. Navigation is then
                        // unlocked so the page can be left after the flash ROM write.
                        if (100 <= e.RateProgress)
                        {
                            InvokeAsync(async () =>
                                await _pageTransitionLock.SetIsNavigationAllowed(true));
                            _workingPopupMessage = MSG_POSITION_TRANSRATE_SUCCESSFUL;
                            UpdateWorkStatus(e.Result, MSG_POSITION_TRANSRATE_SUCCESSFUL, string.Empty);
                        }
                        else
                        {
                            // Below 100 only the percentage shown in the working popup is updated,
                            // e.g. "{0}%" becomes "40%".
                            if (_workingPopup != null)
                            {
                                _workingPopupMessage = string.Format(MSG_POSITION_TRANSRATING, e.RateProgress);
                                InvokeAsync(StateHasChanged);
                            }
                        }
                    }
                    else
                    {
                        // On a failed transfer the exit flag is cleared so no flash ROM write and
                        // no move to home follow.
                        _isExitPosition = false;
                        UpdateWorkStatus(e.Result, string.Empty, MSG_POSITION_TRANSRATE_FAILURE_CONNECT);
                    }
                }
                break;
            // Flash ROM write results are handled whether or not the exit flag is set, and the
            // flag is always cleared afterwards.
            case TeachingSoftware.Data._76_FunctionCommon.NameAsyncProcess.WriteFROM:
                _isExitPosition = false;
                UpdateWorkStatus(e.Result, MSG_WRITE_FROM_SUCCESSFUL, MSG_WRITE_FROM_FAILURE);
                break;

        };
    }

    /// <summary>
    /// 他のSELポジションデータのページに移動を許可する
    /// </summary>
    private async Task OnMoveSelPositionDataPage()
    {
        // This flag lets Dispose detach the handler even though unsaved changes remain, since the
        // data is carried to the other position data page.
        _isMoveSelPositionDataPage = true;
        await _pageTransitionLock.SetIsNavigationAllowed(true);
    }

    /// <summary>
    /// 画面遷移を許可するかどうか
    /// </summary>
    /// <param name="canNavigate">前の画面へ遷移しているかどうか</param>
    private async ValueTask<bool> OnPageNavigatePrevented(bool canNavigate)
    {
        LayoutService.PageMenuController = PositionMenuController;

        // With no changes, navigation goes ahead without asking.
        if (!InfoDataPosition.CheckIsChangeAllData())
        {
            return true;
        }

        var userSelecting = new TaskCompletionSource<Button>();
        var message = string.Empty;
        if (string.IsNullOrEmpty(FileNameFromUrlQuery))
        {
            message = string.Format(MSG_FINISH_SEL_POSITION_TRANSFER_CHECK, ConnectionManagerSel.Instance.IpAddressFromConnectPage);
        }
        else
        {
            message = string.Format(MSG_FINISH_SEL_POSITION_SAVE_CHECK);
        }

        // The popup callback completes the TaskCompletionSource, so this method waits here until
        // the user presses Cancel, No or Yes.
        ShowPopupMenu("確認", message, async button =>
        {
            userSelecting.SetResult(button);
            await Task.CompletedTask;
        }, Button.Cancel, Button.No, Button.Yes);
        Button result = await userSelecting.Task;

        ClosePopupMenu();

        // Cancel keeps the user on this page with the edits kept.
        if (result == Button.Cancel)
        {
            return false;
        }

        // No drops the edits. The result handler is detached here because Dispose keeps it
        // attached while changes remain.
        if (result == Button.No)
        {
            RejectEvent();
            return true;
        }

        // With no file name in the query the data came from the controller and is transferred to
        // it; otherwise it is saved as a download file.
        if (string.IsNullOrEmpty(FileNameFromUrlQuery))
        {
            // _isExitPosition marks a transfer started by leaving the page; progress events are
            // handled only while it is set, and the success path goes on to the flash ROM write
            // and then to the home page.
            _isExitPosition = true;
            _workingPopup?.ShowPopup(string.Format(MSG_POSITION_TRANSRATING, 0));

            // 36000 is the upper position number used when the controller has no axis group
            // information.
            var maxPositionNo = 36000;
            InfoAxisGrp? infoAxisGrp = InfoConnectionService.GetInfoAxisGrp(_ipAddressController, InfoSelCurrentOperation.AxisGrpNo);
            if (infoAxisGrp is not null)
            {
                maxPositionNo = infoAxisGrp.MaxPositionNo;
            }

            // Data is checked before sending; any error found stops the transfer and the user
            // stays on the page.
            var checkData = InfoDataPosition.CheckDataPosition(true, InfoSelCurrentOperation.StartPositionNo, InfoSelCurrentOperation.EndPositionNo, 1, maxPositionNo, InfoSelCurrentOperation.AxisGrpNo);
            if (checkData is { Count: > 0 })
            {
                var errorList = new List<PositionDataEdit.PositionDataEdit.ErrorInfo>();
                foreach (int positionNo in checkData.Keys)
                {
                    foreach (TypeItemPositionData errorItem in checkData[positionNo].Keys)
                    {
                        errorList.Add(new(errorItem, positionNo, checkData[positionNo][errorItem]));
                    }
                }

                if (errorList.Count != 0)
                {
                    StateHasChanged();
                    _isExitPosition = false;
                    UpdateWorkStatus(false, string.Empty, MSG_POSITION_TRANSRATE_CHECK_EXIST_DATA_ILLEGULAR);
                    return false;
                }
            }

            InfoAxisGrp? axisGrpNoData = InfoConnectionService.GetInfoAxisGrp(_ipAddressController, _axisGrpNo);
            int axisCnt = 0;
            if (axisGrpNoData is not null)
            {
                axisCnt = axisGrpNoData.CntAxis;
            }

            // TransferDataPosition only starts the transfer. Progress and the final result come
            // back through ReceivedResultAsyncProcess.
            var ret = InfoDataPosition.TransferDataPosition(_axisGrpNo, axisCnt, 1, maxPositionNo);
            if (!ret)
            {
                _isExitPosition = false;
                UpdateWorkStatus(false, string.Empty, MSG_POSITION_TRANSRATE_FAILURE_DATA_ILLEGULAR);
            }
        }
        else
        {
            await SaveFileSelPosition();
        }

        // Always false, even after a transfer or save has started. Moving to the home page happens
        // later from the popup OK or the flash ROM cancel handler, not from this navigation.
        return false;
    }

    /// <summary> フラッシュROM書込みのOkボタンを押した時のメインCPU、ドライブユニットへデータを送る指示の通知関数 </summary>
    /// <param name="isProgram">CMT-SELプログラムを送るかどうか</param>
    /// <param name="isSymbol">CMT-SELシンボルを送るかどうか</param>
    /// <param name="isPosition">CMT-SELポジションを送るかどうか</param>
    /// <param name="isParameter">CMT-SELパラメータを送るかどうか</param>
    private void FrashRomWriteConfirmOkClicked(bool isProgram, bool isSymbol, bool isPosition, bool isParameter)
    {
        _flashRomWriteConfirm.HidePopup();
        _workingPopup?.ShowPopup(MSG_WRITING_FROM);

        // WriteFROM only starts the write. A false return is an immediate failure, and the success
        // result comes through the WriteFROM event.
        var ret = InfoConnectionService.WriteFROM(_ipAddressController, isProgram, isSymbol, isPosition, isParameter);
        if (!ret)
        {
            _isExitPosition = false;
            UpdateWorkStatus(false, string.Empty, MSG_WRITE_FROM_FAILURE);
        }

        StateHasChanged();
    }

    /// <summary>フラッシュROM書込みのキャンセルボタンを押した時の通知関数</summary>
    private void FrashRomWriteConfirmCancelClicked()
    {
        _flashRomWriteConfirm.HidePopup();
        StateHasChanged();

        // Cancelling the flash ROM write after a transfer for leaving the page still moves to
        // home, because the transferred data is already on the controller.
        if (_isExitPosition)
        {
            _isExitPosition = false;
            Navi.NavigateTo(PageRouteProvider.GetPageRoute(PageId.HOME).Route, forceLoad: false, replace: false);
        }
    }

    /// <summary> ファイルのポジションデータを保存する </summary>
    private async Task SaveFileSelPosition()
    {
        InfoFilePositionData? infoSaveFilePositionData = InfoDataPosition.GetInfoFilePositionData(
            false, _axisGrpNo, InfoSelCurrentOperation.NameFile[FileNameFromUrlQuery]);
        var saveResult = string.Empty;

        if (infoSaveFilePositionData is not null)
        {
            // 保存情報ファイルを保存する情報
            _saveComment = infoSaveFilePositionData.Comment;
            _saveControllerMainAppVersion = infoSaveFilePositionData.ControllerMainAppVersion;
            _saveControllerMainAppVerUpDate = infoSaveFilePositionData.ControllerMainAppVerUpDate;
            _saveControllerSerialCode = infoSaveFilePositionData.ControllerSerialCode;
            // The tool version parts are cast to byte, so each part is stored modulo 256. An unset
            // Build or Revision of -1 becomes 255.
            infoSaveFilePositionData.ToolVesion[0] = (byte)_saveInfoFilePopup.ToolVersion.Major;
            infoSaveFilePositionData.ToolVesion[1] = (byte)_saveInfoFilePopup.ToolVersion.Minor;
            infoSaveFilePositionData.ToolVesion[2] = (byte)_saveInfoFilePopup.ToolVersion.Build;
            infoSaveFilePositionData.ToolVesion[3] = (byte)_saveInfoFilePopup.ToolVersion.Revision;
            infoSaveFilePositionData.ToolVerUpDate = _saveInfoFilePopup.ToolVerUpDate;

            // File Info ポップウィンドを表示
            var taskSaveInfoCompletionSource = new TaskCompletionSource<string>();
            // Each handler clears itself after its first call so a second click cannot call
            // SetResult again on a completed source, which would throw.
            _onSaveInfoFileComponentButtonClicked += (e) =>
            {
                taskSaveInfoCompletionSource.SetResult(e);
                _onSaveInfoFileComponentButtonClicked = _ => { };
                _isSaveInfoFileVisible = false;
                StateHasChanged();
            };
            _isSaveInfoFileVisible = true;
            StateHasChanged();
            var fileComment = await taskSaveInfoCompletionSource.Task;
            // A null result from the popup means the user cancelled; the save stops and the
            // working popup is closed without a message.
            if (fileComment is null)
            {
                _workingPopup?.HidePopup();
                _workingPopup?.SetStatus(false, true, null);
                return;
            }

            // テキスト入力ファイル名用’ポップウィンドを表示
            _textInputEndStr = "." + InfoDataPosition.GetFileExtension(InfoSelCurrentOperation.TypeControllerFile);
            var taskTextInputCompletionSource = new TaskCompletionSource<string>();
            _onTextInputComponentButtonClicked += (e) =>
            {
                taskTextInputCompletionSource.SetResult(e);
                _onTextInputComponentButtonClicked = _ => { };
                _visibleTextInputPopup = false;
                StateHasChanged();
            };
            _visibleTextInputPopup = true;
            StateHasChanged();
            var filename = await taskTextInputCompletionSource.Task;
            if (filename is null)
            {
                _workingPopup?.HidePopup();
                _workingPopup?.SetStatus(false, true, null);
                return;
            }
            // The temporary name is a random GUID with no hyphens, so saves running at the same
            // time do not collide in the temp folder. The user's name is used only for the
            // download.
            var tempFileName = Guid.NewGuid().ToString().ToLower().Replace("-", null) + "." + InfoDataPosition.GetFileExtension(InfoSelCurrentOperation.TypeControllerFile);
            var saveFileName = filename + "." + InfoDataPosition.GetFileExtension(InfoSelCurrentOperation.TypeControllerFile);
            var tempPath = Path.Combine(TEMP_DIR_NAME, tempFileName);
            // Fileを保存
            infoSaveFilePositionData.Comment = fileComment;
            saveResult = InfoDataPosition.SaveFileDataPosition(tempPath, false, infoSaveFilePositionData);

            if (string.IsNullOrEmpty(saveResult))
            {
                // ダウンロードするファイルは一時ファイルを読み込んで日本語部分を文字化けさせないよう文字コードを変えて一時ファイルを上書きしてから、取得するように変更
                var sr = new StreamReader(tempPath);
                var fileReadString = await sr.ReadToEndAsync();
                sr.Close();

                // 文字コードをUTF-8からシフトJIS変換する
                var sjisCode = Encoding.GetEncoding("shift_jis");
                var sw = new StreamWriter(tempPath, false, sjisCode);
                await sw.WriteAsync(fileReadString);
                sw.Close();

                var dataStream = File.OpenRead(Path.Combine(TEMP_DIR_NAME, tempFileName));
                using var streamRef = new DotNetStreamReference(dataStream);

                await JS.InvokeVoidAsync("downloadFileFromStream", saveFileName, streamRef);
            }
            // The temporary file is deleted whether or not the save worked.
            if (File.Exists(Path.Combine(TEMP_DIR_NAME, tempFileName)))
            {
                File.Delete(Path.Combine(TEMP_DIR_NAME, tempFileName));
            }
        }
        else
        {
            saveResult = MSG_POSITION_SAVE_NO_POSITION_FILE_INFORMATION;
        }
        UpdateWorkStatus(string.IsNullOrEmpty(saveResult), MSG_POSITION_SAVE_SUCCESSFUL, saveResult);
    }

    /// <summary> メッセージポップアップを表示 </summary>
    /// <param name="title"> ウインドウ見出し </param>
    /// <param name="message"> メッセージ </param>
    /// <param name="onPopupButtonClicked"> メッセージポップアップのボタンが押された時に行う処理 </param>
    /// <param name="buttons"> ポップアップウインドウに表示するボタン群 </param>
    private void ShowPopupMenu(string title, string message, Func<Button, Task> onPopupButtonClicked, params Button[] buttons)
    {
        _popupTitle = title;
        _popupMessage = message;
        _popupButtons = buttons;
        _onPopupButtonClicked = onPopupButtonClicked;
        _popupVisible = true;
        StateHasChanged();
    }

    /// <summary> メッセージポップアップを閉じる </summary>
    private void ClosePopupMenu()
    {
        _popupTitle = string.Empty;
        _popupMessage = string.Empty;
        _popupButtons = new Button[0];
        _onPopupButtonClicked = null;
        _popupVisible = false;
        StateHasChanged();
    }

    /// <summary> メッセージポップアップのボタンが押された時の処理 </summary>
    /// <param name="button"> 押されたボタン情報 </param>
    private async Task OnPopupButtonClickedHandler(Button button)
    {
        if (_onPopupButtonClicked != null)
        {
            await _onPopupButtonClicked(button);
        }
    }

    /// <summary> メッセージのポップアップのボタンが押された時の処理 </summary>
    /// <param name="button"> 押されたボタン情報 </param>
    private async Task OnMessagePopupButtonClicked(Button button)
    {
        ClosePopupMenu();
        await Task.CompletedTask;
    }

    /// <summary> ここで指定した表示情報にそ、ワーキングポップアップウインドウを更新する </summary>
    /// <param name="isSuccessful"> 成功ならtrue、失敗ならfalse </param>
    /// <param name="successfulMessage"> 成功メッセージ</param>
    /// <param name="failureMessage"> 失敗メッセージ</param>
    private void UpdateWorkStatus(bool isSuccessful, string successfulMessage, string failureMessage)
    {
        // The message passed to the popup depends on the result, so callers may pass an empty
        // string for the outcome that cannot happen.
        var message = successfulMessage;
        if (!isSuccessful)
        {
            message = failureMessage;
        }

        _workingPopup?.SetStatus(false, isSuccessful, message);
    }

    /// <summary> ワーキングポップアップウインドウのOKボタンが押された時実行される処理 </summary>
    private void OnWorkingPopupOkButtonClicked()
    {
        _workingPopup?.HidePopup();
        // This branch compares against _workingPopupMessage, which holds progress text and the
        // success text once a transfer finishes, so the flash ROM prompt depends on what this
        // field holds at that moment.
        if (_workingPopupMessage == MSG_POSITION_TRANSRATE_SUCCESSFUL && _isExitPosition)
        {
            _flashRomWriteConfirm.ShowPopup();
        }
        else
        {
            // The page moves to home only after a successful step that started from leaving the
            // page.
            if ((_workingPopup?.IsSuccessful ?? false) && _isExitPosition)
            {
                Navi.NavigateTo(PageRouteProvider.GetPageRoute(PageId.HOME).Route, forceLoad: false, replace: false);
            }
        }
    }
    #endregion イベント処理

    #region 画面描画
    /// <summary> 画面を描画する </summary>
    /// <param name="builder"> 描画内容を組み立てるビルダー </param>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TeachingSoftware.Shared.TeachingSoftwarePageTitle>(0);
        // The axis group suffix is empty for file data, so only the page name is shown then.
        builder.AddComponentParameter(1, "Title", PageTitle + _axisGrpNoTitle);
        builder.CloseComponent();

        builder.OpenComponent<PageTransitionLock>(2);
        builder.AddComponentParameter(3, "OnPageNavigatePrevented", new Func<bool, ValueTask<bool>>(OnPageNavigatePrevented));
        builder.AddComponentReferenceCapture(4, value => _pageTransitionLock = (PageTransitionLock)value);
        builder.CloseComponent();

        builder.OpenComponent<TeachingSoftware.Shared.Popup.Popup>(5);
        builder.AddComponentParameter(6, "Visible", _popupVisible);
        builder.AddComponentParameter(7, "Title", _popupTitle);
        builder.AddComponentParameter(8, "Message", _popupMessage);
        builder.AddComponentParameter(9, "Buttons", _popupButtons);
        builder.AddComponentParameter(10, "OnButtonClicked", new Func<Button, Task>(OnPopupButtonClickedHandler));
        builder.CloseComponent();

        builder.OpenComponent<WorkingPopup>(11);
        builder.AddComponentParameter(12, "StatusMessage", _workingPopupMessage);
        builder.AddComponentReferenceCapture(13, value => _workingPopup = (WorkingPopup)value);
        builder.CloseComponent();

        builder.OpenComponent<FlashRomWriteConfirmation>(14);
        builder.AddComponentReferenceCapture(15, value => _flashRomWriteConfirm = (FlashRomWriteConfirmation)value);
        builder.CloseComponent();

        builder.OpenComponent<SaveInfoFilePopup>(16);
        builder.AddComponentParameter(17, "IsVisble", _isSaveInfoFileVisible);
        builder.AddComponentParameter(18, "IsMobile", false);
        builder.AddComponentParameter(19, "Comment", _saveComment);
        builder.AddComponentParameter(20, "ControllerMainAppVersion", _saveControllerMainAppVersion);
        builder.AddComponentParameter(21, "ControllerMainAppVerUpDate", _saveControllerMainAppVerUpDate);
        builder.AddComponentParameter(22, "ControllerSerialCode", _saveControllerSerialCode);
        // The current delegate is passed on every render, so the handler added just before the
        // popup is shown reaches the popup.
        builder.AddComponentParameter(23, "OnButtonClicked", _onSaveInfoFileComponentButtonClicked);
        builder.AddComponentReferenceCapture(24, value => _saveInfoFilePopup = (SaveInfoFilePopup)value);
        builder.CloseComponent();

        builder.OpenComponent<TextInputPopup>(25);
        builder.AddComponentParameter(26, "IsVisble", _visibleTextInputPopup);
        builder.AddComponentParameter(27, "Title", "ファイル名入力");
        builder.AddComponentParameter(28, "Name", "ファイル名");
        builder.AddComponentParameter(29, "EndStr", _textInputEndStr);
        builder.AddComponentParameter(30, "OnButtonClicked", _onTextInputComponentButtonClicked);
        builder.AddComponentReferenceCapture(31, value => _textInputPopup = (TextInputPopup)value);
        builder.CloseComponent();

        builder.OpenComponent<ControlMenu>(32);
        builder.AddComponentParameter(33, "IsVisible", IsVisibleMenu);
        builder.AddComponentParameter(34, "OnButtonClicked", new Action<ControlMenuResult>(OnMenuButtonClicked));
        builder.CloseComponent();

        builder.OpenElement(35, "div");
        builder.AddAttribute(36, "id", "swipeArea");

        builder.OpenComponent<PageIndex>(37);
        builder.AddComponentParameter(38, "TotalItems", _listDispData.Count);
        builder.AddComponentParameter(39, "ItemsPerPage", COUNT_POS_DATA_ONE_PAGE);
        builder.AddComponentParameter(40, "CurrentPage", CurrentPage);
        builder.AddComponentParameter(41, "OnPageChanged", new Action<int>(OnPageChanged));
        builder.AddComponentReferenceCapture(42, value => _pageIndexComponent = (PageIndex)value);
        builder.CloseComponent();

        builder.OpenElement(43, "div");
        builder.AddAttribute(44, "class", "main-container");
        // Cells for the current page only; e.g. 45 entries on page 3 gives startIndex 40 and
        // countOnPage min(5, 20) = 5, so indexes 40 to 44 are drawn.
        int startIndex = COUNT_POS_DATA_ONE_PAGE * (CurrentPage - 1);
        // Math.Min keeps the last page from indexing past the list end; when the list is shorter
        // than startIndex the count is zero or negative and the loop draws nothing.
        int countOnPage = Math.Min(_listDispData.Count - startIndex, COUNT_POS_DATA_ONE_PAGE);
        for (int index = startIndex; index < startIndex + countOnPage; index++)
        {
            DispPositionData dispData = _listDispData[index];
            builder.OpenComponent<PositionListCell>(45);
            builder.AddComponentParameter(46, "CellNumber", dispData.Number);
            builder.AddComponentParameter(47, "CellInfo", dispData);
            builder.AddComponentParameter(48, "OnCellClicked", new Action<int>(OnContentCellClicked));
            builder.CloseComponent();
        }
        builder.CloseElement();

        builder.CloseElement();
    }
    #endregion 画面描画

    /// <summary> 画面表示用のポジションデータ </summary>
    public class DispPositionData
    {
        /// <summary> 位置番号 </summary>
        public int Number { get; set; }

        /// <summary> 表示内容 </summary>
        public List<string> Content { get; set; } = new List<string>();
    }
}
