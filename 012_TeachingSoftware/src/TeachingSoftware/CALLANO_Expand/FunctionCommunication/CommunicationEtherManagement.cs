using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using TeachingSoftware.Data._40_FunctionCommunication;
using TeachingSoftware.Data._40_FunctionCommunication.EventArgs;
using TeachingSoftware.Data._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Properties;
using TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;

namespace TeachingSoftware.CALLANO_Expand.FunctionCommunication
{
    /// <summary>
    /// 通信・イーサー管理
    /// </summary>
    public class CommunicationEtherManagement : CallanoCommonManagement
    {
        /// <summary>
        /// 接続情報
        /// </summary>
        InfoConnecting _infoConnecting;

        /// <summary>
        /// 接続質問受付フラグ
        /// </summary>
        bool _canReceivedQuestion;

        /// <summary>
        /// 接続結果受信イベント
        /// </summary>
        public event EventHandler<ReceivedResultConnectionEventArgs> ReceivedResultConnecting;

        /// <summary>
        /// 接続済み受信イベント
        /// </summary>
        public event EventHandler<EventArgs> ReceivedResultConnected;

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationEtherManagement"/> class.
        /// </summary>
        /// <param name="applicationControlService">Applicationコントロールサービス</param>
        /// <param name="controllerMonitorDataManager">コントローラーモニターデータマネージャー</param>
        public CommunicationEtherManagement(ApplicationControlService applicationControlService, ControllerMonitorDataManager controllerMonitorDataManager)
            : base(applicationControlService, controllerMonitorDataManager)
        {

        }

        /// <summary>
        /// 接続処理
        /// </summary>
        /// <param name="idTarget">識別ID</param>
        /// <param name="ipAddressController">コントローラーIPアドレス</param>
        /// <param name="listAddressSlave">スレーブアドレスリスト</param>
        /// <param name="canReceivedQuestion">接続質問受付可否フラグ</param>
        /// <returns>処理結果</returns>
        public bool Connect(ushort idTarget, string ipAddressController, List<byte> listAddressSlave, bool canReceivedQuestion)
        {
            // 対象の制御データをセットする
            SetIdTargetControlData(idTarget);

            // エラーメッセージを設定
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedConnectConnectionRoute;

            // 返却値
            bool response = true;

            // Connect and SuspendConnecting hold the same per-target lock, so a connect and a
            // suspend for one target never interleave. The lock is re-entrant, so the Disconnect
            // and DisconnectRoute calls made inside SuspendConnecting do not deadlock.
            lock (this.IdTargetControlDatas[idTarget].ObjectLockConnect)
            {
                // IPアドレスのチェック
                IPAddress ipValue;
                // A bad IP address returns false before any analysis method is registered or
                // request sent, so there is nothing to undo. The error message set above is left
                // in place.
                if (!IPAddress.TryParse(ipAddressController, out ipValue))
                {
                    response = false;
                    return response;
                }

                // 解析メソッドキーを作成する
                this.IdTargetControlDatas[idTarget].AnalysisMethodKeyConnect = new AnalysisMethodKey(this.ApplicationControlGui.GetIdSequence(), idTarget);

                // 解析メソッドをセットする
                this.ApplicationControlGui.AddAnalysisMethod(
                    this.IdTargetControlDatas[idTarget].AnalysisMethodKeyConnect,
                    this.ExchangeMessageConnect,
                    this.ExchangeMessageError,
                    this.ExchangeQuestionMessage);

                // アドレス一覧をマージ
                List<string> listAddress = new List<string>();
                // Addresses use the Hexa2 format, the same format used by Disconnect and
                // ExchangeMessageError. The callbacks parse it back in base 16.
                foreach (byte adr in listAddressSlave)
                {
                    listAddress.Add(adr.ToString(ResourceNotLanguage.Hexa2));
                }
                // Request parameters are, in order: the communication type, the controller IP and
                // the comma-joined slave addresses. EtherNet.ToString().ToLower() gives
                // "ethernet". An empty slave list sends an empty third parameter.
                string[] paramMachine = { TypeCommunication.EtherNet.ToString().ToLower(), ipAddressController, string.Join(ResourceNotLanguage.Comma, listAddress) };
                Console.WriteLine(string.Join(ResourceNotLanguage.HalfSpace, "connect", "connection", "route", string.Join(ResourceNotLanguage.HalfSpace, paramMachine)));

                // 接続の通信を処理する
                string[] responseMessage = this.ApplicationControlGui.SendRequestMessage(CommunicationControl.MessageConnectConnectionRoute, idTarget, this.IdTargetControlDatas[idTarget].AnalysisMethodKeyConnect.IdSequence, paramMachine);

                // レスポンスを判定する
                string[] messageResult = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(responseMessage,
                    ResourceApplicationControl.ResponseProcessing,
                    ResourceApplicationControl.TargetConnection,
                    ResourceApplicationControl.TypeDataRoute);

                Console.WriteLine(string.Join(" ", responseMessage));

                // The controller rejected the request, so the analysis method registered above is
                // taken back. The question flag and _infoConnecting keep whatever values they had
                // before this call.
                if (messageResult == null)
                {
                    // 解析メソッドの削除
                    this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[idTarget].AnalysisMethodKeyConnect);

                    // A null key is what DisconnectRoute, Disconnect and
                    // ProcessConnectedConnectionRoute test before removing it, so it is never
                    // removed twice.
                    this.IdTargetControlDatas[idTarget].AnalysisMethodKeyConnect = null;

                    response = false;
                }
                else
                {
                    // 質問可能フラグを設定する
                    this._canReceivedQuestion = canReceivedQuestion;

                    // 接続情報を更新する
                    this._infoConnecting = new InfoConnecting(ipAddressController, listAddressSlave);
                }
            }
            // True only means the controller accepted the request. Per-slave results arrive later
            // through ExchangeMessageConnect and are raised as ReceivedResultConnecting.
            return response;
        }

        /// <summary>
        /// 切断
        /// </summary>
        /// <param name="idTargetRoute">識別ID（ルート一覧）</param>
        /// <returns>処理結果</returns>
        public bool DisconnectRoute(ushort idTargetRoute)
        {
            // 対象の制御データをセットする
            SetIdTargetControlData(idTargetRoute);

            // The analysis method is removed only if a connect is still registered. The disconnect
            // request is sent either way.
            if (this.IdTargetControlDatas[idTargetRoute].AnalysisMethodKeyConnect != null)
            {
                // 接続情報をクリアする
                this._infoConnecting = null;


                // 解析メソッドの削除
                this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[idTargetRoute].AnalysisMethodKeyConnect);

                this.IdTargetControlDatas[idTargetRoute].AnalysisMethodKeyConnect = null;
            }
            // 処理を停止する
            string[] responseMessage = this.ApplicationControlGui.SendRequestMessage(CommunicationControl.MessageDisconnectConnectionRoute, idTargetRoute, this.ApplicationControlGui.GetIdSequence(), null);

            // レスポンスを判定する
            string[] messageResult = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(responseMessage,
                ResourceApplicationControl.ResponseDisconnected,
                ResourceApplicationControl.ResponseConnection,
                ResourceApplicationControl.ResponseRoute);

            // True only when the reply matches disconnected/connection/route.
            return messageResult != null;
        }

        /// <summary>
        /// 切断
        /// </summary>
        /// <param name="idTarget">識別ID</param>
        /// <param name="addressSlave">スレーブアドレス</param>
        /// <returns>処理結果</returns>
        public bool Disconnect(ushort idTarget, byte addressSlave)
        {
            // 対象の制御データをセットする
            SetIdTargetControlData(idTarget);

            // エラーメッセージを設定
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = string.Format(ResourceJapanese.MessageFailedDisconnectConnectionSlaveAddress, addressSlave);

            // After removal, late connect replies no longer reach this instance's handlers.
            if (this.IdTargetControlDatas[idTarget].AnalysisMethodKeyConnect != null)
            {
                // 解析メソッドの削除
                this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[idTarget].AnalysisMethodKeyConnect);

                this.IdTargetControlDatas[idTarget].AnalysisMethodKeyConnect = null;
            }



            // 返却値
            bool response = true;

            // 処理を停止する
            string[] responseMessage = this.ApplicationControlGui.SendRequestMessage(CommunicationControl.MessageDisconnectConnectionMachine, idTarget, this.ApplicationControlGui.GetIdSequence(), new string[] { addressSlave.ToString(ResourceNotLanguage.Hexa2) });

            // レスポンスを判定する
            string[] messageResult = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(responseMessage,
                ResourceApplicationControl.ResponseDisconnected,
                ResourceApplicationControl.ResponseConnection,
                ResourceApplicationControl.ResponseMachine);

            Console.WriteLine(string.Join(" ", responseMessage));

            // _infoConnecting is cleared below whether or not the controller confirmed the
            // disconnect.
            if (messageResult == null)
            {
                response = false;
            }

            // 接続情報をクリアする
            this._infoConnecting = null;


            return response;
        }

        /// <summary>
        /// 解析メソッド(接続)削除
        /// </summary>
        public void RemoveAnalysisMethodConnection()
        {
            // Removal here is by target ID, for every target that has control data.
            foreach (ushort idTarget in this.IdTargetControlDatas.Keys)
            {
                this.ApplicationControlGui.RemoveAnalysisMethod(idTarget);
            }
        }
        /// <summary>
        /// 接続中断
        /// </summary>
        /// <param name="idTarget">識別ID</param>
        /// <param name="listAddressSlave">スレーブアドレスリスト</param>
        public void SuspendConnecting(ushort idTarget, List<byte> listAddressSlave)
        {
            // No SetIdTargetControlData call is made here, so control data for idTarget must
            // already exist, as it does after Connect.
            lock (this.IdTargetControlDatas[idTarget].ObjectLockConnect)
            {
                // 接続情報をクリアする
                this._infoConnecting = null;


                // 解析メソッドの削除
                this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[idTarget].AnalysisMethodKeyConnect);

                this.IdTargetControlDatas[idTarget].AnalysisMethodKeyConnect = null;

                // 処理を停止する
                List<byte> list = new List<byte>(listAddressSlave);
                foreach (byte adr in list)
                {
                    // Each slave is disconnected before the route, and the results of these calls
                    // are ignored.
                    Disconnect(idTarget, adr);
                }

                // The route is disconnected last, after every slave.
                this.DisconnectRoute(idTarget);
            }
        }

        /// <summary>
        /// 接続アドレスのみ取得
        /// </summary>
        /// <param name="idTarget">識別ID</param>
        /// <param name="listTypeSlaveMachine">スレーブマシン種別リスト</param>
        /// <returns>接続アドレス一覧 or Null</returns>
        public string[] GetConnectionAddress(ushort idTarget, List<TypeSlaveMachine> listTypeSlaveMachine)
        {
            // Null is returned when the reply does not match got/connection/address.
            string[] response = null;

            List<string> list = new List<string>();
            foreach (TypeSlaveMachine res in listTypeSlaveMachine)
            {
                list.Add(BranoFen.Windows.ElephantGui.ApplicationControlGui.ConvertTextTopLower(res.ToString()));
            }

            string machine = string.Join(ResourceNotLanguage.Comma, list);

            string[] responseMessage = this.ApplicationControlGui.SendRequestMessage(CommunicationControl.MessageGetConnectionAddress, idTarget, this.ApplicationControlGui.GetIdSequence(), new string[] { machine });

            // レスポンスを判定する
            string[] messageResult = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(responseMessage,
                ResourceApplicationControl.ResponseGot,
                ResourceApplicationControl.ResponseConnection,
                ResourceApplicationControl.ResponseaAddress
                );

            if (messageResult != null)
            {
                // Only the first result element is used. Empty entries are kept, so "a,,b" gives
                // three entries with an empty middle one.
                response = messageResult.First().Split(ResourceNotLanguage.Comma, StringSplitOptions.None);
            }

            return response;
        }

        /// <summary>
        /// 解析メソッド（接続コントローラーによるメッセージ）
        /// </summary>
        /// <param name="informationMessageConnect">解析情報</param>
        private void ExchangeMessageConnect(InformationMessageNormal informationMessageConnect)
        {
            Console.WriteLine(string.Join(" ", informationMessageConnect.Message));

            // Connecting replies carry the success option at index 3, the machine info or slave
            // address at index 4 and an integer progress at index 5. int.Parse throws if index 5
            // is not numeric.
            if (BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(informationMessageConnect.Message,
                ResourceApplicationControl.ResponseConnecting,
                ResourceApplicationControl.ResponseConnection,
                ResourceApplicationControl.ResponseRoute) != null)
            {
                //接続中
                if (informationMessageConnect.Message[3] == ResourceApplicationControl.OptionSuccess)
                {
                    //成功
                    this.ProcessConnectingConnectionRouteSuccess(informationMessageConnect.IdTarget.Value, informationMessageConnect.IdSequence, informationMessageConnect.Message[4], int.Parse(informationMessageConnect.Message[5]));
                }
                else
                {
                    //失敗

                    this.ProcessConnectingConnectionRouteFailure(informationMessageConnect.IdTarget.Value, informationMessageConnect.IdSequence, informationMessageConnect.Message[4], int.Parse(informationMessageConnect.Message[5]));
                }
            }
            else if (BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(informationMessageConnect.Message,
               ResourceApplicationControl.ResponseConnected,
               ResourceApplicationControl.ResponseConnection,
               ResourceApplicationControl.ResponseRoute) != null)
            {
                //接続済み
                this.ProcessConnectedConnectionRoute(informationMessageConnect.IdTarget.Value, informationMessageConnect.IdSequence);

            }
        }

        /// <summary>
        /// 解析メソッド（エラー）
        /// </summary>
        /// <param name="informationMessageError">解析情報</param>
        private void ExchangeMessageError(InformationMessageError informationMessageError)
        {
            Console.WriteLine(string.Join(" ", informationMessageError.MessageRequest));

            // Errors are ignored unless a connection is in progress.
            if (this._infoConnecting != null)
            {
                // Slave 0 is reported when no slave has stored info yet. Otherwise the first
                // stored key is used.
                byte k = 0;

                if (0 < this._infoConnecting.InfoController.Count)
                {
                    k = this._infoConnecting.InfoController.Keys.First();
                }

                this.ProcessConnectingConnectionRouteFailure(informationMessageError.IdTarget.Value, informationMessageError.IdSequence, k.ToString(ResourceNotLanguage.Hexa2), int.Parse(informationMessageError.MessageRequest[5]));

                // ポップアップを表示するかの判定
                if (informationMessageError.IdTarget != null)
                {
                    // The popup is raised only for messages that carry a target ID.
                    this.AlarmMessageEvent(informationMessageError, ResourceJapanese.MessageFailedConnectConnectionRoute);
                }
            }
        }

        /// <summary>
        /// 解析メソッド（質問）
        /// </summary>
        /// <param name="informationMessageQuestion">解析情報</param>
        private void ExchangeQuestionMessage(InformationMessageQuestion informationMessageQuestion)
        {
            Console.WriteLine(string.Join(ResourceNotLanguage.HalfSpace, informationMessageQuestion.MessageRequest));

            // Only this one question code gets an answer. The constant is compared after
            // formatting with CodeQuestionFormat, and any other question leaves AnswerDataList
            // untouched.
            if (informationMessageQuestion.IdQuestion == 4194561.ToString(ResourceNotLanguage.CodeQuestionFormat))
            {
                // This stays empty when no connection is in progress, when no selection is stored
                // for this IP, or when the stored axis is no longer offered.
                string drawingData = string.Empty;
                if (this._infoConnecting != null)
                {

                    List<InformationConnectionTarget> infoList = new List<InformationConnectionTarget>();

                    foreach (var data in informationMessageQuestion.ListSelectionData)
                    {
                        // Empty entries are skipped. Every other entry needs at least three comma
                        // fields with an integer axis ID first, or parsing and indexing throw.
                        if (!string.IsNullOrEmpty(data))
                        {
                            var conv = data.Split(ResourceNotLanguage.Comma, StringSplitOptions.None);

                            InformationConnectionTarget info = new InformationConnectionTarget(int.Parse(conv[0]), conv[1], conv[2]);

                            infoList.Add(info);
                        }
                    }

                    // When questions are accepted, the converter for this IP is reused or created
                    // and its targets refreshed. The answer then repeats the earlier selection if
                    // its axis is still offered.
                    if (this._canReceivedQuestion)
                    {
                        ConnectionOptionsConverter connectionOptionsConverter;
                        if (ConnectionManager.Instance.ConnectionOptionsConverters.ContainsKey(this._infoConnecting.IpAddressController))
                        {
                            connectionOptionsConverter = ConnectionManager.Instance.ConnectionOptionsConverters[this._infoConnecting.IpAddressController];
                        }
                        else
                        {
                            connectionOptionsConverter = new ConnectionOptionsConverter(infoList);
                        }

                        connectionOptionsConverter.SetInformationConnectionTargets(infoList);

                        if (ConnectionManager.Instance.SelectingInformationConnectionTarget.ContainsKey(this._infoConnecting.IpAddressController))
                        {
                            InformationConnectionTarget targetConnectionSelecting = ConnectionManager.Instance.SelectingInformationConnectionTarget[this._infoConnecting.IpAddressController];

                            // Matching is by AxisID only. The controller and axis names come from
                            // the newly received list.
                            InformationConnectionTarget targetConnectionConverted = infoList.FirstOrDefault(i => i.AxisID == targetConnectionSelecting.AxisID);

                            if (targetConnectionConverted != null)
                            {
                                // With Comma as ",", axis 3, controller "C1" and axis "X" give
                                // "3,C1,X".
                                drawingData = string.Join(ResourceNotLanguage.Comma, new string[] { targetConnectionConverted.AxisID.ToString(), targetConnectionConverted.ControllerName, targetConnectionConverted.AxisName });
                            }
                        }
                    }
                    else
                    {
                        // When questions are not accepted, the converter is registered for this IP
                        // and the connection completes at once. That clears _infoConnecting and
                        // raises ReceivedResultConnected.
                        ConnectionManager.Instance.RegisterConnectionOptionsConverter(this._infoConnecting.IpAddressController, new ConnectionOptionsConverter(infoList));

                        this.ProcessConnectedConnectionRoute(informationMessageQuestion.IdTarget.Value, informationMessageQuestion.IdSequence);
                    }

                }

                // The answer always has four entries in this order: asked, target, question type,
                // then the selection (possibly empty).
                informationMessageQuestion.AnswerDataList.Add(ResourceApplicationControl.ResponseAsked);
                informationMessageQuestion.AnswerDataList.Add(informationMessageQuestion.Target);
                informationMessageQuestion.AnswerDataList.Add(informationMessageQuestion.CodeQuestionType);
                informationMessageQuestion.AnswerDataList.Add(drawingData);
            }
        }

        /// <summary>
        /// 接続処理（接続中・成功）
        /// </summary>
        /// <param name="idTarget">識別ID</param>
        /// <param name="sequenceId">シーケンスID</param>
        /// <param name="infoMachine">接続済み装置情報（先頭はスレーブアドレスの16進数2桁、カンマ区切り）</param>
        /// <param name="progress">プログレス値（100でコントローラー登録完了）</param>
        private void ProcessConnectingConnectionRouteSuccess(ushort idTarget, string sequenceId, string infoMachine, int progress)
        {
            if (this._infoConnecting != null)
            {
                // The slave address is the first comma field of infoMachine, read as hex, so
                // "1A,..." gives 26. Convert.ToByte throws on non-hex text or on values above FF.
                byte k = Convert.ToByte(infoMachine.Split(ResourceNotLanguage.Comma, StringSplitOptions.None).First(), 16); //スレーブアドレス

                // The entry only lives while the event runs: OnReceivedResultConnecting removes it
                // again after the handlers return.
                this._infoConnecting.InfoController[k] = infoMachine;

                this.OnReceivedResultConnecting(idTarget, sequenceId, true, this._infoConnecting.IpAddressController, k, infoMachine, progress);
            }
        }

        /// <summary>
        /// 接続処理（接続中・失敗）
        /// </summary>
        /// <param name="idTarget">識別ID</param>
        /// <param name="sequenceId">シーケンスID</param>
        /// <param name="addressSlaveString">スレーブアドレス</param>
        /// <param name="progress">プログレス値（100でコントローラー登録完了,-1でエラー）</param>
        private void ProcessConnectingConnectionRouteFailure(ushort idTarget, string sequenceId, string addressSlaveString, int progress)
        {
            if (this._infoConnecting != null)
            {
                // The address string is read as hex, so "0A" gives 10.
                byte k = Convert.ToByte(addressSlaveString, 16); //スレーブアドレス

                this.OnReceivedResultConnecting(idTarget, sequenceId, false, this._infoConnecting.IpAddressController, k, string.Empty, progress);
            }
        }

        /// <summary>
        /// 接続結果通知処理イベント
        /// </summary>
        /// <param name="idTarget">識別ID</param>
        /// <param name="sequenceId">シーケンスID</param>
        /// <param name="isSuccess">成功可否フラグ</param>
        /// <param name="ipAddress">IpAddress</param>
        /// <param name="addressSlave">スレーブアドレス</param>
        /// <param name="infoMachine">装置情報機種</param>
        /// <param name="progress">処理進捗代</param>
        private void OnReceivedResultConnecting(ushort idTarget, string sequenceId, bool isSuccess, string ipAddress, byte addressSlave, string infoMachine, int progress)
        {
            // 通知イベント
            this.ReceivedResultConnecting?.Invoke(this, new ReceivedResultConnectionEventArgs(idTarget, isSuccess, ipAddress, addressSlave, infoMachine, progress));

            // The slave's entry is removed after the handlers have run, so handlers can still read
            // it during the notification.
            if (this._infoConnecting != null && this._infoConnecting.InfoController.ContainsKey(addressSlave))
            {
                this._infoConnecting.InfoController.Remove(addressSlave);
            }
        }


        /// <summary>
        /// 接続処理（接続済み）
        /// </summary>
        /// <param name="idTarget">識別ID</param>
        /// <param name="sequenceId">シーケンスID</param>
        private void ProcessConnectedConnectionRoute(ushort idTarget, string sequenceId)
        {
            // This may run after the key was already removed, for example after a disconnect.
            if (this.IdTargetControlDatas[idTarget].AnalysisMethodKeyConnect != null)
            {
                // 解析メソッドの削除
                this.ApplicationControlGui.RemoveAnalysisMethod(this.IdTargetControlDatas[idTarget].AnalysisMethodKeyConnect);

                this.IdTargetControlDatas[idTarget].AnalysisMethodKeyConnect = null;
            }

            // 接続情報をクリアする
            this._infoConnecting = null;


            // 通知イベント

            this.ReceivedResultConnected?.Invoke(this, new EventArgs());
        }
    }
}
