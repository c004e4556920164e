using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Globalization;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using FunctionProfile = BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.FunctionProfile;
using PhysicalTargetVirtualizationLayer   = BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Functionalクラス
    /// </summary>
    public partial class FunctionSlaveControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 電源ユニット状態取得開始実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteStartPowerSupplyData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // メッセージ整合性が不正であるかチェック
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                // メッセージ不正の場合
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest);
            }

            // 電源ユニット状態取得開始可能かチェック
            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckPowerSupplyStatusStart(
                    idSequence,
                    messageRequest[2]);
            // The command check comes after the length check. Its result decides whether starting
            // is allowed in the current sequence state, and a refusal is raised from inside
            // CheckResultCheckCommand.
            CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

            // 周期取得
            try
            {
                // 情報連番を取得
                string infoNumberSerial = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                // タイマ生成
                TimerCallback timerCallbackGetStatus = new TimerCallback(GetStatusPowerSupplyPeriodicHandler);
                // The timer is created disabled, with both due time and period set to
                // Timeout.Infinite. Nothing fires until Change is called after the sequence setup
                // succeeds. The serial number is passed as the callback state so the handler can
                // find its own sequence.
                timerGetStatusPowerSupplyPeriod = new Timer(timerCallbackGetStatus, infoNumberSerial, Timeout.Infinite, Timeout.Infinite);

                // 周期同期設定
                try
                {
                    // Both registers get the same power-supply polling period. If either call
                    // throws, it is rethrown as code 51968, and the outer catch then disables and
                    // drops the timer that was just created.
                    VirtualSlaveMachine.SetPeriodSynchronization(this, 4113u, this.periodGettingStatusPowerSupply);
                    VirtualSlaveMachine.SetPeriodSynchronization(this, 4108u, this.periodGettingStatusPowerSupply);
                }
                catch (Exception e)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(
                        e,
                        51968,
                        messageRequest[1],
                        new string[] { string.Join(Resource_fll.StringInputRangeJoin, IdFunction, messageRequest[1]) });
                }

                // シーケンス情報を設定して、周期取得開始
                try
                {
                    // This is a new sequence keyed by the information serial number, not by the
                    // request's sequence id. It outlives this request, which is why idSequence is
                    // still removed at the end.
                    InformationSequenceSlaveControl informationSequence = new InformationSequenceSlaveControl(
                            infoNumberSerial,
                            idTargetSource,
                            idFunctionSource,
                            null);
                    // The sequence must be registered before its status is set and before the
                    // timer starts, so the periodic handler can look it up.
                    SetInformationSequenceMonitor(
                        infoNumberSerial,
                        informationSequence,
                        messageRequest[1]);
                    informationSequence.StatusProcessingSource = StatusProcessingSource.GettingStatusPowerSupplyPeriod;
                    // The timer is armed only after the monitor sequence is registered and its
                    // status set, so the first callback always finds a sequence carrying
                    // GettingStatusPowerSupplyPeriod. The due time fires once and the period is
                    // Timeout.Infinite, so the handler has to re-arm the timer itself if polling
                    // is to continue.
                    timerGetStatusPowerSupplyPeriod.Change((int)periodGettingStatusPowerSupply, Timeout.Infinite);
                }
                catch (Exception e)
                {
                    // The monitor sequence was registered under infoNumberSerial, not idSequence,
                    // so a failed start has to remove it by that key. Otherwise a stale periodic
                    // sequence would remain with no timer driving it.
                    RemoveInformationSequence(infoNumberSerial);
                    throw new FunctionProfile.MessageTriggerProcessingException(
                        e,
                        51968,
                        messageRequest[1],
                        new string[] { string.Join(Resource_fll.StringInputRangeJoin, IdFunction, messageRequest[1]) });
                }
            }
            catch (FunctionProfile.MessageTriggerProcessingException e)
            {
                // 周期取得タイマが生成されていたら削除
                if (timerGetStatusPowerSupplyPeriod != null)
                {
                    // Disabling the timer before dropping the reference means a timer that was
                    // already armed cannot fire after the start has been reported as failed.
                    timerGetStatusPowerSupplyPeriod.Change(Timeout.Infinite, Timeout.Infinite);
                }
                // The field is cleared on every failure path, so a non-null timer field always
                // means a successfully started poll.
                timerGetStatusPowerSupplyPeriod = null;

                // 例外の受け渡し
                throw e;
            }

            // シーケンス情報の削除
            RemoveInformationSequence(idSequence);
            
            // 応答メッセージ
            return new string[] { Resource_fll.MessageResponseStarted, Resource_fll.MessageRequestPowerSupply, Resource_fll.MessageResponseData };
        }
        
        /// <summary>
        /// 時刻取得停止実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteStopTimeData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // The stop call sits in try/finally so the sequence entry is removed even when
            // stopping the time period throws; otherwise the entry would stay registered for an
            // exchange that has already ended.
            try
            {
                // 日時周期停止
                StopTimePeriodSynchronization(idSequence, false);
            }
            finally
            {
                // シーケンス情報の削除
                RemoveInformationSequence(idSequence);
            }

            // 応答メッセージ
            return new string[] { Resource_fll.MessageResponseStopped, Resource_fll.MessageResponseTime, Resource_fll.MessageResponseData };
        }
        
        /// <summary>
        /// 駆動部状態停止実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteStopDriverStatusData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // Stopping runs in try/finally so the request's sequence entry is always removed, even
            // when the stop fails and the exception goes back to the caller.
            try
            {
                // 駆動部状態周期停止
                StopDriverStatusPeriodSynchronization();
            }
            finally
            {
                // シーケンス情報の削除
                RemoveInformationSequence(idSequence);
            }

            // 応答メッセージ
            return new string[] { Resource_fll.MessageResponseStopped, Resource_fll.MessageResponseDriverStatus, Resource_fll.MessageResponseData };
        }
        
        /// <summary>
        /// 電源ユニット状態取得停止実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteStopPowerSupplyData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // The same try/finally pattern as the other stop handlers: the request sequence is
            // removed whether or not stopping the power-supply poll throws.
            try
            {
                // 電源ユニット状態取得周期停止
                StopPowerSupplyPeriodSynchronization();
            }
            finally
            {
                // シーケンス情報の削除
                RemoveInformationSequence(idSequence);
            }

            // 応答メッセージ
            return new string[] { Resource_fll.MessageResponseStopped, Resource_fll.MessageRequestPowerSupply, Resource_fll.MessageResponseData };
        }
        
        /// <summary>
        /// スレーブマシン属性取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetSlaveMachineAttribute(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // Clear on a list that was just created has no effect. The list collects the reply
            // header first and the payload after it.
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            listMessageResponse.Add(Resource_fll.MessageResponseGot);
            listMessageResponse.Add(Resource_fll.MessageResponseSlaveMachine);
            listMessageResponse.Add(Resource_fll.MessageResponseAttribute);
            
            // The finally block ensures the sequence is removed even when the attribute read
            // throws.
            try
            {
                // スレーブマシン属性を確認
                byte? attributeSlaveMachine = ProcessGetSlaveMachineAttribute(idSequence);

                // A null attribute is answered with marker "1" and no value. A non-null attribute
                // is answered with marker "2" followed by the byte in hex, so the reply length
                // depends on the marker.
                if (attributeSlaveMachine == null)
                {
                    listMessageResponse.Add(1.ToString());
                }
                else
                {
                    listMessageResponse.Add(2.ToString());
                    listMessageResponse.Add(attributeSlaveMachine.Value.ToString(Resource_fll.HexadecimalFormatString001));
                }
            }
            finally
            {
                // シーケンス情報の削除
                RemoveInformationSequence(idSequence);
            }

            return listMessageResponse.ToArray();
        }
        
        /// <summary>
        /// スレーブマシン取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetSlaveMachineData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            // メッセージ整合性が不正であるかチェック
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                // メッセージ不正の場合
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest);
            }

            // スレーブマシン取得可能かチェック
            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckSlaveMachineStatusGet(
                idSequence);
            CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

            // シーケンス情報の取得
            InformationSequenceSlaveControl informationSequence = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            // This method only works on an existing sequence. A missing sequence is rejected with
            // code 52480 and the sequence id.
            if (informationSequence != null)
            {
                // 要求内容が情報追加時間もしくは最新かを確認
                bool isInformationAdded = false;
                try
                {
                    // The first option field after the common header, as counted by the
                    // IndexMessageCommon names, must parse as a bool. "true" asks for an
                    // asynchronous refresh and "false" asks for the cached data. A parse failure
                    // is reported through the format-error path.
                    isInformationAdded = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                }
                catch (Exception e)
                {
                    // メッセージ不正の場合
                    IssueErrorFormatMessageImpropriety(e, idTargetSource,
                        idFunctionSource,
                        IdTarget,
                        IdFunction,
                        messageRequest);
                }

                // 要求内容が情報追加時間を取得の場合、情報が追加される時間を返信
                if (isInformationAdded == true)
                {
                    listMessageResponse.Add(Resource_fll.MessageResponseProcessing);
                    listMessageResponse.Add(Resource_fll.MessageResponseSlaveMachine);
                    listMessageResponse.Add(Resource_fll.MessageResponseData);

                    // シーケンス情報を設定して、最新情報取得開始
                    FunctionProfile.InformationMessageCommunication informationMessageParameterControl = new FunctionProfile.InformationMessageCommunication(
                        IdTarget,
                        IdFunctionFunctionLayer.ParameterControl.ToString(),
                        new List<FunctionProfile.InformationMessageTriggerProcessing>());
                    // The handler for the ParameterControl reply is registered on the sequence
                    // before the request is sent, so the asynchronous "got parameter data" reply
                    // can be routed to ExecuteGotParameterData.
                    AddTriggerProcessingInformationMessageCommunication(
                        informationMessageParameterControl,
                        Resource_fll.MessageRequestGot,
                        Resource_fll.MessageRequestParameter,
                        Resource_fll.MessageRequestData,
                        null,
                        ExecuteGotParameterData);
                    informationSequence.AddInformationMessageCommunication(informationMessageParameterControl);
                    // This status is set before the exchange, and it is what keeps the sequence
                    // alive through the check further down.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.InquiryParameter;
                    MessageExchangeEventArgs messageExchange = new MessageExchangeEventArgs(
                        IdTarget,
                        IdFunctionFunctionLayer.ParameterControl.ToString(),
                        idSequence,
                        new string[]{
                            Resource_fll.MessageRequestGet,
                            Resource_fll.MessageRequestParameter,
                            Resource_fll.MessageRequestData,
                            Resource_fll.MessageRequestMachine,
                            Resource_fll.MessageRequestSystem,
                            true.ToString().ToLower()
                        }
                    );
                    // The reply to this request only says "processing". The actual data arrives
                    // later through the registered trigger, under the same idSequence.
                    ExchangeMessageHasResponseCheck(this, messageExchange, Resource_fll.MessageResponseProcessing);
                }
                else
                {
                    listMessageResponse.Add(Resource_fll.MessageResponseGot);
                    listMessageResponse.Add(Resource_fll.MessageResponseSlaveMachine);
                    listMessageResponse.Add(Resource_fll.MessageResponseData);
                    listMessageResponse.AddRange(GetInformationSlaveMachine(idSequence));
                }
                // A sequence is only removed when no asynchronous work is pending. On the refresh
                // path the status is InquiryParameter, so the sequence is kept for the later
                // reply.
                if (informationSequence.StatusProcessingSource == StatusProcessingSource.None)
                {
                    // シーケンス情報の削除
                    RemoveInformationSequence(idSequence);
                }
            }
            else
            {
                // シーケンス情報が存在しない場合
                throw new FunctionProfile.MessageTriggerProcessingException(
                    52480,
                    messageRequest[1],
                    new string[] { idSequence });
            }

            return listMessageResponse.ToArray();
        }
        
        /// <summary>
        /// 時刻パラメータ取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetTimeParameter(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // シーケンス情報の削除
            RemoveInformationSequence(idSequence);

            // 応答メッセージ
            return new string[]{ Resource_fll.MessageResponseGot, Resource_fll.MessageResponseTime, Resource_fll.MessageResponseParameter,
                this.periodSynchronizationTime.ToString(), this.periodGettingTime.ToString() };
        }
        
        /// <summary>
        /// 時刻状態取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetTimeStatus(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // for文によるシーケンス情報確認時の、シーケンス情報の削除による影響を回避
            Dictionary<string, InformationSequenceSlaveControl> informationSequences = GetInformationSequence<InformationSequenceSlaveControl>();

            // シーケンス情報を確認し、日時取得が含まれ得るかを確認
            bool isGettingTime = false;
            // The loop runs over a snapshot returned by GetInformationSequence, so removing
            // sequences elsewhere cannot invalidate the enumeration. It stops at the first
            // sequence doing a periodic date-time fetch.
            foreach (string key in informationSequences.Keys)
            {
                if (StatusProcessingSource.GettingDateTimePeriod == informationSequences[key].StatusProcessingSource)
                {
                    isGettingTime = true;
                    break;
                }
            }

            // シーケンス情報の削除
            RemoveInformationSequence(idSequence);
            
            // 応答メッセージ
            return new string[]{ Resource_fll.MessageResponseGot, Resource_fll.MessageResponseTime, Resource_fll.MessageResponseStatus, isGettingTime.ToString().ToLower() };
        }
        
        /// <summary>
        /// 時刻属性取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetTimeAttribute(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // シーケンス情報の削除
            RemoveInformationSequence(idSequence);
            
            // 日時の最小値、最大値を生成
            DateTime minimumValueDate = new DateTime(2000, 1, 1, 0, 0, 0);
            // The reply reports a fixed settable range, 2000-01-01 00:00:00 through 2099-12-31
            // 23:59:59, formatted with DateFormat01. It does not depend on the device.
            DateTime maximumValueDate = new DateTime(2099, 12, 31, 23, 59, 59);

            // 応答メッセージ
            return new string[] { Resource_fll.MessageResponseGot, Resource_fll.MessageResponseTime, Resource_fll.MessageResponseAttribute,
                    minimumValueDate.ToString(Resource_fll.DateFormat01), maximumValueDate.ToString(Resource_fll.DateFormat01) };
        }
        
        /// <summary>
        /// 時刻取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetTimeData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            // シーケンス情報をあらかじめ取得
            InformationSequenceSlaveControl informationSequence = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            if (informationSequence != null)
            {
                // The try/finally covers every check, so any rejection after the sequence lookup
                // still removes the sequence, unless a register read has already been started.
                try
                {
                    // メッセージ整合性が不正であるかチェック
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                    {
                        // メッセージ不正の場合
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 要求内容が情報追加時間もしくは最新かを確認
                    bool isInformationAdded = false;
                    try
                    {
                        isInformationAdded = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                    }
                    catch (Exception e)
                    {
                        // メッセージ不正の場合
                        IssueErrorFormatMessageImpropriety(
                            e,
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 時刻取得可能かチェック
                    FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckTimeStatusGet(
                        idSequence);
                    // The command check runs after both message parses, so a malformed request is
                    // reported as a format error rather than a state refusal.
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                    // 要求内容が情報追加時間を取得の場合、情報が追加される時間を返信
                    if (isInformationAdded == true)
                    {   
                        // 現在日時取得開始
                        informationSequence.StatusProcessingSource = StatusProcessingSource.GettingDateTime;

                        // スレーブマシン種別の取得
                        if (PhysicalTargetVirtualizationLayer.TypeSlaveMachine.MOTIFY_ALPHA_1000S == VirtualSlaveMachine.TypeSlaveMachine ||
                            PhysicalTargetVirtualizationLayer.TypeSlaveMachine.MOTIFY_ALPHA_1000XS == VirtualSlaveMachine.TypeSlaveMachine ||
                            PhysicalTargetVirtualizationLayer.TypeSlaveMachine.ZR_LZ == VirtualSlaveMachine.TypeSlaveMachine ||
                            PhysicalTargetVirtualizationLayer.TypeSlaveMachine.SENNOU_YUDO == VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            // 先発モニタ機能の識別子を設定
                            informationSequence.IdCategoryInformationTimeGettingSource = IdCategoryModbus.MonitorController;
                        }
                        else if (PhysicalTargetVirtualizationLayer.TypeSlaveMachine.DDASRA_TH == VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            // 先発モニタ機能の識別子を設定
                            informationSequence.IdCategoryInformationTimeGettingSource = IdCategoryModbus.MirrorMonitor4;
                        }
                        else if (PhysicalTargetVirtualizationLayer.TypeSlaveMachine.LINEAR_JAPAN_GATEWAY == VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            // 監視ユニットゲートウェイ登録の有無を確認して、識別子を設定
                            if (CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
                            {
                                // Gateway machines use the newer MonitorUnitGateway category when
                                // it is registered, and fall back to MonitorUnitGatewayOld when it
                                // is not.
                                informationSequence.IdCategoryInformationTimeGettingSource = IdCategoryModbus.MonitorUnitGateway;
                            }
                            else
                            {
                                informationSequence.IdCategoryInformationTimeGettingSource = IdCategoryModbus.MonitorUnitGatewayOld;
                            }
                        }
                        else
                        {
                            // Machine types without a known time source are rejected with code
                            // 51330. The error carries the slave address in hex, the machine code
                            // and the type name. The status was already set to GettingDateTime at
                            // this point, so the finally block keeps the sequence.
                            throw new FunctionProfile.MessageTriggerProcessingException(
                                51330,
                                Resource_fll.MessageRequestParameter,
                                new string[]{
                                    VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                                    GetCodeMachine(VirtualSlaveMachine),
                                    VirtualSlaveMachine.TypeSlaveMachine.ToString()});
                        }
                        
                        // The status and source category are set before ReadRegisters so the
                        // read's completion can find them on the sequence. A read failure is
                        // wrapped as code 51344 with the slave address.
                        try
                        {
                            // 読み込み実行
                            VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), (uint)informationSequence.IdCategoryInformationTimeGettingSource, false);
                        }
                        catch (Exception e)
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException(
                                e,
                                51344,
                                Resource_fll.MessageRequestAction,
                                new string[]{ VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
                        }
                        // On the refresh path the reply says "processing", and the time arrives
                        // later through the read completion.
                        listMessageResponse.Add(Resource_fll.MessageResponseProcessing);
                        listMessageResponse.Add(Resource_fll.MessageResponseTime);
                        listMessageResponse.Add(Resource_fll.MessageResponseData);
                    }
                    else
                    {
                        listMessageResponse.Add(Resource_fll.MessageResponseGot);
                        listMessageResponse.Add(Resource_fll.MessageResponseTime);
                        listMessageResponse.Add(Resource_fll.MessageResponseData);
                        // The cached-data path leaves the status at None, so the finally block
                        // removes the sequence after the cached time is read.
                        listMessageResponse.AddRange(GetInformationTime(informationSequence, idSequence));
                    }
                }
                finally
                {
                    // The sequence is kept only while a read is pending, meaning the status is not
                    // None. This covers both success and failure after the status was set.
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.None)
                    {
                        // シーケンス情報の削除
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // シーケンス情報が存在しない場合
                throw new FunctionProfile.MessageTriggerProcessingException(
                    52480,
                    messageRequest[1],
                    new string[] { idSequence });
            }

            return listMessageResponse.ToArray();
        }
        
        /// <summary>
        /// 軸番号状態取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetAxisNumberStatus(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // The assignable axes are stored in the listAssignableAxis field and also returned,
            // comma-joined, as a single reply item.
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();
            
            // 配置可能な軸番号を取得
            listAssignableAxis = ProcessGetAxisNumberStatus(idSequence);

            // シーケンス情報の削除
            RemoveInformationSequence(idSequence);

            // 応答メッセージ
            listMessageResponse.Add(Resource_fll.MessageResponseGot);
            listMessageResponse.Add(Resource_fll.MessageResponseAxisNumber);
            listMessageResponse.Add(Resource_fll.MessageResponseStatus);
            listMessageResponse.Add(string.Join(Resource_fll.StringComma, listAssignableAxis.ToArray()));

            return listMessageResponse.ToArray();
        }

        /// <summary>
        /// 軸番号取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetAxisNumberData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            // シーケンス情報をあらかじめ取得
            InformationSequenceSlaveControl informationSequence = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            if (informationSequence != null)
            {
                try
                {
                    // 配置可能な軸番号の取得可能かチェック
                    FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckAxisNumberStatusGet(
                        idSequence);
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);
                    
                    // システムレジスタ読み込み開始
                    informationSequence.StatusProcessingSource = StatusProcessingSource.ReadingRegistersSystem;
                    try
                    {
                        // 読み込み実行
                        VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), 256u, false);
                    }
                    catch (Exception e)
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException(
                            e,
                            51346,
                            Resource_fll.MessageRequestAction,
                            new string[]{ VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
                    }
                    listMessageResponse.Add(Resource_fll.MessageResponseProcessing);
                    listMessageResponse.Add(Resource_fll.MessageResponseAxisNumber);
                    listMessageResponse.Add(Resource_fll.MessageResponseData);
                }
                finally
                {
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.None)
                    {
                        // シーケンス情報の削除
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // シーケンス情報が存在しない場合
                throw new FunctionProfile.MessageTriggerProcessingException(
                    52480,
                    messageRequest[1],
                    new string[] { idSequence });
            }

            return listMessageResponse.ToArray();
        }
        
        /// <summary>
        /// 名称取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetNameData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            // The name reply needs no asynchronous work, so the sequence is always removed in the
            // finally block.
            try
            {
                // 名称取得可能かチェック
                FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckNameStatusGet(
                    idSequence);
                CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                // 名称を取得
                string name = GetNameMain(idSequence);

                // 応答メッセージ
                listMessageResponse.Add(Resource_fll.MessageResponseGot);
                listMessageResponse.Add(Resource_fll.MessageResponseName);
                listMessageResponse.Add(Resource_fll.MessageResponseData);
                listMessageResponse.Add(name);
            }
            finally
            {
                // シーケンス情報の削除
                RemoveInformationSequence(idSequence);
            }

            return listMessageResponse.ToArray();
        }

        /// <summary>
        /// 駆動部状態状態取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetDriverStatusStatus(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            try
            {
                // 応答メッセージ
                listMessageResponse.Add(Resource_fll.MessageResponseGot);
                listMessageResponse.Add(Resource_fll.MessageResponseDriverStatus);
                listMessageResponse.Add(Resource_fll.MessageResponseStatus);
                
                // 状態更新が可能かチェック
                if (VirtualSlaveMachine.GetPeriodSynchronization(4105u) == 0)
                {
                    // "false"
                    listMessageResponse.Add(false.ToString().ToLower());
                }
                // 監視が取得可能な場合、指令の状態領域2も対象
                else if (CheckExistenceIdCategory(IdCategoryModbus.MonitorStatusGateway) &&
                    VirtualSlaveMachine.GetPeriodSynchronization(4108u) == 0)
                {
                    // "false"
                    listMessageResponse.Add(false.ToString().ToLower());
                }
                else
                {
                    // "true"
                    listMessageResponse.Add(true.ToString().ToLower());
                }

                // The monitor gateway definition is optional. If it is missing, the reply still
                // gets two more items, an empty axis list and "0", so the reply always has seven
                // items.
                bool isSuccessGetInformationMonitor = true;
                Dictionary<string, PhysicalTargetVirtualizationLayer.ValueRegister[]> registerDefinitionSets = null;
                try
                {
                    // スレーブマシン定義ファイルから対象の定義を読み込み
                    registerDefinitionSets = GetInformationsRegister(
                        IdCategoryModbus.MonitorStatusGateway,
                        null,
                        messageRequest[1]);
                }
                // 監視情報が存在しない場合、例外を無視して続行
                catch
                {
                    isSuccessGetInformationMonitor = false;
                }

                // 情報が取得できた場合、取得処理を実行
                if (isSuccessGetInformationMonitor)
                {
                    // 故障中軸に関する情報を取得して、情報に追加
                    try
                    {
                        FunctionProfile.GetValueRegisterResult resultGetValueRegister = GetValueRegister(
                            registerDefinitionSets,
                            VirtualSlaveMachine.AddressSlave,
                            4108u,
                            Resource_fll.SymbolNlnk,
                            0,
                            messageRequest[1]);
                        uint valueBuf = 0;
                        if (resultGetValueRegister.Result)
                        {
                            valueBuf = resultGetValueRegister.Value;
                            List<string> listTroubleAxis = new List<string>();
                            listTroubleAxis.Clear();
                            // Bits 0 to 15 of the value map to axes 1 to 16, and a cleared bit
                            // marks that axis as in trouble. For example, a value of 0xFFFA has
                            // bits 0 and 2 cleared, giving axes "1" and "3" in
                            // HexadecimalFormatString001.
                            for (int i = 0; i < 16; i++)
                            {
                                if (((valueBuf >> i) & 1) == 0)
                                {
                                    listTroubleAxis.Add((i + 1).ToString(Resource_fll.HexadecimalFormatString001));
                                }
                            }
                            listMessageResponse.Add(string.Join(Resource_fll.StringComma, listTroubleAxis));
                        }
                        else
                        {
                            // A failed or throwing read yields an empty string, not an error, so
                            // the reply keeps its fixed position for this item.
                            listMessageResponse.Add(string.Empty);
                        }
                    }
                    catch
                    {
                        listMessageResponse.Add(string.Empty);
                    }

                    // 目標値(指令受領済み)に関する情報を取得して、取得値に追加
                    try
                    {
                        FunctionProfile.GetValueRegisterResult resultGetValueRegister = GetValueRegister(
                            registerDefinitionSets,
                            VirtualSlaveMachine.AddressSlave,
                            4108u,
                            Resource_fll.SymbolCtdn,
                            0,
                            messageRequest[1]);
                        // The value is taken whatever the result flag says. Only an exception
                        // falls back to "0".
                        listMessageResponse.Add(resultGetValueRegister.Value.ToString());
                    }
                    catch
                    {
                        listMessageResponse.Add(0.ToString());
                    }
                }
                else
                {
                    listMessageResponse.Add(string.Empty);
                    listMessageResponse.Add(0.ToString());
                }
            }
            finally
            {
                // シーケンス情報の削除
                RemoveInformationSequence(idSequence);
            }

            return listMessageResponse.ToArray();
        }
        
        /// <summary>
        /// 駆動部状態取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetDriverStatusData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            // シーケンス情報をあらかじめ取得
            InformationSequenceSlaveControl informationSequence = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            if (informationSequence != null)
            {
                try
                {
                    // メッセージ整合性が不正であるかチェック
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        // メッセージ不正の場合
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 要求内容が情報追加時間もしくは最新かを確認
                    bool isInformationAdded = false;
                    try
                    {
                        isInformationAdded = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                    }
                    catch (Exception e)
                    {
                        // メッセージ不正の場合
                        IssueErrorFormatMessageImpropriety(
                            e,
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 軸番号を確認
                    byte axisNumber = 0;
                    try
                    {
                        // The axis number is the second option field and is parsed as hex, so "0A"
                        // means axis 10. Anything outside 00 to FF goes to the format-error path.
                        axisNumber = byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], NumberStyles.HexNumber);
                    }
                    catch (Exception e)
                    {
                        // メッセージ不正の場合
                        IssueErrorFormatMessageImpropriety(
                            e,
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // 状態更新が可能かチェック
                    FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckDriverStatusStatusGet(
                        idSequence);
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                    // 要求内容が情報追加時間を取得の場合、情報が追加される時間を返信
                    if (isInformationAdded == true)
                    {
                        // モニタレジスタ読み込み開始
                        informationSequence.StatusProcessingSource = StatusProcessingSource.ReadingRegistersMonitorAllAxis;
                        
                        // The parsed axis number is stored in AddressSlave on the sequence, so the
                        // completion of the all-axis read of register 4105 knows which axis to
                        // report.
                        informationSequence.AddressSlave = axisNumber;
                        
                        try
                        {
                            // 読み込み実行
                            VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), 4105u, false);
                        }
                        catch (Exception e)
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException(
                                e,
                                51346,
                                Resource_fll.MessageRequestAction,
                                new string[]{ VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
                        }
                        listMessageResponse.Add(Resource_fll.MessageResponseProcessing);
                        listMessageResponse.Add(Resource_fll.MessageResponseDriverStatus);
                        listMessageResponse.Add(Resource_fll.MessageResponseData);
                    }
                    else
                    {
                        listMessageResponse.Add(Resource_fll.MessageResponseGot);
                        listMessageResponse.Add(Resource_fll.MessageResponseDriverStatus);
                        listMessageResponse.Add(Resource_fll.MessageResponseData);
                        listMessageResponse.AddRange(GetDriverStatusData(axisNumber));
                    }
                }
                finally
                {
                    // After a read has started the status is ReadingRegistersMonitorAllAxis, so
                    // the sequence is kept for the completion. The cached-data path removes it
                    // right away.
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.None)
                    {
                        // シーケンス情報の削除
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // シーケンス情報が存在しない場合
                throw new FunctionProfile.MessageTriggerProcessingException(
                    52480,
                    messageRequest[1],
                    new string[] { idSequence });
            }

            return listMessageResponse.ToArray();
        }

        /// <summary>
        /// 電源ユニット状態取得状態取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetPowerSupplyStatus(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();
            
            try
            {
                // 応答メッセージ
                listMessageResponse.Add(Resource_fll.MessageResponseGot);
                listMessageResponse.Add(Resource_fll.MessageRequestPowerSupply);
                listMessageResponse.Add(Resource_fll.MessageResponseStatus);

                // 接続されている電源ユニットの通信番号を取得
                int[] numberPowerSupply = GetNumberUnitPowerSupplyLinked();

                // A null list of linked units is treated as a failed read of NPLK in register
                // 4108. It is raised as code 51339 with the slave address and the register in hex.
                // The finally block still removes the sequence.
                if (numberPowerSupply != null)
                {
                    listMessageResponse.Add(string.Join(Resource_fll.StringComma, numberPowerSupply));
                }
                else
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(
                        51339,
                        messageRequest[1],
                        new string[]{
                            VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                            4108u.ToString(Resource_fll.HexadecimalFormatString004),
                            Resource_fll.SymbolNplk
                        });
                }
            }
            finally
            {
                // シーケンス情報の削除
                RemoveInformationSequence(idSequence);
            }

            return listMessageResponse.ToArray();
        }
        
        /// <summary>
        /// 電源ユニット状態取得属性取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetPowerSupplyAttribute(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            // 応答メッセージ
            listMessageResponse.Add(Resource_fll.MessageResponseGot);
            listMessageResponse.Add(Resource_fll.MessageRequestPowerSupply);
            listMessageResponse.Add(Resource_fll.MessageResponseAttribute);
            // 15 is passed through to GetParameterUserDesignationNumber as the designation to look
            // up, and the result is returned as a single reply item.
            listMessageResponse.Add(GetParameterUserDesignationNumber(idSequence, messageRequest[1], 15));

            // シーケンス情報の削除
            RemoveInformationSequence(idSequence);

            return listMessageResponse.ToArray();
        }
        
        /// <summary>
        /// 電源ユニット状態取得取得実行
        /// </summary>
        /// <param name="idTargetSource">メッセージの発行元</param>
        /// <param name="idFunctionSource">メッセージの発行機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetPowerSupplyData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            List<string> listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            try
            {
                // メッセージ整合性が不正であるかチェック
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    // メッセージ不正の場合
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource,
                        idFunctionSource,
                        IdTarget,
                        IdFunction,
                        messageRequest);
                }

                // 通信番号を確認
                byte communicationNumber = 0;
                try
                {
                    // The communication number here is parsed as decimal, unlike the axis number,
                    // which is parsed as hex. It must fall within 0 to 255.
                    communicationNumber = byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                }
                catch (Exception e)
                {
                    // メッセージ不正の場合
                    IssueErrorFormatMessageImpropriety(
                        e,
                        idTargetSource,
                        idFunctionSource,
                        IdTarget,
                        IdFunction,
                        messageRequest);
                }

                // 電源ユニット状態取得可能かチェック
                FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckPowerSupplyStatusGet(
                        idSequence);
                CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                // 応答メッセージ
                listMessageResponse.Add(Resource_fll.MessageResponseGot);
                listMessageResponse.Add(Resource_fll.MessageRequestPowerSupply);
                listMessageResponse.Add(Resource_fll.MessageResponseData);
                // The sequence is looked up again, not taken from earlier in the method, and only
                // the first element of the status array is returned.
                listMessageResponse.Add(GetStatusUnitPowerSupply(
                    GetInformationSequence<InformationSequenceSlaveControl>(idSequence),
                    idSequence,
                    communicationNumber)[0]);
            }
            finally
            {
                // シーケンス情報の削除
                RemoveInformationSequence(idSequence);
            }

            return listMessageResponse.ToArray();
        }
    }
}
