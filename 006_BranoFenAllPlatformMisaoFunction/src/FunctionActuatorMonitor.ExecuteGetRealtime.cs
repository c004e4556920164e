using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// モニタリング機能のサービスプロファイルです。
    /// </summary>
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// リアルタイムモニタ機能のデータセット属性を取得する機能を実行します
        /// </summary>
        /// <param name="idTargetSource">実行要求元ターゲット(指定なし:999)</param>
        /// <param name="idFunctionSource">実行要求元機能(指定なし:NONE)</param>
        /// <param name="idSequence">処理シーケンスID</param>
        /// <param name="messageRequest">機能要求かつその処理要求(実行要求元が指定なし:999の場合は空文字列)</param>
        /// <returns>機能要求に対する処理応答</returns>
        private string[] ExecuteGetRealtimeAttribute(
            UInt16? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            string typeResultsMonitors = string.Empty;
            // The controller type and the Modbus categories select the pattern here, in the same
            // order ExecuteGetRealtimeData uses to build its data set.
            if (VirtualSlaveMachine.TypeSlaveMachine == PhysicalTargetVirtualizationLayer.TypeSlaveMachine.RCP6 ||
                VirtualSlaveMachine.TypeSlaveMachine == PhysicalTargetVirtualizationLayer.TypeSlaveMachine.RCON ||
                VirtualSlaveMachine.TypeSlaveMachine == PhysicalTargetVirtualizationLayer.TypeSlaveMachine.RSEL ||
                VirtualSlaveMachine.TypeSlaveMachine == PhysicalTargetVirtualizationLayer.TypeSlaveMachine.DIS
                )
            {
                // 単独制御モード
                typeResultsMonitors = PatternDataRealtime.SingleActuator.ToString();
            }
            else if (CheckExistenceIdCategory(IdCategoryModbus.MonitorSystemHardware))
            {
                // 電流消費量＋アクチュエータモニタ連携
                typeResultsMonitors = PatternDataRealtime.MultipleCurrentConsumptionAndActuator.ToString();
            }
            else
            {
                // 電流消費量
                typeResultsMonitors = PatternDataRealtime.MultipleCurrentConsumption.ToString();
            }
            // 処理シーケンスID情報の削除
            RemoveInformationSequence(idSequence);
            // The response has four elements: got, realtime, attribute and the pattern name with
            // its first letter lowered. For example, SingleActuator becomes "singleActuator".
            return new string[]
            {
                Properties.Resource_fll.MessageResponseGot,
                Properties.Resource_fll.MessageResponseRealtime,
                Properties.Resource_fll.MessageResponseAttribute,
                LowercaseFirstLetter(typeResultsMonitors)
            };
        }

        /// <summary>
        /// リアルタイムモニタ機能のデータセット拡張子を取得する機能を実行します
        /// </summary>
        /// <param name="idTargetSource">実行要求元ターゲット(指定なし:999)</param>
        /// <param name="idFunctionSource">実行要求元機能(指定なし:NONE)</param>
        /// <param name="idSequence">処理シーケンスID</param>
        /// <param name="messageRequest">機能要求かつその処理要求(実行要求元が指定なし:999の場合は空文字列)</param>
        /// <returns>機能要求に対する処理応答</returns>
        private string[] ExecuteGetRealtimeExtension(
            UInt16? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // 処理シーケンスID情報の削除
            RemoveInformationSequence(idSequence);
            // The extension is always the lowercased enum name, "csv", whatever the controller
            // type or request.
            return new string[]
            {
                Properties.Resource_fll.MessageResponseGot,
                Properties.Resource_fll.MessageResponseRealtime,
                Properties.Resource_fll.MessageResponseExtension,
                MonitorFileExtension.Csv.ToString().ToLower()
            };
        }

        /// <summary>
        /// リアルタイムモニタ機能のデータセットを取得する機能を実行します
        /// </summary>
        /// <param name="idTargetSource">実行要求元ターゲット(指定なし:999)</param>
        /// <param name="idFunctionSource">実行要求元機能(指定なし:NONE)</param>
        /// <param name="idSequence">処理シーケンスID</param>
        /// <param name="messageRequest">機能要求かつその処理要求(実行要求元が指定なし:999の場合は空文字列)</param>
        /// <returns>機能要求に対する処理応答</returns>
        private string[] ExecuteGetRealtimeData(
            UInt16? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            //  機能応答情報初期化
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseRealtime);
            messageResponse.Add(Properties.Resource_fll.MessageResponseData);
            // messageRequest must hold at least two elements, since messageRequest[1] is read by
            // the status check, the register reads and the exception. The result array starts
            // empty and is filled by whichever branch applies, so only the header is returned if a
            // branch yields nothing.
            string[] sumMessageDataResult = new string[] { };
            #region リアルタイムモニタ状態チェック処理
            // リアルタイムモニタ状態チェック処理要求メッセージ作成
            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckRealtimeStatusGet(idSequence);
            // 処理応答結果のチェック
            CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);
            #endregion
            // シーケンスIDが登録されているか
            InformationSequenceActuatorMonitor? informationSequenceActuatorMonitor =
                GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
            // The sequence ID must still be registered at this point. If it is not, a processing
            // exception is thrown carrying messageRequest[1] and the sequence ID, and the sequence
            // removal at the end of the method is never reached.
            if (informationSequenceActuatorMonitor is not null)
            {
                // ドライバ接続確認により取得した「ターゲットID情報リスト」
                List<string>? listIdSlaveGateway = GetListAddressSlaveConnected(idSequence);
                // ドライバステータス取得
                string[]? sumMessageDriverStatus = null;
                // The driver status field is nullable. Status data is fetched only when it holds a
                // byte. Otherwise sumMessageDriverStatus stays null, and that null is passed on to
                // the single-actuator path as is.
                if (this.addressSlaveGatewayDriverStatus is not null &&
                    this.addressSlaveGatewayDriverStatus is byte monitorDriverStatus)
                {
                    sumMessageDriverStatus =
                        GetDataDriverStatus(informationSequenceActuatorMonitor, idSequence,
                        (byte)monitorDriverStatus, listIdSlaveGateway);
                }
                // 単独制御モード
                if (VirtualSlaveMachine.TypeSlaveMachine == PhysicalTargetVirtualizationLayer.TypeSlaveMachine.RCP6 ||
                    VirtualSlaveMachine.TypeSlaveMachine == PhysicalTargetVirtualizationLayer.TypeSlaveMachine.RCON ||
                    VirtualSlaveMachine.TypeSlaveMachine == PhysicalTargetVirtualizationLayer.TypeSlaveMachine.RSEL ||
                    VirtualSlaveMachine.TypeSlaveMachine == PhysicalTargetVirtualizationLayer.TypeSlaveMachine.DIS
                    )
                {
                    // RCP6, RCON, RSEL and DIS take the single-actuator pattern here, the same
                    // type list ExecuteGetRealtimeAttribute uses to report its pattern. Keep the
                    // two lists in step so the reported pattern matches the data actually
                    // returned.
                    FunctionProfileSlaveMachine.InformationDataDriverStatus informationDataDriverStatus =
                        GetInformationDataDriverStatus(informationSequenceActuatorMonitor, idSequence,
                        this.isFeedbackCurrentValid, this.isRippleCurrentValid,
                        true, this.addressSlaveGatewayDriverStatus, sumMessageDriverStatus, listIdSlaveGateway);
                    // The data values follow the three header entries in the response, so a caller
                    // reads them from index 3 on.
                    sumMessageDataResult =
                        GetRealtimeMonitorDataSingleActuatorPattern(
                        idSequence, informationDataDriverStatus).ToArray();
                }
                else if (CheckExistenceIdCategory(IdCategoryModbus.MonitorSystemHardware))
                {
                    // 上記以外
                    // モニタ：システムハードウェア
                    Dictionary<string, ValueRegister[]>? resultsMonitorSystemHardware =
                        GetInformationsRegister(IdCategoryModbus.MonitorSystemHardware, null, messageRequest[1]);
                    // モニタ：軸ゲートウェイ
                    Dictionary<string, ValueRegister[]>? resultsMonitorAllAxisGateway =
                        GetInformationsRegister(IdCategoryModbus.MonitorAllAxisGateway, null, messageRequest[1]);
                    // 電流消費量＋アクチュエータモニタ連携
                    sumMessageDataResult =
                        CreateDataMultipleCurrentConsumptionAndActuator(idSequence,
                        resultsMonitorSystemHardware, resultsMonitorAllAxisGateway, listIdSlaveGateway);
                }
                else
                {
                    // 上記以外
                    // モニタ：システムハードウェア電流消費量
                    Dictionary<string, ValueRegister[]>? resultsMonitorSystemHardwareCurrentConsumption =
                        GetInformationsRegister(IdCategoryModbus.MonitorHardwareCurrentConsumption, null, messageRequest[1]);
                    // 電流消費量モニタ
                    sumMessageDataResult =
                        CreateDataMultipleCurrentConsumption(resultsMonitorSystemHardwareCurrentConsumption,
                        65577u, listIdSlaveGateway);
                }
            }
            else
            {
                // 「処理要求対象装置からの処理応答」エラー：「シーケンスIDが登録されていない」場合
                throw new FunctionProfile.MessageTriggerProcessingException(
                    (ushort)0xCD00,
                    messageRequest[1],
                    new string[] { idSequence });
            }
            // 機能応答情報
            messageResponse.AddRange(sumMessageDataResult);
            // 処理シーケンスID情報の削除
            RemoveInformationSequence(idSequence);
            // The sequence information is removed only after all reads, because the status check,
            // the sequence lookup and the data builders all take idSequence.
            return messageResponse.ToArray();
        }

        /// <summary>
        /// モニタ機能のグラフ化バッファリングパラメータを取得する機能を実行します
        /// </summary>
        /// <param name="idTargetSource">実行要求元ターゲット(指定なし:999)</param>
        /// <param name="idFunctionSource">実行要求元機能(指定なし:NONE)</param>
        /// <param name="idSequence">処理シーケンスID</param>
        /// <param name="messageRequest">機能要求かつその処理要求(実行要求元が指定なし:999の場合は空文字列)</param>
        /// <returns>機能要求に対する処理応答</returns>
        private string[] ExecuteGetBufferingParameter(
            UInt16? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            // 処理シーケンスID情報の削除
            RemoveInformationSequence(idSequence);
            // The parameter value is monitorTargetAllowableLevel as text in the fourth element,
            // after the got, buffering and parameter keywords.
            return new string[]{
                Properties.Resource_fll.MessageResponseGot,
                Properties.Resource_fll.MessageResponseBuffering,
                Properties.Resource_fll.MessageResponseParameter,
                this.monitorTargetAllowableLevel.ToString()
            };
        }

        /// <summary>
        /// モニタ機能のグラフ化バッファリング状態を取得する機能を実行します
        /// </summary>
        /// <param name="idTargetSource">実行要求元ターゲット(指定なし:999)</param>
        /// <param name="idFunctionSource">実行要求元機能(指定なし:NONE)</param>
        /// <param name="idSequence">処理シーケンスID</param>
        /// <param name="messageRequest">機能要求かつその処理要求(実行要求元が指定なし:999の場合は空文字列)</param>
        /// <returns>機能要求に対する処理応答</returns>
        private string[] ExecuteGetBufferingStatus(
            UInt16? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            // グラフ化バッファリング状態取得
            messageResponse.AddRange(ProcessGetBufferingStatus(idSequence));
            // 処理シーケンスID情報の削除
            RemoveInformationSequence(idSequence);
            // The status is fetched before the sequence is removed, because
            // ProcessGetBufferingStatus works from idSequence.
            return messageResponse.ToArray();
        }
    }
}
