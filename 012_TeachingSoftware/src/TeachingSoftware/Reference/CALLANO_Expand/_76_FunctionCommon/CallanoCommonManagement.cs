using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.ApplicationControlLayer;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Data._76_FunctionCommon.TypeCon;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;

namespace TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon
{
    /// <summary>
    /// IAOS利用時の各機能の共通の処理を管理するクラスの基底クラス
    /// </summary>
    public abstract class CallanoCommonManagement
    {
        /// <summary>
        /// A shared singleton resolves an ID to a controller and its IP address.
        /// </summary>
        private readonly ConnectionManager _connectionManager = ConnectionManager.Instance;

        /// <summary>
        /// 応答待受制御
        /// </summary>
        internal ApplicationControlGui ApplicationControlGui { get; }

        /// <summary>
        /// モニタ管理
        /// </summary>
        internal MonitorControl MonitorControl { get; set; }

        /// <summary>
        /// IDごとの制御情報
        /// </summary>
        protected ConcurrentDictionary<ushort, IdTargetControlData> IdTargetControlDatas { get; set; }
            = new ConcurrentDictionary<ushort, IdTargetControlData>();

        private readonly ControllerMonitorDataManager _controllerMonitorDataManager;

        /// <summary>
        /// モニタ受信完了イベント
        /// ※モニタ系の機能ごとにモニタ受信完了イベントを作る必要がある(項目は同じ物)
        /// </summary>
        public event EventHandler<MonitorEventArgs> ReceivedMonitor;

        /// <summary>
        /// モニタ受信完了時に誤入力メッセージを受信時イベント
        /// ※モニタ系の機能ごとにモニタ受信完了時に誤入力メッセージを受信時イベントを作る必要がある(同一のイベントで良い)
        /// </summary>
        public event EventHandler<ReceivedErrorMessageMonitorEventArgs> ReceivedErrorMessageMonitor;

        /// <summary>
        /// アラーム失敗情報受信時に誤入力メッセージを受信時イベント
        /// </summary>
        internal event EventHandler<ReceivedInfoAlarmFailedEventArgs> ReceivedInfoAlarmFailed;

        public CallanoCommonManagement(ApplicationControlService applicationControlService, ControllerMonitorDataManager controllerMonitorDataManager)
        {
            ApplicationControlGui = applicationControlService.ApplicationControlGui;
            // Every derived manager subscribes to the same send-completed event, so each one sees
            // the replies for all functions.
            ApplicationControlGui.CompletedSendMessage += CompletedSendMessage;
            _controllerMonitorDataManager = controllerMonitorDataManager;
        }

        /// <summary>
        /// コントローラモニタ情報を取得する
        /// </summary>
        /// <param name="idTarget">ID</param>
        /// <returns>コントローラモニタ情報</returns>
        protected ControllerMonitorData GetControllerMonitorData(ushort idTarget)
        {
            ControllerMonitorData controllerMonitorData = null;
            // Monitor data is keyed by IP address plus slave address, not by ID; an unknown ID
            // gives null.
            var infoSlave = _connectionManager.GetInfoController(idTarget);
            if (infoSlave != null)
            {
                var ipAddress = _connectionManager.GetIpAddressController(idTarget);
                controllerMonitorData = _controllerMonitorDataManager.GetControllerMonitorData(ipAddress, infoSlave.AddressSlave);
            }

            return controllerMonitorData;
        }

        /// <summary>
        /// 送信完了イベントハンドラ
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">メッセージを受信時イベント引数</param>
        private void CompletedSendMessage(object sender, RequestMessageReceivedEventArgs e)
        {
            // Replies with no target ID are ignored, as the per-ID error text could not be looked
            // up.
            if (e.IdTarget.HasValue)
            {
                // Every manager sees every reply: only one that holds control data for this ID (set by its
                // SetIdTargetControlData when it sent the request) and an error text not yet taken reports the failure.
                if (IdTargetControlDatas.TryGetValue(e.IdTarget.Value, out IdTargetControlData? controlData) && !string.IsNullOrEmpty(controlData.ErrorMessageCallProcess))
                {
                    // The text is set just before its request is sent, so the reply that comes next takes it, failed
                    // or not: a later reply (another manager's request, or one its alarm handlers send) is not
                    // reported under it.
                    string errorMessage = controlData.ErrorMessageCallProcess;
                    controlData.ErrorMessageCallProcess = string.Empty;
                    if (e.MessageResponse[0] != ResourceApplicationControl.ResponseFailed && e.MessageResponse[0] != ResourceApplicationControl.OccurErrorCommand)
                    {
                        return;
                    }
                    // Raises the alarm with the text set by the request that just failed, stamped
                    // with the local time.
                    ReceivedInfoAlarmFailed?.Invoke(this, new ReceivedInfoAlarmFailedEventArgs(e.IdTarget.Value,
                        new InformationMessageError(new RequestMessageReceivedEventArgs(e.IdTarget, e.IdFunction, e.IdSequence, e.MessageResponse)),
                        errorMessage, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), true));
                }
            }
        }

        /// <summary>
        /// モニタ受信完了時のイベントを発生させる
        /// </summary>
        /// <param name="idTarget">ID</param>
        protected void OnReceivedMonitor(ushort idTarget)
            => ReceivedMonitor?.Invoke(this, new MonitorEventArgs(idTarget));

        /// <summary>
        /// 失敗受信時のイベント取得
        /// </summary>
        /// <param name="informationMessageError">失敗情報管理クラス</param>
        /// <param name="name">応答記憶クラス</param>
        /// <param name="errorMessage">失敗時エラーメッセージ</param>
        internal void ReceivedError(InformationMessageError informationMessageError, string name, string errorMessage)
        {
            // The monitor-error event is raised before the alarm event.
            ReceivedErrorMessageMonitor?.Invoke(this, new ReceivedErrorMessageMonitorEventArgs(informationMessageError.IdTarget.Value, name));

            AlarmMessageEvent(informationMessageError, errorMessage);
        }

        /// <summary>
        /// 失敗受信時のイベント取得
        /// </summary>
        /// <param name="informationMessageError">失敗情報管理クラス</param>
        /// <param name="errorMessage">失敗時エラーメッセージ</param>
        internal void AlarmMessageEvent(InformationMessageError informationMessageError, string errorMessage)
            => ReceivedInfoAlarmFailed?.Invoke(this, new ReceivedInfoAlarmFailedEventArgs(informationMessageError.IdTarget.Value,
                informationMessageError, errorMessage, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), true));

        /// <summary>
        /// 制御に使用するスレッドのロックオブジェクトを設定
        /// </summary>
        /// <param name="idTarget">ID</param>
        protected void SetIdTargetControlData(ushort idTarget)
            => IdTargetControlDatas.GetOrAdd(idTarget, _ => new IdTargetControlData());

        /// <summary>
        /// 受信したメッセージから機能状態(処理中、モニタ中)を取得する
        /// </summary>
        /// <param name="resultMessage">受信したメッセージ</param>
        /// <param name="isExistOption">返信にオプションを含んでいるか</param>
        /// <returns>機能状態</returns>
        protected ReceivedDataCheck GetReceivedDataCheck(string[] resultMessage, bool isExistOption)
        {
            var hasCheck = false;
            ushort dataItem = 0;
            var receivedMessageSplit = new List<string>();
            var receivedMessageAnalyzed = new List<string>();
            // With an option present, every field shifts right by one; without it the layout is
            // flag, item, comma list, then the rest.
            var indexHasCheck = isExistOption ? 1 : 0;
            var indexDataItem = isExistOption ? 2 : 1;
            var indexReceivedMessageSplit = isExistOption ? 3 : 2;
            var indexReceivedMessageAnalyzed = isExistOption ? 4 : 3;

            if (resultMessage != null)
            {
                // The check flag is read without a length check, so a non-null reply must have at
                // least one field past the option.
                hasCheck = resultMessage[indexHasCheck] == ResourceApplicationControl.OptionTrue;
                // The other fields are read only when the flag is not the true option; otherwise
                // they stay zero or empty.
                if (!hasCheck)
                {
                    // Parsed as hex through GetValueHex and used with .Value, so the field must
                    // parse.
                    if (indexDataItem < resultMessage.Length)
                        dataItem = GettingDataItemConvertMessage.GetValueHex(resultMessage[indexDataItem]).Value;

                    if (indexReceivedMessageSplit < resultMessage.Length)
                        receivedMessageSplit.AddRange(resultMessage[indexReceivedMessageSplit].Split(ResourceNotLanguage.Comma));

                    if (indexReceivedMessageAnalyzed < resultMessage.Length)
                    {
                        // Everything from the fourth logical field onward is kept in order,
                        // without splitting.
                        for (var i = indexReceivedMessageAnalyzed; i < resultMessage.Length; i++)
                            receivedMessageAnalyzed.Add(resultMessage[i]);
                    }
                }
            }

            return new ReceivedDataCheck(hasCheck, dataItem, receivedMessageSplit, receivedMessageAnalyzed);
        }
    }

    /// <summary>
    /// IDごとにロックオブジェクトを持った制御情報
    /// </summary>
    public class IdTargetControlData
    {
        /// <summary>
        /// エラーメッセージ
        /// </summary>
        /// <returns>通信状況の確認ボタン押下時に失敗したとき用</returns>
        public string ErrorMessageCallProcess { get; set; } = string.Empty;

        /// <summary>
        /// 通信状況の確認ボタン押下時の解析メソッドとシーケンス番号のキー
        /// </summary>
        public AnalysisMethodKey AnalysisMethodKeyConnect { get; set; }

        /// <summary>
        /// 通信状況の確認ボタン押下時のロックオブジェクト
        /// </summary>
        public object ObjectLockConnect { get; } = new object();

        /// <summary>
        /// モニタ開始、終了のロックオブジェクト
        /// </summary>
        public object ObjectLockMonitor { get; } = new object();

        /// <summary>
        /// 「制御出力」ボタン押下時の解析メソッドとシーケンス番号のキー
        /// </summary>
        public AnalysisMethodKey AnalysisMethodKeyOperate { get; set; }

        /// <summary>
        /// 「制御出力」ボタン押下時のロックオブジェクト
        /// </summary>
        public object ObjectLockOperate { get; } = new object();

        /// <summary>
        /// 「解除」ボタン押下時の解析メソッドとシーケンス番号のキー
        /// </summary>
        public AnalysisMethodKey AnalysisMethodKeyClear { get; set; }

        /// <summary>
        /// 「解除」ボタン押下時のロックオブジェクト
        /// </summary>
        public object ObjectLockClear { get; } = new object();

        /// <summary>
        /// 「モニタ取得」ボタン押下時の解析メソッドとシーケンス番号のキー
        /// </summary>
        public AnalysisMethodKey AnalysisMethodKeyGet { get; set; }

        /// <summary>
        /// 「モニタ取得」ボタン押下時のロックオブジェクト
        /// </summary>
        public object ObjectLockGet { get; } = new object();

        /// <summary>
        /// 「パラメータ設定」ボタン押下時の解析メソッドとシーケンス番号のキー
        /// </summary>
        public AnalysisMethodKey AnalysisMethodKeySet { get; set; }

        /// <summary>
        /// 「パラメータ設定」ボタン押下時のロックオブジェクト
        /// </summary>
        public object ObjectLockSet { get; } = new object();

        /// <summary>
        /// 「機構情報リセット」ボタン押下時の解析メソッドとシーケンス番号のキー
        /// </summary>
        public AnalysisMethodKey AnalysisMethodKeyReset { get; set; }

        /// <summary>
        /// 「機構情報リセット」ボタン押下時のロックオブジェクト
        /// </summary>
        public object ObjectLockReset { get; } = new object();

        /// <summary>
        /// 「データ転送」ボタン押下時の解析メソッドとシーケンス番号のキー
        /// </summary>
        public AnalysisMethodKey AnalysisMethodKeyTransfer { get; set; }

        /// <summary>
        /// データ転送時のロックオブジェクト
        /// </summary>
        public object ObjectLockTransfer { get; } = new object();
    }
}
