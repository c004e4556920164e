using System.Threading.Tasks;
using System.Linq;
using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using SelControllerLibrary.Ctrl.IO;
using SelControllerLibrary.EventArges;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
namespace SelControllerLibrary.Ctrl.Function
{
    /// <summary>
    /// 監視系のファンクションのインスタンスを生成します。
    /// </summary>
    internal class FunctionMonitor : FunctionBase<TaskMonitorRelated>, FunctionIF.IFunctionMonitor
    {
        #region イベント
        /// <summary>
        /// コントローラーへの監視系コマンド送信の結果通知を行うイベントです。
        /// </summary>
        public event EventHandler<NameCmd> Notice_ControllerMonitorRelatedResult;

        /// <summary>
        /// 通信タスク中にエラーが発生した際に発行されるイベントです。
        /// </summary>
        public event EventHandler<OccurredTaskErrorEventArgs<TaskMonitorRelated>> Occurred_TaskError;
        #endregion

        #region 定数
        /// <summary>
        /// エラー文-接続確立中にコマンド送信に失敗しました。
        /// </summary>
        private const string MSG_ERROR_FAILURE_SEND_COMMAND = "接続確立中にコマンド送信に失敗しました。";
        #endregion

        #region パラメータなしデータ
        /// <summary>
        /// パラメータなし送信データのダミー格納変数
        /// </summary>
        private readonly object DUMMY_PARAM_DATA = new object();
        #endregion

        #region 外部操作手段
        /// <summary>
        /// 監視フラグ
        /// </summary>
        private bool _canMonitor = true;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// ファンクションクラスを生成します。
        /// </summary>
        /// <param name="ioCommunication">通信系のインスタンス</param>
        /// <param name="infoSelCtrl">制御対象となるコントローラの情報</param>
        public FunctionMonitor(IOCommunication ioCommunication, InfoCtrl infoSelCtrl) : base(ioCommunication, infoSelCtrl)
        {
            //IOCommunicationからのイベントを登録
            ioCommunication.Noticed_TimeoutWaitRes += Noticed_TimeoutWaitRes;               //応答タイムアウトを監視
            // These subscriptions are never removed in the code shown, so the communication object
            // keeps this instance reachable for as long as it lives.
            ioCommunication.Occurred_Exception += Occurred_Exception;                       //Exception発生を監視

        }
        #endregion

        #region メソッド

        #region イベント登録
        /// <summary>
        /// コントローラーへの監視系コマンド送信の結果通知を行うイベントを登録します。
        /// </summary>
        /// <param name="eventMethod">登録イベント</param>
        public void RegistEventControllerMonitorRelatedResult(EventHandler<NameCmd> eventMethod)
        {
            this.Notice_ControllerMonitorRelatedResult += eventMethod;
        }

        /// <summary>
        /// コントローラーへの監視系コマンド送信の結果通知を行うイベントを削除します。
        /// </summary>
        /// <param name="eventMethod">削除イベント</param>
        public void RejectEventControllerMonitorRelatedResult(EventHandler<NameCmd> eventMethod)
        {
            this.Notice_ControllerMonitorRelatedResult -= eventMethod;
        }

        /// <summary>
        /// 通信タスク中のエラー発生を通知するイベントを登録します。
        /// </summary>
        /// <param name="eventMethod">登録イベント</param>
        public void RegistEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskMonitorRelated>> eventMethod)
        {
            this.Occurred_TaskError += eventMethod;
        }

        /// <summary>
        /// 通信タスク中のエラー発生を通知するイベントを削除します。
        /// </summary>
        /// <param name="eventMethod">削除イベント</param>
        public void RejectEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskMonitorRelated>> eventMethod)
        {
            this.Occurred_TaskError -= eventMethod;
        }
        #endregion

        #region 監視系コマンド送信処理:コントローラ情報
        /// <summary>
        /// 任意指定位置(idTskInqTop 番号～idTskInqTop＋qntTskInq-1 番号)のプログラム番号と実行状態を照会
        /// </summary>
        /// <param name="idTskTopInq">任意指定位置</param>
        /// <param name="qntTskInq">照会個数</param>
        /// <returns>直前のコマンドとの送信競合エラー(TRUE:成功, FALSE:失敗)</returns>
        public async Task<bool> GetTaskStatus(byte idTskTopInq, byte qntTskInq)
        {
            //フラグを修正
            this.ExecutingTask = TaskMonitorRelated.LoadData;                             //タスクフラグを修正

            //処理を実行
            bool status = false;
            // A send is skipped when no controller information is known yet or monitoring is
            // disabled. In that case the method returns false exactly as for a send conflict, and
            // the caller cannot tell the two apart.
            if (this.m_infoSelCtrl.InfoControllerCom != null && this._canMonitor)
            {
                // SendCmd runs synchronously and the method never awaits, so the returned task is
                // already complete. A true result means only that the command was handed off; the
                // data arrives later through Received_Command.
                status = this.m_ioCommunication.SendCmd(idTskTopInq, qntTskInq, this.m_infoSelCtrl.InfoControllerCom.TypeController,
                                                        true, IDFunction.MonitorRelated, NameCmd.InqStatTsk);
            }

            //送信に失敗した場合は実行フラグをリセット
            if (status == false)
            {
                // ExecutingTask is set to LoadData before the send attempt and set back here, so a
                // failed send leaves no task marked as running.
                this.ExecutingTask = TaskMonitorRelated.Idle;
            }
            return status;
        }

        /// <summary>
        /// 同時アドレス動作設定一覧を照会(2013年11月以降のファームにて対応)
        /// </summary>
        /// <param name="idTskInqTop">任意指定位置</param>
        /// <param name="qntTskInq">照会個数</param>
        /// <returns>直前のコマンドとの送信競合エラー(TRUE:成功, FALSE:失敗)</returns>
        public async Task<bool> GetPtnSpecGrpAxis(byte idTskInqTop, byte qntTskInq)
        {
            //フラグを修正
            this.ExecutingTask = TaskMonitorRelated.LoadData;                             //タスクフラグを修正

            //処理を実行
            bool status = false;
            if (this.m_infoSelCtrl.InfoControllerCom != null && this._canMonitor)
            {
                status = this.m_ioCommunication.SendCmd(idTskInqTop, qntTskInq, this.m_infoSelCtrl.InfoControllerCom.TypeController,
                                                        true, IDFunction.MonitorRelated, NameCmd.InqPtnSpecGrpAxis);

            }

            //送信に失敗した場合は実行フラグをリセット
            if (status == false)
            {
                this.ExecutingTask = TaskMonitorRelated.Idle;
            }
            return status;
        }

        /// <summary>
        /// 汎用入出力情報を照会(物理ポート)
        /// </summary>
        /// <param name="idTskInqTop">情報を取得する汎用入出力ポートが管理する8点分のデータブロックのうち、先頭データブロックの番号</param>
        /// <param name="qntTskInq">照会個数</param>
        /// <param name="pNoPortNextTop">状態が反映されるローカル入出力部I/Oポート番号</param>
        /// <param name="cmd">コマンド名(すべてはユーザーが指定)</param>
        /// <returns>直前のコマンドとの送信競合エラー(TRUE:成功, FALSE:失敗)</returns>
        public async Task<bool> GetPorts(short idTskInqTop, short qntTskInq, short pNoPortNextTop, NameCmd cmd)
        {
            //フラグを修正
            this.ExecutingTask = TaskMonitorRelated.LoadData;                             //タスクフラグを修正

            //処理を実行
            bool status = false;
            // The order of the elements is the order sent. pNoPortNextTop comes first, before
            // idTskInqTop and qntTskInq, even though it is the last parameter.
            short[] sendData = new short[] { pNoPortNextTop,
                                             idTskInqTop,
                                             qntTskInq
                                           };
            if (this.m_infoSelCtrl.InfoControllerCom != null && this._canMonitor)
            {
                // For ports the values go in the first argument, and the placeholder object fills
                // the second one, which this command does not use.
                status = this.m_ioCommunication.SendCmd(sendData, this.DUMMY_PARAM_DATA, this.m_infoSelCtrl.InfoControllerCom.TypeController,
                                                        true, IDFunction.MonitorRelated, cmd);

            }

            //送信に失敗した場合は実行フラグをリセット
            if (status == false)
            {
                this.ExecutingTask = TaskMonitorRelated.Idle;
            }
            return status;
        }

        /// <summary>
        /// 任意指定位置(noFlgInqTop 番号～noFlgInqTop＋qntFlgInq-1 番号)のフラグ情報を照会
        /// </summary>
        /// <param name="noPrgInq">対象フラグが含まれるプログラム番号</param>
        /// <param name="noFlgInqTop">任意指定位置</param>
        /// <param name="qntFlgInq">照会個数</param>
        /// <returns>直前のコマンドとの送信競合エラー(TRUE:成功, FALSE:失敗)</returns>
        public async Task<bool> GetFlags(short noPrgInq, short noFlgInqTop, short qntFlgInq)
        {
            //フラグを修正
            this.ExecutingTask = TaskMonitorRelated.LoadData;                             //タスクフラグを修正

            //処理を実行
            bool status = false;
            // The program number is passed as its own argument, separate from the flag range
            // array.
            short[] sendData = new short[] { noFlgInqTop, qntFlgInq };
            if (this.m_infoSelCtrl.InfoControllerCom != null && this._canMonitor)
            {
                status = this.m_ioCommunication.SendCmd(noPrgInq, sendData, this.m_infoSelCtrl.InfoControllerCom.TypeController,
                                                        true, IDFunction.MonitorRelated, NameCmd.InqFlg);
            }



            //送信に失敗した場合は実行フラグをリセット
            if (status == false)
            {
                this.ExecutingTask = TaskMonitorRelated.Idle;
            }
            return status;
        }

        /// <summary>
        /// 整数型変数の情報を照会
        /// </summary>
        /// <param name="noVarNextTop">照会した位置の次の変数番号を特定します。</param>
        /// <param name="noPrgInq">照会対象プログラム番号
        /// ※ コントローラーの型番、ファームのバージョンによって対象変数が異なるので、必ず指定して下さい。</param>
        /// <param name="noVarInqTop">照会する変数の先頭番号を示す変数番号</param>
        /// <param name="qntVarInq">取得する変数の個数</param>
        /// <returns>直前のコマンドとの送信競合エラー(TRUE:成功, FALSE:失敗)</returns>
        public async Task<bool> GetIntegerVariables(short noVarNextTop, short noPrgInq, short noVarInqTop, short qntVarInq)
        {
            //フラグを修正
            this.ExecutingTask = TaskMonitorRelated.LoadData;                             //タスクフラグを修正

            //処理を実行
            bool status = false;
            // The sent order is noVarNextTop, noPrgInq, noVarInqTop, qntVarInq. The integer and
            // real variable queries use the same layout.
            short[] sendData = new short[] { noVarNextTop, noPrgInq, noVarInqTop, qntVarInq };
            if (this.m_infoSelCtrl.InfoControllerCom != null && this._canMonitor)
            {
                status = this.m_ioCommunication.SendCmd(sendData, this.DUMMY_PARAM_DATA, this.m_infoSelCtrl.InfoControllerCom.TypeController,
                                                        true, IDFunction.MonitorRelated, NameCmd.InqVarItg);
            }

            //送信に失敗した場合は実行フラグをリセット
            if (status == false)
            {
                this.ExecutingTask = TaskMonitorRelated.Idle;
            }
            return status;
        }

        /// <summary>
        /// 実数型変数の情報を照会
        /// </summary>
        /// <param name="noVarNextTop">照会した位置の次の変数番号を特定します。</param>
        /// <param name="noPrgInq">照会対象プログラム番号
        /// ※ コントローラーの型番、ファームのバージョンによって対象変数が異なるので、必ず指定して下さい。</param>
        /// <param name="noVarInqTop">照会する変数の先頭番号を示す変数番号</param>
        /// <param name="qntVarInq">取得する変数の個数</param>
        /// <returns>直前のコマンドとの送信競合エラー(TRUE:成功, FALSE:失敗)</returns>
        public async Task<bool> GetRealNumberVariables(short noVarNextTop, short noPrgInq, short noVarInqTop, short qntVarInq)
        {
            //フラグを修正
            this.ExecutingTask = TaskMonitorRelated.LoadData;                             //タスクフラグを修正

            //処理を実行
            bool status = false;
            short[] sendData = new short[] { noVarNextTop, noPrgInq, noVarInqTop, qntVarInq };
            if (this.m_infoSelCtrl.InfoControllerCom != null && this._canMonitor)
            {
                status = this.m_ioCommunication.SendCmd(sendData, this.DUMMY_PARAM_DATA, this.m_infoSelCtrl.InfoControllerCom.TypeController,
                                                        true, IDFunction.MonitorRelated, NameCmd.InqVarReal);
            }

            //送信に失敗した場合は実行フラグをリセット
            if (status == false)
            {
                this.ExecutingTask = TaskMonitorRelated.Idle;
            }
            return status;
        }

        /// <summary>
        /// 文字列型変数の情報を照会
        /// </summary>
        /// <param name="noVarNextTop">照会した位置の次の変数番号を特定します。</param>
        /// <param name="noPrgInq">照会対象プログラム番号
        /// ※ コントローラーの型番、ファームのバージョンによって対象変数が異なるので、必ず指定して下さい。</param>
        /// <param name="noVarInqTop">照会する変数の先頭番号を示す変数番号</param>
        /// <param name="qntVarInq">取得する変数の個数</param>
        /// <returns>直前のコマンドとの送信競合エラー(TRUE:成功, FALSE:失敗)</returns>
        public async Task<bool> GetStringVariables(long noVarNextTop, short noPrgInq, long noVarInqTop, long qntVarInq)
        {
            //フラグを修正
            this.ExecutingTask = TaskMonitorRelated.LoadData;                             //タスクフラグを修正

            //処理を実行
            bool status = false;
            // Unlike the integer and real queries, the string query keeps the program number out
            // of the array and passes it as the second argument. The array also holds long values.
            long[] sendData = new long[] { noVarNextTop, noVarInqTop, qntVarInq };
            if (this.m_infoSelCtrl.InfoControllerCom != null && this._canMonitor)
            {
                status = this.m_ioCommunication.SendCmd(sendData, noPrgInq, this.m_infoSelCtrl.InfoControllerCom.TypeController,
                                                        true, IDFunction.MonitorRelated, NameCmd.InqVarStr);
            }

            //送信に失敗した場合は実行フラグをリセット
            if (status == false)
            {
                this.ExecutingTask = TaskMonitorRelated.Idle;
            }
            return status;
        }

        /// <summary>
        /// サーボ付加データの照会
        /// </summary>
        /// <param name="uintInqSrvAddDatParams">指令値種類ビットパターンInteger型</param>
        /// <param name="byteInqSrvAddDatParams">指令値種類Byte型</param>
        /// <returns>直前のコマンドとの送信競合エラー(TRUE:成功, FALSE:失敗)</returns>
        public async Task<bool> GetServoAdditionalData(uint uintInqSrvAddDatParams, byte[] byteInqSrvAddDatParams)
        {
            //フラグを修正
            this.ExecutingTask = TaskMonitorRelated.LoadData;                             //タスクフラグを修正

            //処理を実行
            bool status = false;
            if (this.m_infoSelCtrl.InfoControllerCom != null && this._canMonitor)
            {
                // The bit-pattern value and the byte array are passed as given. A null array is
                // handed on unchecked.
                status = this.m_ioCommunication.SendCmd(uintInqSrvAddDatParams, byteInqSrvAddDatParams, this.m_infoSelCtrl.InfoControllerCom.TypeController,
                                                     true, IDFunction.MonitorRelated, NameCmd.InqSrvAddDatSobal);
            }

            //送信に失敗した場合は実行フラグをリセット
            if (status == false)
            {
                this.ExecutingTask = TaskMonitorRelated.Idle;
            }
            return status;
        }

        /// <summary>
        /// 動力ユニット監視情報の照会
        /// </summary>
        /// <param name="noUnitTopInq">照会対象の先頭位置を示す動力ユニット番号</param>
        /// <param name="qntUnitInq">照会個数</param>
        /// <returns>直前のコマンドとの送信競合エラー(TRUE:成功, FALSE:失敗)</returns>
        public async Task<bool> GetPowerUnitMonitorData(byte noUnitTopInq, byte qntUnitInq)
        {
            //フラグを修正
            this.ExecutingTask = TaskMonitorRelated.LoadData;                             //タスクフラグを修正

            //処理を実行
            bool status = false;
            if (this.m_infoSelCtrl.InfoControllerCom != null && _canMonitor)
            {
                status = this.m_ioCommunication.SendCmd(noUnitTopInq, qntUnitInq, this.m_infoSelCtrl.InfoControllerCom.TypeController,
                                                        true, IDFunction.MonitorRelated, NameCmd.InqDatMonitPwrUnit);
            }

            //送信に失敗した場合は実行フラグをリセット
            if (status == false)
            {
                this.ExecutingTask = TaskMonitorRelated.Idle;
            }
            return status;
        }
        #endregion

        #region 監視の制御
        /// <summary>
        /// タスクを監視しないように設定する
        /// </summary>
        public void SetDisableMonitor()
        {
            // Disabling does not cancel a command already in flight. It only makes later Get calls
            // return false without sending.
            this._canMonitor = false;
        }

        /// <summary>
        /// タスクを監視するように設定する
        /// </summary>
        public void SetEnableMonitor()
        {
            this._canMonitor = true;
        }
        #endregion

        #region イベントハンドラ関連
        /// <summary>
        /// Exceptionの発生
        /// </summary>
        /// <param name="sender">実行参照</param>
        /// <param name="e">イベントデータ</param>
        private void Occurred_Exception(object sender, ExceptionOccurredEventArgs e)
        {
            // Only a running task is reported, so an exception while Idle raises nothing. The task
            // is captured and reset before the event is raised, which lets a handler start a new
            // query right away.
            if (this.ExecutingTask != TaskMonitorRelated.Idle)
            {
                TaskMonitorRelated task = this.ExecutingTask;
                this.ExecutingTask = TaskMonitorRelated.Idle;
                Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskMonitorRelated>(IDFunction.MonitorRelated, task, "コントローラーとの通信中に異常が発生しました。"));

            }
        }

        /// <summary>
        /// 一定時間受信しなかった場合の処理
        /// </summary>
        /// <param name="sender">実行参照</param>
        /// <param name="e">イベントデータ</param>
        private void Noticed_TimeoutWaitRes(object sender, NoticedTimeoutWaitResEventArgs e)
        {
            // The timeout is handled only when it belongs to a monitoring command. Timeouts raised
            // by other functions sharing the same IOCommunication are left to those functions.
            if ((e.InfoSendCmd.FunctionID == IDFunction.MonitorRelated) &&
                (this.ExecutingTask != TaskMonitorRelated.Idle))
            { //タスクがアイドル時以外
                // The state is reset before the event is raised, in the same order as the
                // exception handler.
                TaskMonitorRelated task = this.ExecutingTask;
                this.ExecutingTask = TaskMonitorRelated.Idle;
                Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskMonitorRelated>(IDFunction.MonitorRelated, task, "一定時間コントローラーから応答がありませんでした。"));
            }
        }
        #endregion

        #region 通信制御系
        /// <summary>
        /// コマンド受信完了
        /// </summary>
        /// <param name="sender">実行参照</param>
        /// <param name="e">イベントデータ</param>
        protected override void Received_Command(object sender, ReceivedCommandEventArgs e)
        {
            // Replies tagged for another function are ignored here. A null InfoReceivedCmd does
            // not return early, so a failed parse is reported on the next branch. Replies are also
            // dropped while InfoControllerCom is null, and then ExecutingTask keeps its current
            // value.
            if ((e.InfoReceivedCmd != null && e.InfoReceivedCmd.FunctionID != IDFunction.MonitorRelated) || this.m_infoSelCtrl.InfoControllerCom == null)
            { //想定外のファンクションから受信した場合は処理無し
                return;
            }

            // The task is read before any reset so the error events carry the task that was
            // running, not Idle.
            TaskMonitorRelated task = this.ExecutingTask;
            if (e.InfoReceivedCmd == null)
            { //受信データ無し=解析失敗と判定
                // A parse failure is reported only while a task is running. A reply that arrives
                // after a timeout or exception has already reset the state raises no second error.
                if (this.ExecutingTask != TaskMonitorRelated.Idle)
                {
                    this.ExecutingTask = TaskMonitorRelated.Idle;
                    this.Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskMonitorRelated>(IDFunction.MonitorRelated, task, "受信データの解析に失敗しました。"));
                }
                return;
            }
            else if (e.ErrorMsg != string.Empty)
            {
                // A reply carrying an error message resets the task and reports it even when
                // ExecutingTask is already Idle, so a late error reply still raises
                // Occurred_TaskError.
                this.ExecutingTask = TaskMonitorRelated.Idle;
                this.Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskMonitorRelated>(e.InfoReceivedCmd.FunctionID, task, e.ErrorMsg));
                return;
            }
            try
            {

                //データ照会中の場合、受信データを処理する
                if (this.ExecutingTask == TaskMonitorRelated.LoadData)
                {
                    // ExecutingTask is not set back to Idle after a successful reply. It stays
                    // LoadData until the next send fails or an error path resets it.
                    this.ProcessReceivedCommandInqMonitor(e.InfoReceivedCmd);
                }

            }
            catch
            {
                // Any exception from the casts or the storing below ends up here, including an
                // InvalidCastException when RecvData does not match the command's expected type.
                // The task is not reset on this path, and the message used is the send-failure
                // text.
                this.Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<TaskMonitorRelated>(e.InfoReceivedCmd.FunctionID, task, MSG_ERROR_FAILURE_SEND_COMMAND));
            }
        }

        /// <summary>
        /// コマンド受信後の処理 -> 監視系コマンドの返答結果処理
        /// </summary>
        /// <param name="info">受信データ</param>
        private void ProcessReceivedCommandInqMonitor(InfoRecvCmd info)
        {
            // Invalid stays as the result for any command not listed below. Such replies are still
            // reported, but with Invalid and without storing anything.
            NameCmd cmd = NameCmd.Invalid;                      //初期値は無効コマンド

            //データが異常な場合は終了
            if (this.m_infoSelCtrl == null ||
                this.m_infoSelCtrl.InfoControllerCom == null)
            {
                // Subscribers receive Invalid when the controller model is missing, so every
                // processed reply raises exactly one result event.
                this.Notice_ControllerMonitorRelatedResult?.Invoke(this, cmd);
                return;
            }

            //コマンドに合わせてデータ格納処理を変更
            switch (info.CmdName)
            {
                //管理情報
                case NameCmd.InqStatInfoMntCmn:                 //コントローラ状態1を照会

                    // A null RecvData becomes a null error status here and does not throw.
                    this.m_infoSelCtrl.InfoControllerCom.CmnMntInfStatus = new CmnMntInfStatus { MaintenanceInfoFRAMDataErrorStatus = (Nullable<int>)info.RecvData };
                    cmd = NameCmd.InqStatInfoMntCmn;
                    break;
                case NameCmd.InqInfoMntCtl:                     //プロダクト情報を照会

                    this.m_infoSelCtrl.InfoControllerCom.ControllerMaintenanceInfo = (ControllerMaintenanceInfo)info.RecvData;
                    cmd = NameCmd.InqInfoMntCtl;
                    break;

                //監視系コマンド
                case NameCmd.InqSrvAddDatSobal:                 //サーボ付加データを照会

                    //データを仮置き(ディレベリエラー回避)
                    List<KeyValuePair<byte, Dictionary<int, ServoAdditionalData>>> dummyListData = new List<KeyValuePair<byte, Dictionary<int, ServoAdditionalData>>>()
                    {
                        (KeyValuePair<byte, Dictionary<int, ServoAdditionalData>>)info.RecvData
                    };
                    //ディクショナリに格納
                    this.m_infoSelCtrl.InfoControllerCom.ServoAdditionalDataDict = dummyListData.ToDictionary(item => item.Key, item => item.Value);

                    cmd = NameCmd.InqSrvAddDatSobal;
                    break;
                case NameCmd.InqDatMonitPwrUnit:                //動力ユニット監視情報を照会

                    //データを仮置き(ディレベリエラー回避)
                    List<KeyValuePair<int, List<InfoPowerUnit>>> dummyListData2 = new List<KeyValuePair<int, List<InfoPowerUnit>>>()
                    {
                        (KeyValuePair<int, List<InfoPowerUnit>>)info.RecvData
                    };
                    //ディクショナリに格納
                    this.m_infoSelCtrl.InfoControllerCom.InfoPowerUnitDict = dummyListData2.ToDictionary(item => item.Key, item => item.Value);                    
                    cmd = NameCmd.InqDatMonitPwrUnit;
                    break;

                //親系コマンド
                case NameCmd.InqPhysicalPort:                   //物理ポートを照会

                    // Physical and expansion port replies write the same property, so whichever
                    // reply arrives last overwrites the other.
                    this.m_infoSelCtrl.InfoControllerCom.InfoPortDict = (InfoPorts)info.RecvData;
                    cmd = NameCmd.InqPhysicalPort;
                    break;
                case NameCmd.InqExpansionPort:                  //拡張ポートを照会

                    this.m_infoSelCtrl.InfoControllerCom.InfoPortDict = (InfoPorts)info.RecvData;
                    cmd = NameCmd.InqExpansionPort;
                    break;

                //フラグ系を照会
                case NameCmd.InqFlg:                            //フラグ状態を照会

                    this.m_infoSelCtrl.InfoControllerCom.InfoFlagDict = (InfoFlags)info.RecvData;
                    cmd = NameCmd.InqFlg;
                    break;

                //変数
                case NameCmd.InqVarItg:                         //整数型変数の情報を照会

                    this.m_infoSelCtrl.InfoControllerCom.InfoVariablesInteger = (InfoVariablesInteger)info.RecvData;
                    cmd = NameCmd.InqVarItg;
                    break;
                case NameCmd.InqVarReal:                        //実数型変数の情報を照会

                    this.m_infoSelCtrl.InfoControllerCom.InfoVariablesRealNum = (InfoVariablesRealNum)info.RecvData;
                    cmd = NameCmd.InqVarReal;
                    break;
                case NameCmd.InqVarStr:                         //文字列型変数の情報を照会

                    this.m_infoSelCtrl.InfoControllerCom.InfoVariablesString = (InfoVariablesString)info.RecvData;
                    cmd = NameCmd.InqVarStr;
                    break;
                case NameCmd.InqStatTsk:                        //プログラムのタスク状態を照会
                    // The task-status dictionary is replaced, not merged, so only the range from
                    // the latest query is kept.
                    this.m_infoSelCtrl.InfoControllerCom.InfoTaskStatus = (Dictionary<int, InfoTaskStatus>)info.RecvData;
                    cmd = NameCmd.InqStatTsk;
                    break;
                case NameCmd.InqPtnSpecGrpAxis:                 //同時アドレス動作設定一覧を照会
                    this.m_infoSelCtrl.InfoControllerCom.InfoSpecGrpAxis = (Dictionary<int, int>)info.RecvData;
                    cmd = NameCmd.InqPtnSpecGrpAxis;
                    break;
            }

            //イベント発行
            this.Notice_ControllerMonitorRelatedResult?.Invoke(this, cmd);
        }
        #endregion
        #endregion
    }
}
