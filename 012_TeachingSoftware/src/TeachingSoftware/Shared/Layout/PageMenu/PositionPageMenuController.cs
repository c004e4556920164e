namespace TeachingSoftware.Shared.Layout.PageMenu
{
    using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
    using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
    using TeachingSoftware.Data._76_FunctionCommon;
    using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
    using TeachingSoftware.Data._92_PositionDataControl.EventArgs;
    using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit;
    using TeachingSoftware.Pages._76_FunctionCommon;
    using TeachingSoftware.Services._00_FunctionBasicApplication;
    using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
    using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
    using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
    using TeachingSoftware.Services._42_FunctionPositionData.TypeCon;
    using TeachingSoftware.Services._42_FunctionPositionData.TypeSel;
    using TeachingSoftware.Services._76_FunctionCommon;
    using TeachingSoftware.Services._76_FunctionCommon.CircuitId;
    using TeachingSoftware.Services._76_FunctionCommon.Page;
    using TeachingSoftware.Shared.Layout.PageMenu;
    using TeachingSoftware.Shared.Popup;
    using TeachingSoftware.Shared.Routing;
    using TeachingSoftware.Shared.Routing.Enumeration;
    using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
    using TeachingSoftware.Data._92_PositionDataControl;
    using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
    using BranoFen.Windows.ElephantGui;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.JSInterop;
    using SelControllerLibrary;
    using SelControllerLibrary.Data;
    using SelControllerLibrary.Enum;
    using TeachingSoftware.Data._42_FunctionPositionData;
    using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel;
    using TeachingSoftware.Pages._76_FunctionCommon;
    using TeachingSoftware.Properties;
    using TeachingSoftware.Shared.Routing;
    using TeachingSoftware.Shared.Routing.Enumeration;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Timers;
    using TeachingSoftware.Properties;

    /// <summary>
    /// 位置データ系のページメニュー処理クラス
    /// </summary>
    public class PositionPageMenuController : PageMenuControllerBase
    {
        #region ● Read only ●

        /// <summary>
        /// 位置データ系ページエナム
        /// </summary>
        private static readonly PageId[] POSITION_PAGES = new PageId[]
        {
            PageId.CON_POS_EDIT_PC,
            PageId.CON_POS_LIST,
            PageId.CON_POS_EDIT_MOBILE,
            PageId.CON_INCHING_JOG,
            PageId.CON_POSITION_OPERATE,
            PageId.SEL_POS_EDIT_PC,
            PageId.SEL_POS_LIST,
            PageId.SEL_POS_EDIT_MOBILE,
            PageId.SEL_INCHING_JOG,
            PageId.SEL_POSITION_OPERATE,
        };

        #endregion

        #region ● FIELD ●

        /// <summary>
        /// 位置データ管理
        /// </summary>
        private readonly TeachingSoftware.Data._42_FunctionPositionData.ControllerPositionDataManager _controllerPositionDataManager;

        /// <summary>
        /// アクチュエータ用の位置データサービス
        /// </summary>
        private TeachingSoftware.Services._42_FunctionPositionData.TypeCon.InfoDataPositionService DataPositionServiceCon;

        /// <summary>
        /// ページ選択表示データ転送
        /// </summary>
        private readonly PageSelectDisplayDataTransfer _pageSelectDisplayDataTransfer;

        /// <summary>
        /// 問いへの返答
        /// </summary>
        private string _answerQuestionTransfer = string.Empty;

        /// <summary>
        /// 位置データが編集されている場合更新するかどうか
        /// </summary>
        private bool _isExecuteDataPosition;

        /// <summary>
        /// 入力時問いへの返答が必要であるか
        /// </summary>
        private bool _isQuestion = false;

        /// <summary>
        /// 転送
        /// </summary>
        private bool _isTransfer;

        /// <summary>
        /// セーブ
        /// </summary>
        private bool _isSave;

        /// <summary>
        /// fromからの指定情報
        /// </summary>
        private TypeUnitForce _typeUnitForce;

        /// <summary>
        /// Programの書き込みがチェックされているか
        /// </summary>
        private bool _isCheckedProgram = false;

        /// <summary>
        /// Symbolの書き込みがチェックされているか
        /// </summary>
        private bool _isCheckedSymbol = false;

        /// <summary>
        /// Positionの書き込みがチェックされているか
        /// </summary>
        private bool _isCheckedPosition = true;

        /// <summary>
        /// Parameterの書き込みがチェックされているか
        /// </summary>
        private bool _isCheckedParameter = false;

        /// <summary>
        /// アドレスを保持する変数
        /// </summary>
        private string _ipAddressFromConnectPage = string.Empty;

        /// <summary>
        /// 遷移前通知ハンドラの登録
        /// </summary>
        private IDisposable _locationChangingRegistration;

        #endregion

        #region ● COSTRUCTOR ●

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PositionPageMenuController(
            CallanoSupervisionManager callanoSupervisionManager,
            ApplicationControlOfflineService applicationControlOfflineService,
            InfoPageService infoPage,
            NavigationManager navigationManager,
            MainLayoutService layoutService,
            IJSRuntime js,
            TeachingSoftware.Data._42_FunctionPositionData.ControllerPositionDataManager controllerPositionDataManager,
            TeachingSoftware.Services._42_FunctionPositionData.TypeSel.InfoDataPositionService infoDataPositionServiceSel,
            TeachingSoftware.Services._40_FunctionCommunication.TypeCon.InfoConnectionService infoConnectionServiceCon,
            TeachingSoftware.Services._40_FunctionCommunication.TypeSel.InfoConnectionService infoConnectionServiceSel,
            InfoSelCurrentOperatingService infoSelCurrentOperating,
            AuthenticationStateManager authenticationStateManager,
            LocalStorageService localStorageService,
            PageSelectDisplayDataTransfer pageSelectDisplayDataTransfer)
            : base(
                  callanoSupervisionManager,
                  applicationControlOfflineService,
                  TeachingSoftware.Services._40_FunctionCommunication.TypeCon.ConnectionManager.Instance,
                  infoPage,
                  navigationManager,
                  layoutService,
                  infoConnectionServiceCon,
                  authenticationStateManager,
                  localStorageService,
                  js)
        {
            this._controllerPositionDataManager = controllerPositionDataManager;
            this.ConnectionServiceSel = infoConnectionServiceSel;
            this.DataPositionServiceSel = infoDataPositionServiceSel;
            this.InfoSelCurrentOperating = infoSelCurrentOperating;
            _pageSelectDisplayDataTransfer = pageSelectDisplayDataTransfer;

            // Captured once at construction; every SEL call in this class targets this address,
            // even if the connect page changes it later.
            this._ipAddressFromConnectPage = ConnectionManagerSel.Instance.IpAddressFromConnectPage;

            // SEL用の位置データサービスのコントローラーセル設定
            var controller = SelCtrlManager.Instance.GetControlSel(this._ipAddressFromConnectPage);
            // The SEL service must be bound to the controller for this address before any SEL
            // update or transfer call.
            this.DataPositionServiceSel.SetControlSel(controller);

            // Fire-and-forget from the constructor: the menu build runs on, and any exception from
            // it is not observed here.
            this.SetMenuAsync().ConfigureAwait(true);
        }

        private void SetInfoDataPositionService()
        {
            // Refreshes the online state for this controller and slave before the CON service is
            // built from IdTargetFunc.
            this.UpdateOnlineStatusCon(this.IpAddressController, this.AddressSlave);

            // アクチュエータ用の位置データサービス
            this.DataPositionServiceCon = new TeachingSoftware.Services._42_FunctionPositionData.TypeCon.InfoDataPositionService(this.IdTargetFunc, this.CallanoSupervisionManager, _controllerPositionDataManager);
            this.DataPositionServiceCon.ReceivedResultUpdateDataPosition += this.DataPositionServiceCon_ReceivedResultUpdateDataPosition;
            this.DataPositionServiceCon.ReceivedResultTransferDataPosition += this.DataPositionServiceCon_ReceivedResultTransferDataPosition;
            this.DataPositionServiceCon.ReceivedResultClearDataPosition += this.DataPositionServiceCon_ReceivedResultClearDataPosition;

            // Questions from the CON service, such as force unit type or too many points, are
            // answered through ReceivedTransferDataPositionQuestion.
            DataPositionServiceCon.ReceivedQuestionDataPosition += this.ReceivedTransferDataPositionQuestion;
        }

        #endregion

        #region ● Properties ●

        /// <summary>
        /// 位置データ編集可能ページであるか
        /// </summary>
        private bool IsEditPosition => this.IsConPage(this.InfoPageService.PageId) || this.IsSelPage(this.InfoPageService.PageId);

        /// <summary>
        /// SEL用のアクチュエータ接続サービス
        /// </summary>
        public TeachingSoftware.Services._40_FunctionCommunication.TypeSel.InfoConnectionService ConnectionServiceSel { get; }

        /// <summary>
        /// SEL用の位置データサービス
        /// </summary>
        public TeachingSoftware.Services._42_FunctionPositionData.TypeSel.InfoDataPositionService DataPositionServiceSel { get; }

        /// <summary>
        /// 現在の操作対象情報
        /// </summary>
        public InfoSelCurrentOperatingService InfoSelCurrentOperating { get; }
        #endregion

        #region ● EVENT ●

        #region 🔹 公開イベント

        /// <summary>
        /// オフライン編集で位置データページに遷移するイベント
        /// </summary>
        public Func<Task> OnMoveSelPositionDataPage { get; set; }

        /// <summary>
        /// SEL位置データを更新後、位置データ一覧ページから戻ってきた時のイベント
        /// </summary>
        public Action UpdatedSelPositionData { get; set; }

        #endregion

        #region 🔸 from, to DataPositionServiceCon（ReceivedDataGetPositionStatusEventHandler）

        /// <summary>
        /// 位置データサービス 受信応答時イベント
        /// </summary>
        public event EventHandler<ReceivedResultUpdateDataPositionEventArgs> UpdatedDataPositionCon;

        #endregion

        #endregion

        #region ● CallanoAsyncProcess ●

        /// <summary>
        /// 非同期処理結果受信時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private async void ReceivedResultAsyncProcess(object sender, ReceivedResultAsyncProcessEventArgs e)
        {
            await CallanoAsyncProcess(sender, e);
        }

        /// <summary>
        /// IAOS制御での処理完了時非同期処理
        /// </summary>
        /// <param name="sender">センダー</param>
        /// <param name="e">ReceivedResultAsyncProcessEventArgs</param>
        /// <returns>Task</returns>
        private async Task CallanoAsyncProcess(object sender, ReceivedResultAsyncProcessEventArgs e)
        {
            var isUpdate = false;
            var isResult = e.Result;
            var resultMessage = string.Empty;
            // Only results of operations this menu started are handled; results caused by other
            // screens pass through unchanged.
            if (this._isOperatedMyself)
            {
                if (isResult)
                {
                    // 成功時
                    NameAsyncProcess name = e.NameProcess;
                    switch (name)
                    {
                        case NameAsyncProcess.WriteFROM:
                            // FlashRom書き込み成功
                            {
                                this._isOperatedMyself = false;
                                isUpdate = true;
                                break;
                            }
                    }
                }
                else
                {
                    // 失敗時
                    this._isOperatedMyself = false;
                    resultMessage = ResourceJapanese.MessagePositionMonitorOccuredError;
                    isUpdate = true;
                }
            }

            if (isUpdate)
            {
                if (!string.IsNullOrEmpty(resultMessage))
                {
                    // エラーが発生した場合、問い合わせのポップアップが出ていることが考えられるので、強制的にポップアップを閉じる。
                    if (this.WorkingPopup?.IsVisible == false)
                    {
                        this.WorkingPopup?.ShowPopup(string.Empty);
                    }
                    this.UpdateWorkStatus(false, string.Empty, resultMessage);
                }
                else
                {
                    // After a successful flash write, the message kind chosen when the write was
                    // started picks the text and is then reset to None.
                    switch (_typeMessageCompletedAsyncProcess)
                    {
                        case TypeMessageCompletedAsyncProcess.WriteFROM:
                            UpdateWorkStatus(e.Result, ResourceJapanese.MessageWriteFlashRomSuccessful, ResourceJapanese.MessageWriteFlashRomFailure);
                            _typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.None;
                            break;
                    }
                }

            }
        }
        #endregion

        #region ● ReceivedResultUpdateDataPosition ●

        /// <summary>
        /// DataPositionServiceCon受信結果更新時
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void DataPositionServiceCon_ReceivedResultUpdateDataPosition(object sender, ReceivedResultUpdateDataPositionEventArgs e)
        {
            var isUpdate = false;

            // Start and end numbers are copied from the range dialog only on success and only for
            // SEL pages, so the current range follows the last successful read.
            if (this._isOperatedMyself)
            {
                if (e.Result)
                {
                    this._isOperatedMyself = false;
                    isUpdate = true;
                    if (!this.IsConPage(this.InfoPageService.PageId))
                    {
                        this.InfoSelCurrentOperating.StartPositionNo = this.MainLayoutService.DialogInputRange.StartPositionNo;
                        this.InfoSelCurrentOperating.EndPositionNo = this.MainLayoutService.DialogInputRange.EndPositionNo;
                    }
                }
                else
                {
                    this._isOperatedMyself = false;
                    isUpdate = true;
                }
            }

            if (isUpdate)
            {
                this.UpdateMessageCompleted(e.Result);
            }
            // Subscribers are notified for every update result, including ones not started from
            // this menu.
            this.UpdatedDataPositionCon?.Invoke(this, e);
        }
        #endregion

        #region ● DataPositionServiceCon_ReceivedResultTransferDataPosition ●

        /// <summary>
        /// 位置データ転送応答を受けた時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">ReceivedResultTransferDataPositionEventArgs</param>
        private void DataPositionServiceCon_ReceivedResultTransferDataPosition(object sender, ReceivedResultTransferDataPositionEventArgs e)
        {

            var result = e.Result;
            var isUpdate = false;

            if (this._isOperatedMyself)
            {
                if (e.Result)
                {
                    // After a successful online transfer on a CON page, the data is read back from
                    // the device. If that read starts, the final message comes later from the
                    // update result handler with _isOperatedMyself still set. If it fails to
                    // start, the update-failure message is shown now.
                    if (this.IsOnline)
                    {
                        if (this.IsConPage(this.InfoPageService.PageId))
                        {
                            // オフラインに更新し
                            result = this.DataPositionServiceCon.UpdateDataPosition();
                            if (!result)
                            {
                                this._isOperatedMyself = false;
                                this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.Update;
                                isUpdate = true;
                            }
                        }
                        else
                        {
                            isUpdate = true;
                        }
                    }
                    else
                    {
                        isUpdate = true;
                    }
                }
                else
                {
                    this._isOperatedMyself = false;
                    isUpdate = true;
                }
            }

            if (isUpdate)
            {
                this.UpdateMessageCompleted(e.Result);
            }
        }
        #endregion

        #region ● DataPositionServiceCon_ReceivedResultClearDataPosition ●
        /// <summary>
        /// 位置データ転送応答を受けた時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">ReceivedResultClearDataPositionEventArgs</param>
        private void DataPositionServiceCon_ReceivedResultClearDataPosition(object sender, ReceivedResultClearDataPositionEventArgs e)
        {

            var result = e.Result;
            var isUpdate = false;

            if (this._isOperatedMyself)
            {
                if (e.Result)
                {
                    // Same follow-up as after a transfer: a successful online clear on a CON page
                    // reads the data back before the final message.
                    if (this.IsOnline)
                    {
                        if (this.IsConPage(this.InfoPageService.PageId))
                        {
                            // オフラインに更新し
                            result = this.DataPositionServiceCon.UpdateDataPosition();
                            if (!result)
                            {
                                this._isOperatedMyself = false;
                                this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.Update;
                                isUpdate = true;
                            }
                        }
                        else
                        {
                            isUpdate = true;
                        }
                    }
                    else
                    {
                        isUpdate = true;
                    }
                }
                else
                {
                    this._isOperatedMyself = false;
                    isUpdate = true;
                }
            }

            if (isUpdate)
            {
                this.UpdateMessageCompleted(e.Result);
            }
        }
        #endregion

        #region ● UpdateMessageCompleted ●
        /// <summary>
        /// 結果処理 メッセージ更新
        /// </summary>
        /// <param name="isResult">結果</param>
        private void UpdateMessageCompleted(bool isResult)
        {
#pragma warning disable ASP0006 // 数値比較の使用方法をよりパフォーマンスの高い方法に変更する
            // The message pair depends on which operation was started; any other kind, including
            // None, is treated as an error.
            if (this._typeMessageCompletedAsyncProcess == TypeMessageCompletedAsyncProcess.Update)
#pragma warning restore ASP0006 // 数値比較の使用方法をよりパフォーマンスの高い方法に変更する
            {
                UpdateWorkStatus(isResult, ResourceJapanese.MessagePositionUpdateSuccessful,
                    ResourceJapanese.MessagePositionUpdateFailureConnect);
            }
            else if (this._typeMessageCompletedAsyncProcess == TypeMessageCompletedAsyncProcess.TransferPosition)
            {
                UpdateWorkStatus(isResult, ResourceJapanese.MessagePositionTransrateSuccessful,
                    ResourceJapanese.MessagePositionTransrateFailureConnect);
            }
            else if (this._typeMessageCompletedAsyncProcess == TypeMessageCompletedAsyncProcess.Clear)
            {
                UpdateWorkStatus(isResult, ResourceJapanese.MessagePositionClearSuccessful,
                    ResourceJapanese.MessagePositionClearFailureConnect);
            }
            else
            {
                // This assumes WorkingPopup is set; with a null popup, tmp has no value.
                var tmp = this.WorkingPopup?.IsVisible;
                // エラーが発生した場合、問い合わせのポップアップが出ていることが考えられるので、強制的にポップアップを閉じる。
                if (tmp.Value)
                {
                    this.WorkingPopup?.ShowPopup(string.Empty);
                }
                this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessagePositionMonitorOccuredError);
            }
            // Reset after every result so a stale kind cannot pick the message for the next
            // result.
            this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.None;
        }
        #endregion

        #region ● ReceivedTransferDataPositionQuestion ●
        /// <summary>
        /// 位置データ転送問い合わせ時処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void ReceivedTransferDataPositionQuestion(object sender, ReceivedQuestionTransferDataPositionEventArgs e)
        {
            switch (e.CodeQuestion)
            {
                case IdMessageQuestionPositionControl.MessageQuestionSelectTypeUnitForce:
                    // The force unit type is sent as its numeric enum value in text form, as
                    // captured in OpenMenu; if OpenMenu never read a status, the field still holds
                    // the enum default.
                    e.SetAnswer(((int)this._typeUnitForce).ToString());
                    break;
                case IdMessageQuestionPositionControl.MessageQuestionSendPositionDataNumberOver:
                    if (this.WorkingPopup != null)
                    {
                        // While this flag is set, the Yes and No buttons answer the service
                        // question instead of confirming a menu action.
                        this._isQuestion = true;
                        this.WorkingPopup.SwitchMessageWorkingToQuestion(ResourceJapanese.MessageQuestionSendPositionDataNumberOver.Replace("\r\n", "<br>"));
                        // Runs on a background task so the event handler returns at once; the
                        // answer arrives later from the popup Yes or No handlers.
                        _ = Task.Run(async () =>
                        {
                            // Polls every millisecond until the Yes or No handler stores an
                            // answer; the empty string means no answer yet, so the field must be
                            // reset to empty after each use or the next question would be answered
                            // at once with the old reply.
                            while (this._answerQuestionTransfer == string.Empty)
                            {
                                await Task.Delay(1);
                            }
                            this._isQuestion = false;
                            // The service is blocked on this question until SetAnswer is called,
                            // so every path out of the question popup has to set
                            // _answerQuestionTransfer, or this background loop never ends.
                            e.SetAnswer(this._answerQuestionTransfer);
                            // Cleared only after the answer is handed over, so the next question
                            // starts from the unanswered state.
                            this._answerQuestionTransfer = string.Empty;
                        });
                    }
                    break;
            }
        }
        #endregion

        #region ● FrashRomWriteConfirm ●
        /// <summary>
        /// フラッシュロム書き込みの意思確認 OKボタン押下時
        /// </summary>
        /// <param name="isProgram">プログラム</param>
        /// <param name="isSymbol">シンボル</param>
        /// <param name="isPosition">位置</param>
        /// <param name="isParameter">パラメータ</param>
        private void FrashRomWriteConfirmOkClicked(bool isProgram, bool isSymbol, bool isPosition, bool isParameter)
        {
            this.FlashRomWriteConfirm.HidePopup();
            // The checkbox choices are kept as they were last confirmed.
            this._isCheckedProgram = isProgram;
            this._isCheckedSymbol = isSymbol;
            this._isCheckedPosition = isPosition;
            this._isCheckedParameter = isParameter;

            this.WorkingPopup?.ShowPopup(ResourceJapanese.MessageWritingFlashRom);
            // _isOperatedMyself is set only when the write was accepted, so CallanoAsyncProcess
            // ignores results from writes that never started.
            bool result = this.ConnectionServiceSel.WriteFROM(this._ipAddressFromConnectPage, isProgram, isSymbol, isPosition, isParameter);
            if (result)
            {
                this._isOperatedMyself = true;
                this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.WriteFROM;
            }
            else
            {
                this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessageWriteFlashRomFailure);
            }
        }
        /// <summary>
        /// フラッシュロム書き込みの意思確認 CANCELボタン押下時
        /// </summary>
        private void FrashRomWriteConfirmCancelClicked()
        {
            this.FlashRomWriteConfirm.HidePopup();
        }
        #endregion

        #region ● DisplayCheckUpdateMessage ●
        /// <summary>
        /// 位置データ更新 確認メッセージ 表示処理
        /// </summary>
        private void DisplayCheckUpdateMessage()
        {
            string message = ResourceJapanese.MessagePositionCheckUpdate;
            // A different message is shown when any axis has unsent changes, since an update from
            // the device would replace them.
            if (this.CheckIsChangeAllData())
            {
                message = ResourceJapanese.MessagePositionCheckUpdateData;
            }

            this.WorkingPopup?.SwitchMessageWorkingToQuestion(message);
        }
        #endregion

        #region ● CheckConnectedController ●
        /// <summary>
        /// アクチュエータ or Controllerに接続がされているかどうか
        /// </summary>
        /// <returns>実行結果</returns>
        private bool CheckConnectedController()
        {
            var result = false;
            if (this.IsConPage(this.InfoPageService.PageId))
            {
                // For CON, connected means at least one actuator is listed as connected.
                result = ConnectionManager.GetInfoConnectedActuator().Count != 0;
            }
            else
            {
                result = SelCtrlManager.Instance.CheckIsConnectController(this._ipAddressFromConnectPage);
            }
            return result;
        }
        #endregion

        #region ● CheckIsChangeAllData ●
        /// <summary>
        /// 全軸分の位置データで更新があったかどうか
        /// </summary>
        /// <returns>実行結果</returns>
        private bool CheckIsChangeAllData()
        {
            var result = false;
            if (this.IsConPage(this.InfoPageService.PageId))
            {
                result = this.DataPositionServiceCon.CheckIsChangeAllData();
            }
            else
            {
                result = this.DataPositionServiceSel.CheckIsChangeAllData();
            }
            return result;
        }
        #endregion

        #region ● StartUpdateDataSel ●
        /// <summary>
        /// Sel位置データ更新を開始
        /// </summary>
        /// <param name="axisGrpNo">軸グループ番号</param>
        private void StartUpdateDataSel(byte axisGrpNo)
        {
            this.WorkingPopup.ShowPopup(ResourceJapanese.MessagePositionUpdating);

            var result = this.DataPositionServiceSel.UpdateDataPosition(
                axisGrpNo,
                this.MainLayoutService.DialogInputRange.StartPositionNo,
                this.MainLayoutService.DialogInputRange.EndPositionNo);
            if (result)
            {
                this._isOperatedMyself = true;
                this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.Update;
            }
            else
            {
                this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessagePositionUpdateFailure);
            }
        }
        #endregion

        #region ● StartTrasnfer ●
        /// <summary>
        /// 位置データ転送開始
        /// </summary>
        private void StartTrasnfer()
        {
            // 位置データ転送開始 アクチュエータ
            this.WorkingPopup?.ShowPopup(string.Format(ResourceJapanese.MessagePositionTransrating, 0));

            // 位置データが何も更新を行っていない場合
            if (string.IsNullOrEmpty(this.SelFileName) && !this.DataPositionServiceSel.CheckIsChangeAllData())
            {
                this.UpdateWorkStatus(true, ResourceJapanese.MessagePositionTransferCancelNotChange, string.Empty);
                return;
            }

            // ファイル及びオフラインから転送を行う場合
            int selectStartPositionNo = this.InfoSelCurrentOperating.StartPositionNo;
            int selectEndPositionNo = this.InfoSelCurrentOperating.EndPositionNo;
            int transferStartPositionNo = this.InfoSelCurrentOperating.StartPositionNo;
            int transferEndPositionNo = this.InfoSelCurrentOperating.EndPositionNo;

            // ファイルの時
            if (!string.IsNullOrEmpty(this.SelFileName))
            {
                // 位置データの開始番号
                selectStartPositionNo = 1;

                // 位置データの終了番号
                selectEndPositionNo = this.DialogInputRange.InfoAxisGrp[this.DialogInputRange.SelectedAxisGrp - 1].MaxPositionNo;

                // 転送の開始番号
                transferStartPositionNo = this.DialogInputRange.StartPositionNo;

                // 転送の終了番号
                transferEndPositionNo = this.DialogInputRange.EndPositionNo;
            }

            // ファイルの時 転送先の軸タイプが異なる場合は転送しない
            if (!string.IsNullOrEmpty(this.SelFileName))
            {
                var infoAxisGrpTarget = this.ConnectionServiceSel.GetInfoAxisGrp(_ipAddressFromConnectPage, this.DialogInputRange.SelectedAxisGrp);
                // A transfer from a file stops when the device reports a group axis type other
                // than the enum default, LINEAR, the only axis configuration a position file holds.
                if ((infoAxisGrpTarget != null) && (infoAxisGrpTarget.TypeAxis != default(TypeAxisSel)))
                {
                    this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessageAlarmWritePositionDiffrenceTypeSel);
                    return;
                }
            }

            // 位置データのチェックを行う
            var dic = this.DataPositionServiceSel.CheckDataPosition(true, selectStartPositionNo, selectEndPositionNo, transferStartPositionNo, transferEndPositionNo, this.DialogInputRange.SelectedAxisGrp);
            // The result maps each point number to its item errors; any entry at all blocks the
            // transfer.
            if ((dic != null) && (dic.Count > 0))
            {
                // ここでエラーチェックを行う
                List<TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit.PositionDataEdit.ErrorInfo> errInfoList = new List<TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit.PositionDataEdit.ErrorInfo>();
                foreach (var ptno in dic.Keys)
                {
                    foreach (var item in dic[ptno].Keys)
                    {
                        errInfoList.Add(new TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit.PositionDataEdit.ErrorInfo(item, ptno, dic[ptno][item]));
                    }
                }

                if (errInfoList.Count > 0) {
                    this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessagePositionTransrateCheckExistDataIllegular);
                    return;
                }
            }

            // 現在の操作対象に関する情報
            byte axisGrpNo = this.InfoSelCurrentOperating.AxisGrpNo;
            if (!string.IsNullOrEmpty(this.SelFileName))
            {
                axisGrpNo = this.DialogInputRange.SelectedAxisGrp;
            }

            // 軸グループ番号から軸情報を取得し
            var infoAxisGrp = this.ConnectionServiceSel.GetInfoAxisGrp(_ipAddressFromConnectPage, axisGrpNo);
            var axisCnt = 0;
            // If the group info cannot be read, the axis count is sent as 0.
            if (infoAxisGrp != null)
            {
                axisCnt = infoAxisGrp.CntAxis;
            }

            // 転送開始
            var result = this.DataPositionServiceSel.TransferDataPosition(axisGrpNo, axisCnt, transferStartPositionNo, transferEndPositionNo);
            if (result)
            {
                this._isOperatedMyself = true;
                this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.TransferPosition;
            }
            else
            {
                this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessagePositionTransrateFailureDataIllegular);
            }
        }
        #endregion

        #region ● UnderMenuController ●
        /// <summary>
        /// Setting the menu
        /// </summary>
        /// <returns>Execution result</returns>
        public async override Task SetMenuAsync()
        {
            await base.SetMenuAsync();

            // Remove comes before register so repeated SetMenuAsync calls do not stack duplicate
            // handlers on the popups and dialogs.
            this.RemoveEvents();
            // This handler is registered on every SetMenuAsync call, in place of the previous one.
            this._locationChangingRegistration?.Dispose();
            this._locationChangingRegistration = this.NavigationManager.RegisterLocationChangingHandler(this.LocationChangingHandler);

            if (this.IsPositionPage(this.NavigationManager.Uri))
            {
                this.RegisterEvents();
            }

            // The CON service is created lazily, after the base SetMenuAsync has set the target
            // function and connection data used to build it, and again for a page of another
            // target (the controller is made before the first page that names one).
            if (this.DataPositionServiceCon == null || this.DataPositionServiceCon.IdTarget != this.IdTargetFunc)
            {
                this.DataPositionServiceCon?.Dispose();
                this.SetInfoDataPositionService();
            }

            var pageMenuData = new List<UnderMenuItem>();

            var isLockPositionDataList = this.IsEditPosition;
            var isDisabledPositionDataList = this.InfoPageService.PageId == PageId.CON_POS_LIST || this.InfoPageService.PageId == PageId.SEL_POS_LIST;

            var isLockPositionDataUpdate = this.IsEditPosition;
            var isDisabledPositionDataUpdate = !this.IsOnline;

            var isLockPositionDataSave = this.IsEditPosition;
            var isDisabledPositionDataSave = false;

            var isLockPositionDataTransfer = this.IsEditPosition;
            // Transfer is disabled when no controller is connected and on both mobile edit pages.
            var isDisabledPositionDataTransfer = !this.IsConnectedController ||
                (this.InfoPageService.PageId == PageId.CON_POS_EDIT_MOBILE || this.InfoPageService.PageId == PageId.SEL_POS_EDIT_MOBILE);

            // All Clear is locked only on CON pages whose controller is not an EC controller. The
            // check dereferences DataPositionServiceCon, which is why the service is created
            // above.
            var isLockPositionDataAllClear = isLockPositionDataUpdate &&
                this.IsConPage(this.InfoPageService.PageId) &&
                !this.DataPositionServiceCon.IsEcController();
            var isDisabledPositionDataAllClear = isDisabledPositionDataUpdate;

            var isLockInchingJogging = this.IsEditPosition;
            var isDisabledInchingJoggingTansfer = !this.IsOnline || this.InfoPageService.PageId == PageId.CON_INCHING_JOG || this.InfoPageService.PageId == PageId.SEL_INCHING_JOG;

            var isLockPositionOperation = this.IsEditPosition;
            var isDisabledPositionOperation = !this.IsOnline || this.InfoPageService.PageId == PageId.CON_POSITION_OPERATE || this.InfoPageService.PageId == PageId.SEL_POSITION_OPERATE;

            // File properties are available only on SEL pages opened from a file.
            var isLockFilePropertie = this.IsSelPage(this.InfoPageService.PageId) && !string.IsNullOrEmpty(this.SelFileName);
            var isDisabledFilePropertie = this.InfoPageService.PageId == PageId.FILE_PROPERTY;

            // PositionData List
            pageMenuData.Add(new UnderMenuItem(
                ResourceJapanese.PositionDataList,
                "/images/ic32_pos_posEdit.png",
                this.OnPositionDataListButtonPushed,
                isLockPositionDataList,
                isDisabledPositionDataList));

            // InchingJogging
            pageMenuData.Add(new UnderMenuItem(
                ResourceJapanese.InchingJoggingOperations,
                "/images/ic32_smv_jog.png",
                this.OnInchingJogButtonPushed,
                isLockInchingJogging,
                isDisabledInchingJoggingTansfer));

            // PositionOperation
            pageMenuData.Add(new UnderMenuItem(
                    ResourceJapanese.PositionOperation,
                    "/images/ic32_smv_testDrive.png",
                    this.OnOperatePosButtonPushed,
                    isLockPositionOperation,
                    isDisabledPositionOperation));

            // PositionDataUpdate
            pageMenuData.Add(new UnderMenuItem(
                ResourceJapanese.PositionDataUpdate,
                "/images/ic32_trs_import.png",
                this.OnUpdatePosButtonPushed,
                isLockPositionDataUpdate,
                isDisabledPositionDataUpdate));

            // PositionDataSave
            pageMenuData.Add(new UnderMenuItem(
                ResourceJapanese.PositionDataSave,
                "/images/ic32_file_save.png",
                this.OnSavePosButtonPushed,
                isLockPositionDataSave,
                isDisabledPositionDataSave));

            // PositionDataTransfer
            pageMenuData.Add(new UnderMenuItem(
                ResourceJapanese.PositionDataTransfer,
                "/images/ic32_trs_transfer.png",
                this.OnSendPosButtonPushed,
                isLockPositionDataTransfer,
                isDisabledPositionDataTransfer));

            // PositionDataAllClear
            pageMenuData.Add(new UnderMenuItem(
                ResourceJapanese.PositionDataAllClear,
                "/images/ic32_data_clear.png",
                this.OnClearPosButtonPushed,
                isLockPositionDataAllClear,
                isDisabledPositionDataAllClear));

            // FileProperty
            pageMenuData.Add(new UnderMenuItem(
                ResourceJapanese.FilePropertie,
                "/images/ic32_file_new.png",
                this.OnFilePropertyButtonPushed,
                isLockFilePropertie,
                isDisabledFilePropertie));

            this.MainLayoutService.PageMenuItems = pageMenuData;

            this.OnStateChanged?.Invoke();
        }

        /// <summary>
        /// Open Menu
        /// </summary>
        public override void OpenMenu()
        {
            if (this.IsConPage(this.InfoPageService.PageId))
            {
                if (this.DataPositionServiceCon == null)
                {
                    this.SetInfoDataPositionService();
                }

                // The force unit type is captured here, while the menu opens, for later answers to
                // the service question.
                var mode = this.DataPositionServiceCon.GetPositionStatus();
                if (mode != null)
                {
                    if (mode.TypeUnitForce != null)
                    {
                        this._typeUnitForce = mode.TypeUnitForce.Value;
                    }
                }
            }

            this.MainLayoutService.IsUnderMenuVisible = true;

            this.OnStateChanged?.Invoke();
        }

        /// <summary>
        /// イベント登録
        /// </summary>
        private void RegisterEvents()
        {
            if (this.WorkingPopup != null)
            {
                this.WorkingPopup.OnOkButtonPushed += this.OnWorkingPopupOkButtonClicked;
                this.WorkingPopup.OnYesButtonPushed += this.OnWorkingPopupYesButtonClicked;
                this.WorkingPopup.OnNoButtonPushed += this.OnWorkingPopupNoButtonClicked;
            }

            if (this.DialogInputRange != null)
            {
                this.DialogInputRange.OnOk += this.OnDialogInputRangeOkButtonClicked;
                this.DialogInputRange.OnCancel += this.OnDialogInputRangeCancelButtonClicked;
            }

            if (this.DialogSaveTargetSelect != null)
            {
                this.DialogSaveTargetSelect.OnOk += this.OnDialogSaveTargetSelectClickOk;
                this.DialogSaveTargetSelect.OnCancel += this.OnDialogSaveTargetSelectClickCancel;
            }

            if (this.FlashRomWriteConfirm != null)
            {
                this.FlashRomWriteConfirm.OnOkButtonClickedEvent += this.FrashRomWriteConfirmOkClicked;
                this.FlashRomWriteConfirm.OnCancelButtonClickedEvent += this.FrashRomWriteConfirmCancelClicked;
            }

            this.ConnectionServiceSel.ReceivedResultAsyncProcess += this.ReceivedResultAsyncProcess;
            this.DataPositionServiceSel.ReceivedResultAsyncProcess += this.ReceivedResultAsyncProcess;
        }

        /// <summary>
        /// イベント削除
        /// </summary>
        private void RemoveEvents()
        {
            if (this.WorkingPopup != null)
            {
                this.WorkingPopup.OnOkButtonPushed -= this.OnWorkingPopupOkButtonClicked;
                this.WorkingPopup.OnYesButtonPushed -= this.OnWorkingPopupYesButtonClicked;
                this.WorkingPopup.OnNoButtonPushed -= this.OnWorkingPopupNoButtonClicked;
            }

            if (this.DialogInputRange != null)
            {
                this.DialogInputRange.OnOk -= this.OnDialogInputRangeOkButtonClicked;
                this.DialogInputRange.OnCancel -= this.OnDialogInputRangeCancelButtonClicked;
            }

            if (this.DialogSaveTargetSelect != null)
            {
                this.DialogSaveTargetSelect.OnOk -= this.OnDialogSaveTargetSelectClickOk;
                this.DialogSaveTargetSelect.OnCancel -= this.OnDialogSaveTargetSelectClickCancel;
            }

            if (this.FlashRomWriteConfirm != null)
            {
                this.FlashRomWriteConfirm.OnOkButtonClickedEvent -= this.FrashRomWriteConfirmOkClicked;
                this.FlashRomWriteConfirm.OnCancelButtonClickedEvent -= this.FrashRomWriteConfirmCancelClicked;
            }

            this.DataPositionServiceSel.ReceivedResultAsyncProcess -= this.ReceivedResultAsyncProcess;
        }
        #endregion

        #region ● IsPositionPage ●
        /// <summary>
        /// 位置データのページであるかどうか
        /// </summary>
        /// <returns>実行結果</returns>
        private bool IsPositionPage(string uri)
        {
            // Matches by case-insensitive substring of the route, so any URI that contains a
            // position page route counts as a position page, including query strings and longer
            // paths.
            return POSITION_PAGES.Any(x => uri.ToLower().Contains(PageRouteProvider.GetPageRoute(x).Route.ToLower()));
        }
        #endregion

        #region ● OnPositionDataListButtonPushed ●
        /// <summary>
        /// 位置データリストボタン押下時
        /// </summary>
        private async Task OnPositionDataListButtonPushed()
        {
            this.MainLayoutService.IsUnderMenuVisible = false;
            if (this.IsConPage(this.InfoPageService.PageId))
            {
                await NavigateToPositionList();
            }
            else
            {
                // The handler runs before navigation, and the returned Task is not awaited.
                OnMoveSelPositionDataPage?.Invoke();
                this.NavigationManager.NavigateTo(
                    $"/{PageRouteProvider.GetPageRoute(PageId.SEL_POS_LIST).Route}?fn={this.SelFileName}",
                    forceLoad: false,
                    replace: false);
            }

            await Task.CompletedTask;
        }
        #endregion
        private async Task NavigateToPositionList()
        {
            string sessionId = await this.LocalStorageService.GetSessionId();
            var session = this.AuthenticationStateManager.ValidateSession(sessionId);

            if (session != null)
            {
                // 位置データ編集から遷移した場合
                if (session.UserOperateInformation.DisplayingPageId == PageId.CON_POS_EDIT_MOBILE)
                    {
                        NavigationManager.NavigateTo(
                            $"{PageRouteProvider.GetPageRoute(PageId.CON_POS_LIST).Route}/{IpAddressController}/{AddressSlave}",
                            forceLoad: false,
                            replace: false);
                    }
                    else
                    {
                        this._pageSelectDisplayDataTransfer.Navigate(session, PageId.CON_POS_LIST);
                    }
            }
        }

        #region ● OnInchingJogButtonPushed ●
        /// <summary>
        /// インチング・ジョギング操作ボタン押下時
        /// </summary>
        private async Task OnInchingJogButtonPushed()
        {
            // Jog and test moves require teach mode and a safety circuit; either missing condition
            // shows a browser alert and leaves the menu open.
            if (!this.MainLayoutService.UserOperateInformation.SettingManuMode.IsTeachMode)
            {
                await this.JSRuntime.InvokeVoidAsync("alert", ResourceJapanese.MessageTurnToTeachMode);
                return;
            }

            if (!this.MainLayoutService.UserOperateInformation.IsSafetyCircuit)
            {
                await this.JSRuntime.InvokeVoidAsync("alert", ResourceJapanese.AlertNothingSafetyCircuit);
                return;
            }

            this.MainLayoutService.IsUnderMenuVisible = false;

            if (this.IsOnline)
            {
                // オンラインの場合
                if (this.IsConPage(this.InfoPageService.PageId))
                {
                    NavigationManager.NavigateTo(
                    $"/{PageRouteProvider.GetPageRoute(PageId.CON_INCHING_JOG).Route}/{IpAddressController}/{AddressSlave}",
                    forceLoad: false,
                    replace: false);
                }
                else
                {
                    OnMoveSelPositionDataPage?.Invoke();
                    this.NavigationManager.NavigateTo(
                    $"{PageRouteProvider.GetPageRoute(PageId.SEL_INCHING_JOG).Route}",
                    forceLoad: false,
                    replace: false);
                }
            }
            else
            {
                // オフラインの場合
                this.UpdateWorkStatus(
                    false,
                    string.Empty,
                    string.Format(ResourceJapanese.ErrorNodeFormat, ResourceJapanese.OffLine));
            }
            await Task.CompletedTask;
        }
        #endregion

        #region ● OnOperatePosButtonPushed ●
        /// <summary>
        /// ポジション動作ボタン押下時
        /// </summary>
        private async Task OnOperatePosButtonPushed()
        {
            if (!this.MainLayoutService.UserOperateInformation.SettingManuMode.IsTeachMode)
            {
                await this.JSRuntime.InvokeVoidAsync("alert", ResourceJapanese.MessageTurnToTeachMode);
                return;
            }

            if (!this.MainLayoutService.UserOperateInformation.IsSafetyCircuit)
            {
                await this.JSRuntime.InvokeVoidAsync("alert", ResourceJapanese.AlertNothingSafetyCircuit);
                return;
            }

            this.MainLayoutService.IsUnderMenuVisible = false;

            if (this.IsOnline)
            {
                // オンラインの場合
                if (this.IsConPage(this.InfoPageService.PageId))
                {
                    NavigationManager.NavigateTo(
                    $"/{PageRouteProvider.GetPageRoute(PageId.CON_POSITION_OPERATE).Route}/{IpAddressController}/{AddressSlave}",
                    forceLoad: false,
                    replace: false);
                }
                else
                {
                    this.WorkingPopup?.ShowPopup(ResourceJapanese.MessagePositionChecking);

                    // 未転送チェック
                    bool isChange = CheckIsChangeAllData();

                    // 未転送データありの場合
                    if (isChange)
                    {
                        this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessagePositionNotTransferEdited);
                    }
                    else
                    {
                        // Closes the working popup through the same path as its OK button before
                        // leaving the page.
                        this.OnWorkingPopupOkButtonClicked();

                        OnMoveSelPositionDataPage?.Invoke();
                        this.NavigationManager.NavigateTo(
                            $"{PageRouteProvider.GetPageRoute(PageId.SEL_POSITION_OPERATE).Route}",
                            forceLoad: false,
                            replace: false);
                    }
                }
            }
            else
            {
                // オフラインの場合
                this.UpdateWorkStatus(
                    false,
                    string.Empty,
                    string.Format(ResourceJapanese.ErrorNodeFormat, ResourceJapanese.OffLine));
            }

            await Task.CompletedTask;
        }
        #endregion

        #region ● OnUpdatePosButtonPushed ●
        /// <summary>
        /// 位置データ更新ボタン押下時
        /// </summary>
        private async Task OnUpdatePosButtonPushed()
        {
            this.MainLayoutService.IsUnderMenuVisible = false;

            if (this.IsOnline)
            {
                // オンラインの時
                this.WorkingPopup?.ShowPopup(ResourceJapanese.MessagePositionUpdating);

                this.DisplayCheckUpdateMessage();

                var isFinishedQuestion = false;
                // Waits for the user to answer the question popup. The Yes handler sets
                // _isExecuteDataPosition, so the flag must be false before the question opens and
                // is read only after the loop ends. If there is no popup, the loop exits at once
                // and the flag decides alone.
                while (!isFinishedQuestion)
                {
                    if (this.WorkingPopup != null)
                    {
                        isFinishedQuestion = !this.WorkingPopup.IsQuestion;
                    }
                    else
                    {
                        isFinishedQuestion = true;
                    }
                    await Task.Delay(1);
                }

                // 更新実行
                if (this._isExecuteDataPosition)
                {
                    // Reset straight away so a later question does not reuse this confirmation.
                    this._isExecuteDataPosition = false;
                    if (this.IsConPage(this.InfoPageService.PageId))
                    {
                        var result = this.DataPositionServiceCon.UpdateDataPosition();
                        if (result)
                        {
                            this._isOperatedMyself = true;
                            this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.Update;
                        }
                        else
                        {
                            this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessagePositionUpdateFailure);
                        }
                    }
                    else
                    {
                        this._isSave = false;
                        this._isTransfer = false;

                        // SEL File用の場合処理を変更
                        this.MainLayoutService.DialogInputRange.SelectedAxisGrp =  this.InfoSelCurrentOperating.AxisGrpNo;

                        // SelectedAxisGrp is 1-based, so slot SelectedAxisGrp - 1 is used. If
                        // group info cannot be read, the range maximum falls back to 36000.
                        this.MainLayoutService.DialogInputRange.InfoAxisGrp[this.MainLayoutService.DialogInputRange.SelectedAxisGrp - 1] = SelCtrlManager.Instance.GetInfoAxisGrp(_ipAddressFromConnectPage, (byte)this.InfoSelCurrentOperating.AxisGrpNo);
                        if (this.MainLayoutService.DialogInputRange.InfoAxisGrp[this.MainLayoutService.DialogInputRange.SelectedAxisGrp - 1] != null)
                        {
                            this.MainLayoutService.DialogInputRange.MaxNo = this.MainLayoutService.DialogInputRange.InfoAxisGrp[this.MainLayoutService.DialogInputRange.SelectedAxisGrp - 1].MaxPositionNo;
                        }
                        else
                        {
                            this.MainLayoutService.DialogInputRange.MaxNo = 36000;
                        }

                        // 転送対象の適用範囲（開始）
                        this.MainLayoutService.DialogInputRange.StartPositionNo = this.InfoSelCurrentOperating.StartPositionNo;

                        // 転送対象の適用範囲（終了）
                        this.MainLayoutService.DialogInputRange.EndPositionNo = this.InfoSelCurrentOperating.EndPositionNo;

                        // 軸グループ表示
                        this.MainLayoutService.DialogInputRange.IsDisplaySettingAxisGrp = false;
                        // The update runs later, from the dialog OK handler through
                        // StartUpdateDataSel, with _isTransfer false.
                        this.DialogInputRange.OnDialogShow();
                    }
                }
            }
            else
            {
                // オフラインの時
                this.UpdateWorkStatus(
                    false,
                    string.Empty,
                    string.Format(ResourceJapanese.ErrorNodeFormat, ResourceJapanese.OffLine));
            }
        }
        #endregion

        #region ● OnSavePosButtonPushed ●
        /// <summary>
        /// 位置データファイル保存ボタン押下時
        /// </summary>
        private async Task OnSavePosButtonPushed()
        {
            this.MainLayoutService.IsUnderMenuVisible = false;

            // 更新
            this.UpdateWorkStatus(true, string.Empty, string.Empty);

            this.WorkingPopup?.ShowPopup(ResourceJapanese.MessagePositionDataSaving);

            this.WorkingPopup?.SwitchMessageWorkingToQuestion(ResourceJapanese.MessagePositionCheckSave);

            this.OnStateChanged?.Invoke();

            var isFinishedQuestion = false;
            // Same wait as in the update flow: the Yes handler sets _isExecuteDataPosition while
            // the popup shows the question.
            while (!isFinishedQuestion)
            {
                if (this.WorkingPopup != null)
                {
                    isFinishedQuestion = !this.WorkingPopup.IsQuestion;
                }
                else
                {
                    isFinishedQuestion = true;
                }
                await Task.Delay(1);
            }

            if (this._isExecuteDataPosition)
            {
                this._isExecuteDataPosition = false;

                // アクチュエータの場合
                if (this.IsConPage(this.InfoPageService.PageId))
                {
                    if (string.IsNullOrEmpty(this.DataPositionServiceCon.InfoSlaveMachineFile))
                    {
                        // アクチュエータでの保存失敗時
                        this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessageSaveNoSlaveMachineInformation);
                        return;
                    }

                    // アクチュエータはダウンロード処理を行う
                    var ext = string.Empty;

                    // InfoSlaveMachineFile is comma-separated; at least two fields are needed to
                    // look up the extension, otherwise the save is reported as missing slave
                    // information.
                    var infoExp = this.DataPositionServiceCon.InfoSlaveMachineFile.Split(ResourceNotLanguage.Comma);
                    var no = 0;
                    if (2 <= infoExp.Length)
                    {
                        var listExt = this.DataPositionServiceCon.GetFileExtension(infoExp[0], infoExp[1]);
                        if ((listExt != null) && (listExt.Count > 0))
                        {
                            // Only the first extension of the first candidate is used. For
                            // example, a candidate "abc,def" gives ".abc".
                            ext = string.Concat(".", listExt[0].Split(ResourceNotLanguage.Comma)[0]);
                        }
                        else
                        {
                            // アクチュエータでの保存失敗時
                            this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessageSaveNoExtensions);
                            return;
                        }
                    }
                    else
                    {
                        // アクチュエータでの保存失敗時
                        this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessageSaveNoSlaveMachineInformation);
                        return;
                    }
                    // オンラインであれば
                    if (this.IsOnline)
                    {
                        // Online, the file number is the slave address minus one, so address 1 is
                        // saved as 0. Offline, it stays 0.
                        no = this.AddressSlave - 1;
                    }

                    // Same dashless GUID temporary name as the SEL save, so concurrent downloads
                    // do not overwrite each other.
                    var tempFileName = Guid.NewGuid().ToString().ToLower().Replace("-", null) + ext;
                    string fileName = string.Format(ResourceJapanese.AxisNumberFormat, (no.ToString() + ext));

                    // The area parameter is picked from the item types of the first position
                    // record; see GetSelectAreaParameter.
                    var areaParameter = (int)GetSelectAreaParameter();
                    bool isSaveResult = this.DataPositionServiceCon.SaveFileDataPosition(
                        Path.Combine(ResourceNotLanguage.Temp, tempFileName),
                        areaParameter.ToString(),
                        string.Empty,
                        0.ToString(),
                        0,
                        string.Join<string>(ResourceNotLanguage.Comma, infoExp),
                        this.DataPositionServiceCon.DataPosition.ListData);

                    if (isSaveResult)
                    {
                        // Any download failure, including the browser call, is reported as a save
                        // failure instead of being thrown.
                        try
                        {
                            using var stream = File.OpenRead(Path.Combine(ResourceNotLanguage.Temp, tempFileName));
                            using var streamRef = new DotNetStreamReference(stream: stream);
                            await this.JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName, streamRef).AsTask();
                        }
                        catch
                        {
                            isSaveResult = false;
                        }
                    }

                    //　作成した一時ファイル削除
                    try
                    {
                        // Deletion errors are ignored, so a leftover temporary file never hides
                        // the save result.
                        File.Delete(Path.Combine(ResourceNotLanguage.Temp, tempFileName));
                    }
                    catch
                    {
                        // 処理なし
                    }
                    this.UpdateWorkStatus(isSaveResult, ResourceJapanese.MessagePositionDataSaveSuccessful, ResourceJapanese.MessagePositionDataSaveFailure);
                }

                // SELの場合
                else
                {
                    // 既に対象ファイルが存在している場合
                    if (!string.IsNullOrEmpty(this.SelFileName))
                    {
                        // 上書きの処理
                        await this.SaveFileSelPosition();
                    }

                    // 対象ファイルがない場合
                    else
                    {
                        // Select Target Selector表示
                        this._isTransfer = false;
                        this._isSave = true;
                        // With no file, the user first chooses what to save; the rest continues in
                        // OnDialogSaveTargetSelectClickOk with _isSave set.
                        this.DialogSaveTargetSelect.ShowAsync();
                    }
                }
            }
        }

        /// <summary>
        /// SEL位置データファイルを保存する
        /// </summary>
        private async Task SaveFileSelPosition()
        {
            // Text Input
            var currentFileName = string.Empty;
            // Without a stored name for the current file, the name stays empty and the extension
            // handling below depends on that.
            if (this.InfoSelCurrentOperating.NameFile.Keys.Contains(this.SelFileName))
            {
                currentFileName = this.InfoSelCurrentOperating.NameFile[this.SelFileName];
            }
            var infoSaveFilePositionData = this.DataPositionServiceSel.GetInfoFilePositionData(
                string.IsNullOrEmpty(this.SelFileName),
                this.InfoSelCurrentOperating.AxisGrpNo,
                currentFileName);

            string isSaveResult = string.Empty;
            if (infoSaveFilePositionData != null)
            {

                this.MainLayoutService.SaveComment = infoSaveFilePositionData.Comment;
                this.MainLayoutService.SaveControllerMainAppVersion = infoSaveFilePositionData.ControllerMainAppVersion;
                this.MainLayoutService.SaveControllerMainAppVerUpDate = infoSaveFilePositionData.ControllerMainAppVerUpDate;
                this.MainLayoutService.SaveControllerSerialCode = infoSaveFilePositionData.ControllerSerialCode;
                // Each version part is truncated to a byte.
                infoSaveFilePositionData.ToolVesion[0] = (byte)this.MainLayoutService.SaveInfoFilePopup.ToolVersion.Major;
                infoSaveFilePositionData.ToolVesion[1] = (byte)this.MainLayoutService.SaveInfoFilePopup.ToolVersion.Minor;
                infoSaveFilePositionData.ToolVesion[2] = (byte)this.MainLayoutService.SaveInfoFilePopup.ToolVersion.Build;
                infoSaveFilePositionData.ToolVesion[3] = (byte)this.MainLayoutService.SaveInfoFilePopup.ToolVersion.Revision;
                infoSaveFilePositionData.ToolVerUpDate = this.MainLayoutService.SaveInfoFilePopup.ToolVerUpDate;

                // ここで情報入力ポップアップ
                this.IsVisibleSaveInfoFilePopup = true;
                var taskSaveInfoCompletionSource = new TaskCompletionSource<string>();
                // One-shot handler: completes the awaited task, then replaces the delegate with an
                // empty one so later clicks cannot complete the task a second time, which would
                // throw on SetResult.
                this.MainLayoutService.OnSaveInfoFileComponentButtonClicked += (e) =>
                {
                    taskSaveInfoCompletionSource.SetResult(e);
                    this.MainLayoutService.OnSaveInfoFileComponentButtonClicked = (e) => { };
                    this.IsVisibleSaveInfoFilePopup = false;
                };
                this.OnStateChanged?.Invoke();
                var fileComment = await taskSaveInfoCompletionSource.Task;
                this.OnStateChanged?.Invoke();
                // A null result means the popup was cancelled; the save ends and the working popup
                // is reset.
                if (fileComment == null)
                {
                    this.WorkingPopup?.HidePopup();
                    this.WorkingPopup?.SetStatus(false, true, null);
                    return;
                }

                // ここでファイル名のみ再度テキスト入力ポップアップ
                this.MainLayoutService.TextInputTitle = ResourceJapanese.InputNameOfFile;
                this.MainLayoutService.TextInputName = ResourceJapanese.NameOfFile;
                // Path.GetExtension returns the extension with its leading dot, or an empty string
                // if the name has no extension.
                this.MainLayoutService.TextInputEndStr = Path.GetExtension(currentFileName);
                this.IsVisibleTextInputPopup = true;
                var taskTextInputCompletionSource = new TaskCompletionSource<string>();
                // Same one-shot pattern as the info popup, for the file name input.
                this.MainLayoutService.OnTextInputComponentButtonClicked += (e) =>
                {
                    taskTextInputCompletionSource.SetResult(e);
                    this.MainLayoutService.OnTextInputComponentButtonClicked = (e) => { };
                    this.IsVisibleTextInputPopup = false;
                };
                this.OnStateChanged?.Invoke();
                string? newFileName = await taskTextInputCompletionSource.Task;
                this.OnStateChanged?.Invoke();
                if (newFileName == null)
                {
                    this.WorkingPopup?.HidePopup();
                    this.WorkingPopup?.SetStatus(false, true, null);
                    return;
                }
                // The temporary name is a dashless lower-case GUID, so parallel saves do not
                // collide in the Temp folder.
                var tempFileName = Guid.NewGuid().ToString().ToLower().Replace("-", null) + Path.GetExtension(currentFileName);
                var saveFileName = newFileName + Path.GetExtension(currentFileName);
                var tempPath = Path.Combine(ResourceNotLanguage.Temp, tempFileName);
                infoSaveFilePositionData.Comment = fileComment;
                isSaveResult = this.DataPositionServiceSel.SaveFileDataPosition(
                    tempPath,
                    string.IsNullOrEmpty(this.SelFileName),
                    infoSaveFilePositionData);

                // CRLF改行とUTF-8(BOM無し)をSHIFT-JIS(CRLF改行)と同じ処理になるように一度ファイルを書き換えてからブラウザ側ダウンロード
                if (string.IsNullOrEmpty(isSaveResult))
                {
                    var sr = new StreamReader(tempPath);
                    var content = await sr.ReadToEndAsync();
                    sr.Close();
                    var shiftJisEncoding = Encoding.GetEncoding("shift_jis");
                    var sw = new StreamWriter(tempPath, false, shiftJisEncoding);
                    await sw.WriteAsync(content);
                    sw.Close();
                    using var stream = File.OpenRead(tempPath);
                    using var streamRef = new DotNetStreamReference(stream: stream);
                    await this.JSRuntime.InvokeVoidAsync("downloadFileFromStream", saveFileName, streamRef);
                }
                // The temporary file is deleted whether or not the download ran; when the save
                // failed, the file may not exist, so its existence is checked first.
                if (File.Exists(tempPath))
                {
                    File.Delete(tempPath);
                }

            }
            else
            {
                isSaveResult = ResourceJapanese.MessagePositionSaveNoPositionFileInformation;

            }
            // SELでの保存成功失敗
            this.UpdateWorkStatus(string.IsNullOrEmpty(isSaveResult),
                ResourceJapanese.MessagePositionDataSaveSuccessful,
                isSaveResult);
        }
        #endregion

        #region ● OnSendPosButtonPushed ●
        /// <summary>
        /// 位置データ転送開始ボタン押下時
        /// </summary>
        private async Task OnSendPosButtonPushed()
        {

            // 転送時操作権限ダイアログ表示状態にあり
            var showIconRestrictedDataEdit = this.IsConPage(this.InfoPageService.PageId) && this.MainLayoutService.IsShowIconRestrictedDataEdit;
            // These early checks return before any popup opens, so they leave no working state
            // behind.
            if (showIconRestrictedDataEdit)
            {
                await this.JSRuntime.InvokeVoidAsync("alert", ResourceJapanese.AlertRestrictedDataEdit);
                return;
            }

            // ティーチモードであるかどうか
            if (!this.MainLayoutService.UserOperateInformation.SettingManuMode.IsTeachMode)
            {
                await this.JSRuntime.InvokeVoidAsync("alert", ResourceJapanese.MessageAlarmMonitorMode);
                return;
            }

            // 位置データの値が何も変更されていないか
            if (this.IsConPage(this.InfoPageService.PageId) &&
                !this.DataPositionServiceCon.IsChangedPositionData())
            {
                await this.JSRuntime.InvokeVoidAsync("alert", ResourceJapanese.SendPositionDataNothing);
                return;
            }

            bool isContinue;

            if (this.IsConPage(this.InfoPageService.PageId))
            {
                // 範囲チェック
                isContinue = await this.JudgeOutOfRange();
                // A true result means a blocking alert was shown, so the transfer stops.
                if (isContinue)
                {
                    return;
                }
            }

            if (this.IsConPage(this.InfoPageService.PageId))
            {
                // リミット倍率値の確認
                isContinue = await this.ShowMessageLimitTorqueDriveAsync();
                // True means the confirmation was shown; the transfer then continues only through
                // the OK handler, not here.
                if (isContinue)
                {
                    return;
                }
            }

            // 転送開始
            await this.Transfer();
        }
        /// <summary>
        /// 転送前チェック（範囲チェック）
        /// </summary>
        /// <returns>実行結果</returns>
        private async Task<bool> JudgeOutOfRange()
        {
            var isShow = false;
            var list = this.DataPositionServiceCon.CheckRangeInputValue();
            if (list.Count > 0)
            {
                var message = new List<string>();

                message.Add(ResourceJapanese.AlertExistOutOfRangeData);

                var ptList = new List<int>();
                foreach (var item in list)
                {
                    ptList.Add(item.NumberPosition);
                }

                message.Add($"{ResourceJapanese.PositionDataNameNumber}{ResourceNotLanguage.HalfSpace}{string.Join<int>(ResourceNotLanguage.Comma, ptList)}");

                isShow = true;
                await this.JSRuntime.InvokeVoidAsync("alert", string.Join(Environment.NewLine, message));
            }

            return isShow;
        }
        /// <summary>
        /// 転送前チェック（リミット倍率値）
        /// </summary>
        /// <returns>実行結果</returns>
        private async Task<bool> ShowMessageLimitTorqueDriveAsync()
        {
            var isShow = false;

            // Old handlers are removed first so repeated calls leave exactly one handler per
            // button.
            this.MessageBox.OnClickButtonOk -= this.ClickButtonOkLimitTorqueDrive;
            this.MessageBox.OnClickButtonCancel -= this.ClickButtonCancelLimitTorqueDrive;
            if (this.DataPositionServiceCon.IsNeededConfirmationLimitTorqueDrive())
            {
                isShow = true;
                this.MessageBox.MessageType = MessageType.Confirmation;
                this.MessageBox.ChildContent = builder =>
                {
                    builder.OpenComponent<MessageContent>(0);
                    builder.AddAttribute(1, "Text", ResourceJapanese.MessageLimitTorqueDriveWarning);
                    builder.CloseComponent();
                };
                this.MessageBox.ButtonType = ButtonType.OkCancel;
                this.MessageBox.OnClickButtonOk += this.ClickButtonOkLimitTorqueDrive;
                this.MessageBox.OnClickButtonCancel += this.ClickButtonCancelLimitTorqueDrive;
                await this.MessageBox.ShowAsync();
            }

            return isShow;
        }

        /// <summary>
        /// 確認メッセージボックスのOkボタン押下時
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void ClickButtonOkLimitTorqueDrive(object sender, EventArgs e)
        {
            this.HideMessageLimitTorqueDrive();
            // Fire-and-forget from the button event; errors in Transfer are not observed here.
            _ = this.Transfer();
        }

        /// <summary>
        /// 確認メッセージボックスのキャンセルボタン押下時
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void ClickButtonCancelLimitTorqueDrive(object sender, EventArgs e)
        {
            this.HideMessageLimitTorqueDrive();
        }

        /// <summary>
        /// 確認メッセージボックスを非表示にする
        /// </summary>
        private void HideMessageLimitTorqueDrive()
        {
            // Handlers are removed on either button so a later box does not trigger a transfer.
            this.MessageBox.OnClickButtonOk -= this.ClickButtonOkLimitTorqueDrive;
            this.MessageBox.OnClickButtonCancel -= this.ClickButtonCancelLimitTorqueDrive;
            _ = this.MessageBox.HideAsync();
        }

        /// <summary>
        /// 転送を行う
        /// </summary>
        private async Task Transfer()
        {
            this.MainLayoutService.IsUnderMenuVisible = false;
            this.WorkingPopup?.ShowPopup(ResourceJapanese.MessagePositionTransrating);

            // オンラインチェック
            if (this.CheckConnectedController())
            {
                // 一旦今の状態を配置し、転送中という意思の確認を行う
                this.WorkingPopup?.SwitchMessageWorkingToQuestion(ResourceJapanese.MessagePositionTransferCheckOffline);

                var isFinishedQuestion = false;
                // Waits for the user to confirm the transfer; if the user says No,
                // _isExecuteDataPosition stays false and the transfer is dropped.
                while (!isFinishedQuestion)
                {
                    if (this.WorkingPopup != null)
                    {
                        isFinishedQuestion = !this.WorkingPopup.IsQuestion;
                    }
                    else
                    {
                        isFinishedQuestion = true;
                    }
                    await Task.Delay(1);
                }

                // 転送実行
                if (!this._isExecuteDataPosition)
                {
                    return;
                }

                this._isExecuteDataPosition = false;

                // ACの場合処理を分岐
                if (this.IsConPage(this.InfoPageService.PageId))
                {
                    ushort? idTargetFunc;

                    // オフラインの場合は転送先を選択させる
                    if (!this.IsOnline)
                    {
                        var dicData = this.DataPositionServiceCon.GetTransferTargetList();
                        // Targets are sorted by key before being shown in the popup.
                        this.SelectTargetList = dicData.OrderBy(p => p.Key).ToDictionary(p => p.Key, p => p.Value);
                        this.IsVisibleTransferTargetPopup = true;
                        var taskCompletionSource = new TaskCompletionSource<ushort?>();
                        // One-shot handler; a null selection cancels the transfer and resets the
                        // working popup.
                        this.MainLayoutService.OnTransferTargetButtonClicked += (e) =>
                        {
                            taskCompletionSource.SetResult(e);
                            this.MainLayoutService.OnTransferTargetButtonClicked = _ => { };
                        this.IsVisibleTransferTargetPopup = false;
                        };
                        this.OnStateChanged?.Invoke();
                        var selectedTargetId = await taskCompletionSource.Task;
                        this.OnStateChanged?.Invoke();
                        if (!selectedTargetId.HasValue)
                        {
                            this.WorkingPopup?.HidePopup();
                            this.WorkingPopup?.SetStatus(false, true, null);
                            return;
                        }

                        idTargetFunc = selectedTargetId;
                    }
                    else
                    {
                        idTargetFunc = ConnectionManager.GetIdTargetFunc(this.IpAddressController, this.AddressSlave);
                    }

                    // If no target id is found for the online controller, nothing is sent and the
                    // popup stays open.
                    if (idTargetFunc.HasValue)
                    {
                        var result = this.DataPositionServiceCon.TransferDataPosition(idTargetFunc.Value, this.IsOnline ? SourcePositionData.SlaveMachine : SourcePositionData.FilePosition);
                        if (result)
                        {
                            this._isOperatedMyself = true;
                            this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.TransferPosition;
                        }
                        else
                        {
                            this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessagePositionTransrateFailureDataIllegular);
                        }
                    }
                }
                else
                {
                    // SELの場合

                    // ファイルはダイアログを出して入力させる　
                    // オフラインから表示を行う場合も一致してしまうので　ファイルからの表示の時のみ

                    // ファイルあり　意思確認
                    if (!string.IsNullOrEmpty(this.SelFileName))
                    {
                        this._isTransfer = true;
                        this._isSave = false;
                        // Both groups are read so the dialog can offer a choice. Group 1 is the
                        // default, and group 2 is chosen when only group 2 exists.
                        this.MainLayoutService.DialogInputRange.InfoAxisGrp[0] = this.ConnectionServiceSel.GetInfoAxisGrp(_ipAddressFromConnectPage, 1);
                        this.MainLayoutService.DialogInputRange.InfoAxisGrp[1] = this.ConnectionServiceSel.GetInfoAxisGrp(_ipAddressFromConnectPage, 2);
                        this.MainLayoutService.DialogInputRange.SelectedAxisGrp = 1;
                        if ((this.MainLayoutService.DialogInputRange.InfoAxisGrp[0] == null) && (this.MainLayoutService.DialogInputRange.InfoAxisGrp[1] != null))
                        {
                            this.MainLayoutService.DialogInputRange.SelectedAxisGrp = 2;
                        }

                        // 36000 is the upper bound used when the selected group info is missing;
                        // otherwise the group maximum applies. The range starts as the whole span.
                        this.MainLayoutService.DialogInputRange.MaxNo = 36000;
                        if (this.MainLayoutService.DialogInputRange.InfoAxisGrp[this.MainLayoutService.DialogInputRange.SelectedAxisGrp - 1] != null)
                        {
                            this.MainLayoutService.DialogInputRange.MaxNo = this.MainLayoutService.DialogInputRange.InfoAxisGrp[this.MainLayoutService.DialogInputRange.SelectedAxisGrp - 1].MaxPositionNo;
                        }

                        this.MainLayoutService.DialogInputRange.StartPositionNo = 1;
                        this.MainLayoutService.DialogInputRange.EndPositionNo = this.MainLayoutService.DialogInputRange.MaxNo;
                        this.MainLayoutService.DialogInputRange.IsDisplaySettingAxisGrp = (this.MainLayoutService.DialogInputRange.InfoAxisGrp[0] != null) && (this.MainLayoutService.DialogInputRange.InfoAxisGrp[1] != null);
                        this.DialogInputRange.OnDialogShow();
                    }
                    else
                    {
                        // ファイルなし　意思確認せず
                        this.StartTrasnfer();
                    }
                }
            }
            else
            {
                this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessagePositionTransrateInvalidOffline);
            }
        }
        #endregion

        #region ● OnClearPosButtonPushed ●
        /// <summary>
        /// 位置データクリアボタン押下時
        /// </summary>
        private async Task OnClearPosButtonPushed()
        {

            // クリア時操作権限ダイアログ表示状態にあり
            var showIconRestrictedDataEdit = this.IsConPage(this.InfoPageService.PageId) && this.MainLayoutService.IsShowIconRestrictedDataEdit;
            if (showIconRestrictedDataEdit)
            {
                await this.JSRuntime.InvokeVoidAsync("alert", ResourceJapanese.AlertRestrictedDataEdit);
                return;
            }

            // ティーチモードである時
            if (!this.MainLayoutService.UserOperateInformation.SettingManuMode.IsTeachMode)
            {
                await this.JSRuntime.InvokeVoidAsync("alert", ResourceJapanese.MessageAlarmMonitorModeClear);
                return;
            }

            this.MainLayoutService.IsUnderMenuVisible = false;
            this.WorkingPopup?.ShowPopup(ResourceJapanese.MessagePositionClearInProgress);

            // オンラインの時
            if (this.IsOnline)
            {
                this.WorkingPopup?.SwitchMessageWorkingToQuestion(ResourceJapanese.MessagePositionClearCheck);

                var isFinishedQuestion = false;
                // Waits for the clear confirmation before deciding from _isExecuteDataPosition.
                while (!isFinishedQuestion)
                {
                    if (this.WorkingPopup != null)
                    {
                        isFinishedQuestion = !this.WorkingPopup.IsQuestion;
                    }
                    else
                    {
                        isFinishedQuestion = true;
                    }
                    await Task.Delay(1);
                }

                // 位置データのクリア
                if (this._isExecuteDataPosition)
                {
                    this._isExecuteDataPosition = false;

                    var result = this.DataPositionServiceCon.ClearDataPositionAll();
                    if (result)
                    {
                        this._isOperatedMyself = true;
                        this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.Clear;
                    }
                    else
                    {
                        this.UpdateWorkStatus(false, string.Empty, ResourceJapanese.MessagePositionClearFailure);
                    }
                }
            }

            // オフラインの時
            else
            {
                this.UpdateWorkStatus(false, string.Empty, string.Format(ResourceJapanese.ErrorNodeFormat, ResourceJapanese.OffLine));
            }
        }
        #endregion

        #region ● OnFilePropertyButtonPushed ●
        /// <summary>
        /// ファイルプロパティボタン押下時
        /// </summary>
        private async Task OnFilePropertyButtonPushed()
        {
            this.MainLayoutService.IsUnderMenuVisible = false;

            this.NavigationManager.NavigateTo(
                $"/{PageRouteProvider.GetPageRoute(PageId.FILE_PROPERTY).Route}?fn={this.SelFileName}",
                forceLoad: false,
                replace: false);

            await Task.CompletedTask;
        }
        #endregion

        #region ● LocationChangingHandler ●
        /// <summary>
        /// 遷移前通知イベントを受けた時の処理
        /// </summary>
        /// <param name="e">ロケーションチェンジイベント引数</param>
        private async ValueTask LocationChangingHandler(LocationChangingContext e)
        {
            // BaseUri is removed only after lowering the current URI, so this relies on BaseUri
            // already being lower case; otherwise the prefix stays in fromUri. That is harmless
            // for the substring test in IsPositionPage.
            var fromUri = this.NavigationManager.Uri.ToLower().Replace(this.NavigationManager.BaseUri, string.Empty);
            var toUri = e.TargetLocation.ToLower();

            var fromIsPositionPage = this.IsPositionPage(fromUri);
            var toIsPositionPage = this.IsPositionPage(toUri);

            // Handlers are switched only when navigation crosses into or out of the position
            // pages, so moving between two position pages does not register them twice.
            if (fromIsPositionPage != toIsPositionPage)
            {
                if (toIsPositionPage)
                {
                    this.RegisterEvents();
                }
                else
                {
                    this.RemoveEvents();
                }
            }

            await Task.CompletedTask;
        }
        #endregion

        #region ● GetSelectAreaParameter ●
        /// <summary>
        /// SAVE時のファイル選択欄に入れるエリアパラメータ取得処理
        /// </summary>
        /// <returns></returns>
        private SelectAreaParameter GetSelectAreaParameter()
        {
            SelectAreaParameter selectAreaParameter = SelectAreaParameter.Invalid;

            // With no records, the result is Invalid. A record with a LimitTorqueDrive item takes
            // precedence over SpeedPushing.
            if (this.DataPositionServiceCon.DataPosition.ListData.Count > 0)
            {
                var listDataItem = this.DataPositionServiceCon.DataPosition.ListData[0].ListItemData;

                var checkLimitTorqueDrive = listDataItem.Any(x => x.Attribute.TypeItem == BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeItemPositionData.LimitTorqueDrive);
                if (checkLimitTorqueDrive)
                {
                    selectAreaParameter = SelectAreaParameter.LimitTorqueDrive;
                }
                else
                {
                    var checkSpeedPushing = listDataItem.Any(x => x.Attribute.TypeItem == BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeItemPositionData.SpeedPushing);
                    if (checkSpeedPushing)
                    {
                        selectAreaParameter = SelectAreaParameter.SpeedPushing;
                    }
                }
            }

            return selectAreaParameter;
        }
        #endregion

        #region ● OnDialogInputRangeOkButtonClicked ●
        /// <summary>
        /// ダイアログ値入力時決定ボタン押下時
        /// </summary>
        private void OnDialogInputRangeOkButtonClicked()
        {
            // _isTransfer is set by Transfer and cleared by the update and save flows, so the same
            // dialog OK means transfer or update.
            if (this._isTransfer)
            {
                // 意思確認すべきである
                var infoAxisGrpOnline = SelCtrlManager.Instance.GetInfoAxisGrp(_ipAddressFromConnectPage, this.DialogInputRange.SelectedAxisGrp);

                var errorMessage = string.Empty;
                // Offlineのinfoaxisgroupが取得出来ない場合
                if (this.MainLayoutService.DialogInputRange.InfoAxisGrp[this.MainLayoutService.DialogInputRange.SelectedAxisGrp - 1] == null)
                {
                    errorMessage = ResourceJapanese.MessageErrorTransferOfflineNoInfoAxisGroup;
                }
                else if (this.MainLayoutService.DialogInputRange.InfoAxisGrp[this.MainLayoutService.DialogInputRange.SelectedAxisGrp - 1].MaxPositionNo < this.DialogInputRange.EndPositionNo)
                {
                    errorMessage = ResourceJapanese.MessageErrorTransferOfflineNumberBigger;
                }
                else if (this.DialogInputRange.StartPositionNo < 1)
                {
                    errorMessage = ResourceJapanese.MessageErrorTransferOfflineNumberSmaller;
                }
                else if (this.DialogInputRange.EndPositionNo < this.DialogInputRange.StartPositionNo)
                {
                    errorMessage = ResourceJapanese.MessageErrorTransferOfflineNumberReverse;
                }
                else if ((infoAxisGrpOnline != null) && (this.MainLayoutService.DialogInputRange.InfoAxisGrp[this.MainLayoutService.DialogInputRange.SelectedAxisGrp - 1].CntAxis < infoAxisGrpOnline.CntAxis))
                {
                    errorMessage = ResourceJapanese.MessageErrorTransferOfflineFileMaxBigger;
                }

                if (string.IsNullOrEmpty(errorMessage))
                {
                    this.StartTrasnfer();
                }
                else
                {
                    // エラー発生時
                    this.WorkingPopup.ShowPopup(ResourceJapanese.MessagePositionUpdating);
                    this.UpdateWorkStatus(false, string.Empty, errorMessage);
                }
            }
            else
            {
                // オンライン　オフライン はSelFile用処理
                this.StartUpdateDataSel(this.InfoSelCurrentOperating.AxisGrpNo);
            }
        }
        #endregion

        #region ● OnDialogInputRangeCancelButtonClicked ●
        /// <summary>
        /// ダイアログ値入力時取消ボタン押下時
        /// </summary>
        private void OnDialogInputRangeCancelButtonClicked()
        {
            // 処理を行ったあと強制的にポップアップを閉じる。
            this.WorkingPopup.HidePopup();
        }
        #endregion

        #region ● OnDialogSaveTargetSelectClickOk ●

        /// <summary>
        /// Save Target Select OK押下時　※SEL用
        /// </summary>
        /// <param name="isAll">全体の位置データ更新</param>
        private async Task OnDialogSaveTargetSelectClickOk(bool isAll)
        {
            // 保存前の確認
            var infoAxisGrpOnline = SelCtrlManager.Instance.GetInfoAxisGrp(_ipAddressFromConnectPage, this.InfoSelCurrentOperating.AxisGrpNo);

            // もし現在オンラインの場合
            if (isAll && (infoAxisGrpOnline != null))
            {
                // A full save with a partial range currently loaded first reads all points
                // 1..MaxPositionNo from the device. In that case no file is saved here; only the
                // update is started.
                if ((this.InfoSelCurrentOperating.StartPositionNo != 1) || (this.InfoSelCurrentOperating.EndPositionNo != infoAxisGrpOnline.MaxPositionNo))
                {

                    // 未転送のデータがあるか確認
                    if (CheckIsChangeAllData())
                    {
                        // 更新
                        this.DisplayCheckUpdateMessage();

                        var isFinishedQuestion = false;
                        // Waits only when a question was shown; otherwise the update proceeds.
                        while (!isFinishedQuestion)
                        {
                            if (this.WorkingPopup != null)
                            {
                                isFinishedQuestion = !this.WorkingPopup.IsQuestion;
                            }
                            else
                            {
                                isFinishedQuestion = true;
                            }
                            await Task.Delay(1);
                        }
                    }
                    else
                    {
                        this._isExecuteDataPosition = true;
                    }

                    // 更新実行
                    if (!this._isExecuteDataPosition)
                    {
                        return;
                    }
                    this._isExecuteDataPosition = false;

                    // 全件取得する。
                    this.MainLayoutService.DialogInputRange.StartPositionNo = 1;
                    this.MainLayoutService.DialogInputRange.EndPositionNo = infoAxisGrpOnline.MaxPositionNo;
                    this.StartUpdateDataSel(this.InfoSelCurrentOperating.AxisGrpNo);
                }
                else
                {
                    // ファイル保存用の処理
                    await this.SaveFileSelPosition();
                }
            }
            else
            {
                // ファイル保存用の処理
                await this.SaveFileSelPosition();
            }
        }

        #endregion

        #region ● OnDialogSaveTargetSelectClickCancel ●

        /// <summary>
        /// Save Target Select Cancel押下時　※SEL用
        /// </summary>
        private void OnDialogSaveTargetSelectClickCancel()
        {
            // 処理を行ったあと強制的にポップアップを閉じる。
            this.WorkingPopup.HidePopup();
        }
        #endregion

        #region ● OnWorkingPopupOkButtonClicked ●
        /// <summary>
        /// イベント発生 OKボタン押下時
        /// </summary>
        private void OnWorkingPopupOkButtonClicked()
        {
            // 位置データ転送でのイベントだったとき
            if (!this.IsConPage(this.InfoPageService.PageId) &&
                this._typeMessageCompletedAsyncProcess == TypeMessageCompletedAsyncProcess.TransferPosition)
            {
                // On SEL, closing the transfer result asks about writing flash memory, but only
                // after a successful transfer.
                this._typeMessageCompletedAsyncProcess = TypeMessageCompletedAsyncProcess.None;

                // Flash書き込みの問い合わせ
                if (this.WorkingPopup.IsSuccessful)
                {
                    this.FlashRomWriteConfirm.ShowPopup();
                }
            }

            else
            {
                this.CloseMenu();
            }
        }
        #endregion

        #region ● OnWorkingPopupYesButtonClicked ●
        /// <summary>
        /// イベント発生 Yesボタン押下時
        /// </summary>
        private void OnWorkingPopupYesButtonClicked()
        {
            // 問い合わせ表示時処理
            if (this._isQuestion)
            {
                // Hands the OK command to the background loop in
                // ReceivedTransferDataPositionQuestion.
                this._answerQuestionTransfer = ResourceApplicationControl.QuestionCommandOk;
            }

            // 問い合わせではない時の処理
            else
            {
                switch (this.InfoPageService.PageId)
                {
#pragma warning disable IDE0010 // switch ステートメントの作成を終了するために、残りの artihmetic 値を明示的に処理しなかったり、既定値を処理しなかったりしました。
                    // Only the listed position pages take Yes as a confirmation; on any other page
                    // the flag stays false and the waiting flow ends without acting.
                    case PageId.CON_POS_EDIT_PC:
                    case PageId.CON_POS_LIST:
                    case PageId.CON_POS_EDIT_MOBILE:
                    case PageId.CON_INCHING_JOG:
                        // 位置データ更新 問合せ 更新実行 意思
                        this._isExecuteDataPosition = true;
                        break;
#pragma warning restore IDE0010 // switch ステートメントの作成を終了するために、残りの artihmetic 値を明示的に処理しなかったり、既定値を処理しなかったりしました。
                    case PageId.SEL_POS_EDIT_PC:
                    case PageId.SEL_POS_LIST:
                    case PageId.SEL_POS_EDIT_MOBILE:
                    case PageId.SEL_INCHING_JOG:

                        // 位置データ更新 問合せ 更新実行 意思
                        this._isExecuteDataPosition = true;
                        break;
                }
            }
        }
        #endregion

        #region ● OnWorkingPopupNoButtonClicked ●
        /// <summary>
        /// イベント発生 Noボタン押下時
        /// </summary>
        private void OnWorkingPopupNoButtonClicked()
        {
            // 問い合わせ表示時処理
            if (this._isQuestion)
            {
                // Hands the cancel command to the waiting service, then shows the transfer as
                // suspended.
                this._answerQuestionTransfer = ResourceApplicationControl.QuestionCommandCancel;
                this.UpdateWorkStatus(true, ResourceJapanese.MessagePositionTransrateSuspend, string.Empty);
            }

            // 問い合わせではない時の処理
            else
            {
                this.CloseMenu();
            }
        }
        #endregion
    }
}
