using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Resources_fll = global::FunctionsLayerLibrary.Properties.Resource_fll;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine
    {
        private Dictionary<TypeItemPositionData, int> GetDictionaryParameterOperateCommandMove(string idSequence, string[] messageRequest)
        {
            // Index＝認可値識別文字列列挙識別子、Value＝データ
            Dictionary<TypeItemPositionData, int> dictionaryParameterOperateCommandMove = new();

            // Every record's first field must name a TypeItemPositionData member, matched
            // case-insensitively; an unknown name throws before any value is read.
            List<string[]> listInformationTransferController = GetPositionDataAttributeRecord(idSequence);
            for (int i = 0; i < listInformationTransferController.Count; i++)
            {
                // 認可値分割文字列
                var valueSplits = listInformationTransferController[i].Last().Replace(Resources_fll.StringSemicolon, Resources_fll.StringInputRangeJoin).Split(Resources_fll.StringInputRangeJoin[0]);

                // 認可値識別文字列
                var typeItemPositionData = (TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData), listInformationTransferController[i][0], true);
                // Items with no move attribute are ignored, so they never reach the controller.
                var attributeOperateCommandMove = GetAttributeOperateCommandMoveFromTypeItemPositionData(typeItemPositionData);

                if (attributeOperateCommandMove != null)
                {
                    // 受信要求文字列
                    string requestMessage = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + attributeOperateCommandMove.IndexActuatorOperateMove];

                    // An empty field leaves the item out of the dictionary. Later steps then fall
                    // back to system parameters or 0 for that register instead of sending a
                    // request value.
                    if (!string.IsNullOrEmpty(requestMessage))
                    {
                        // データ
                        int data = 0;

                        // データサイズが可変の32ビットのHL/LH/DWORDデータの場合
                        if (typeItemPositionData == TypeItemPositionData.Position ||
                            typeItemPositionData == TypeItemPositionData.WidthPositioning ||
                            typeItemPositionData == TypeItemPositionData.ZonePlus ||
                            typeItemPositionData == TypeItemPositionData.ZoneMinus)
                        {
                            // 小数点以下を除去
                            data = int.Parse(RemoveDecimalPoint(requestMessage, GetDigitsDecimalPlace(IdTarget, idSequence)));
                        }
                        // 上記以外の32ビットのHL/LH/DWORDデータの場合
                        else if (typeItemPositionData == TypeItemPositionData.Speed ||
                            typeItemPositionData == TypeItemPositionData.Acceleration ||
                            typeItemPositionData == TypeItemPositionData.Deceleration)
                        {
                            // 小数点以下を除去
                            data = int.Parse(RemoveDecimalPoint(requestMessage, 2));
                        }
                        // 上記以外
                        else
                        {
                            // Other items simply have their period stripped, so "1.5" becomes 15
                            // whatever the scale; int.Parse throws on any other non-digit text.
                            data = int.Parse(requestMessage.Replace(Resources_fll.StringPeriod, string.Empty));
                        }

                        // 登録
                        dictionaryParameterOperateCommandMove.Add(typeItemPositionData, data);
                    }
                }
            }

            // 認可値識別文字列列挙識別子、Value＝データ
            return dictionaryParameterOperateCommandMove;
        }

        private AttributeOperateCommandMove GetAttributeOperateCommandMoveFromTypeItemPositionData(TypeItemPositionData typeItemPositionData)
        {
            AttributeOperateCommandMove attributeOperateCommandMove = null;
            // The loop does not stop at the first hit, so when two attributes share an item the
            // last one in the list is returned; null means no match.
            foreach (var attribute in listAttributeOperateCommandMove)
            {
                if(attribute.TypeItemPositionData == typeItemPositionData)
                {
                    attributeOperateCommandMove = attribute;
                }
            }
            return attributeOperateCommandMove;
        }
        private AttributeOperateCommandMove GetAttributeOperateCommandMoveFromSymbolRegisterOperateCommandMove(string symbolRegisterOperateCommandMove)
        {
            AttributeOperateCommandMove attributeOperateCommandMove = null;
            foreach (var attribute in listAttributeOperateCommandMove)
            {
                // As with the item lookup, the last matching attribute wins, and null means none
                // exists.
                if (attribute.SymbolRegisterOperateCommandMove == symbolRegisterOperateCommandMove)
                {
                    attributeOperateCommandMove = attribute;
                }
            }
            return attributeOperateCommandMove;
        }

        private uint GetCtlfOperateCommandMove(Dictionary<TypeItemPositionData, int> dictionaryParameterOperateCommandMove, uint valueCtlfBase)
        {
            // CTLF値(ビット演算算出用)
            uint ctlf = valueCtlfBase;

            // 下位に含まれるビットデータを更新
            foreach (var dictionaryKeyValue in dictionaryParameterOperateCommandMove)
            {
                var attributeOperateCommandMove = GetAttributeOperateCommandMoveFromTypeItemPositionData(dictionaryKeyValue.Key);

                // マスクが存在する場合
                if (attributeOperateCommandMove != null)
                {
                    if (!string.IsNullOrEmpty(attributeOperateCommandMove.SymbolBitCtlf))
                    {
                        uint data = 0;

                        // 押付け動作の場合
                        if (attributeOperateCommandMove.TypeItemPositionData == TypeItemPositionData.Pushing)
                        {
                            // 押動作値がゼロ以外の場合
                            if (dictionaryParameterOperateCommandMove[attributeOperateCommandMove.TypeItemPositionData] != 0)
                            {
                                // For pushing, the CTLF field gets only a 1 flag for any nonzero
                                // push value; the value itself goes to its own register through
                                // the transfer buffer.
                                data = Convert.ToUInt32(true);

                                // SPOSがゼロで、位置決め幅指定がゼロより大きい場合
                                bool? statusSPos = ExtractBitValue(IdCategoryModbus.ControlController, Resources_fll.SymbolCtlf, Resources_fll.BitSymbolSpos, ctlf, Resources_fll.MessageRequestActuator);
                                uint dataWPos = 0;
                                // When SPOS can't be read (null), DIR is still cleared but never
                                // set, whatever the positioning width.
                                if (statusSPos.HasValue && !statusSPos.Value && dictionaryParameterOperateCommandMove.ContainsKey(TypeItemPositionData.WidthPositioning))
                                {
                                    if (0 < dictionaryParameterOperateCommandMove[TypeItemPositionData.WidthPositioning])
                                    {
                                        // DIRを格納
                                        dataWPos = Convert.ToUInt32(true);
                                    }
                                }

                                // CTLF値(ビット演算算出用)
                                // DIRをクリア
                                // DIRを格納
                                ctlf =(ctlf & ~GetDataMaskSymbolsBits(VirtualSlaveMachine, IdCategoryModbus.ControlController,
                                    Resources_fll.SymbolCtlf, Resources_fll.BitSymbolDir, 1, Resources_fll.MessageRequestActuator))
                                    | (dataWPos << GetPositionSymbolBit(VirtualSlaveMachine, IdCategoryModbus.ControlController,
                                    Resources_fll.SymbolCtlf, Resources_fll.BitSymbolDir));
                            }
                        }
                        else
                        {
                            // 指令値を格納
                            data = (uint)dictionaryParameterOperateCommandMove[attributeOperateCommandMove.TypeItemPositionData];
                        }

                        // CTLF値(ビット演算算出用)
                        // 指定ビットをクリア
                        // 指令値を格納
                        ctlf = (ctlf & ~GetDataMaskSymbolsBits(VirtualSlaveMachine, IdCategoryModbus.ControlController,
                            Resources_fll.SymbolCtlf, attributeOperateCommandMove.SymbolBitCtlf, attributeOperateCommandMove.LengthBitsExtractingDataCtlf.Value, Resources_fll.MessageRequestActuator))
                            | (data << GetPositionSymbolBit(VirtualSlaveMachine, IdCategoryModbus.ControlController,
                            Resources_fll.SymbolCtlf, attributeOperateCommandMove.SymbolBitCtlf));
                    }
                }
            }

            // CTLF値(ビット演算算出用)
            return ctlf;
        }
        private Dictionary<string, uint?[]> GetTransferRegisterBufferOperateCommandMove(string idSequence, Dictionary<TypeItemPositionData, int> dictionaryParameterOperateCommandMove, Dictionary<string, uint> informationSystemParameter, uint valueCtlf)
        {
            Dictionary<string, uint?[]> transferRegisterBuffer = new();

            List<string[]> listInformationTransferController = GetPositionDataAttributeRecord(idSequence);

            // CTLF
            transferRegisterBuffer.Add(Resources_fll.SymbolCtlf, new uint?[] { valueCtlf & ValueMaskCtlfOperateCommandMoveMove });

            // CTF2
            transferRegisterBuffer.Add(Resources_fll.SymbolCtf2, new uint?[] { valueCtlf >> 16 });

            // 認可値識別文字列
            for (int i = 0; i < listInformationTransferController.Count; i++)
            {
                var typeItemPositionData = (TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData), listInformationTransferController[i][0], true);
                var attributeOperateCommandMove = GetAttributeOperateCommandMoveFromTypeItemPositionData(typeItemPositionData);

                if (attributeOperateCommandMove != null)
                {
                    // 指令値が含まれている場合
                    if (dictionaryParameterOperateCommandMove.ContainsKey(typeItemPositionData))
                    {
                        // 存在しない場合
                        if (!transferRegisterBuffer.ContainsKey(attributeOperateCommandMove.SymbolRegisterOperateCommandMove))
                        {
                            // 関連データ
                            uint data = 0;

                            // 指令値
                            data = (uint)dictionaryParameterOperateCommandMove[typeItemPositionData];

                            // 登録
                            transferRegisterBuffer.Add(attributeOperateCommandMove.SymbolRegisterOperateCommandMove, new uint?[] { data });
                        }
                    }
                    // 指令値が含まれていない場合
                    else
                    {
                        // 存在しない場合
                        if (!transferRegisterBuffer.ContainsKey(attributeOperateCommandMove.SymbolRegisterOperateCommandMove))
                        {
                            // With no system parameter symbol the register is sent as 0. With a
                            // symbol that isn't in the read-back parameters, nothing is added
                            // here; the gap-filling step afterwards may still add it.
                            if (string.IsNullOrEmpty(attributeOperateCommandMove.SymbolRegisterSystemParameter))
                            {
                                // 登録
                                transferRegisterBuffer.Add(attributeOperateCommandMove.SymbolRegisterOperateCommandMove, new uint?[] { 0 });
                            }
                            else if (informationSystemParameter.ContainsKey(attributeOperateCommandMove.SymbolRegisterSystemParameter))
                            {
                                // システムパラメータ読出し値
                                uint data = informationSystemParameter[attributeOperateCommandMove.SymbolRegisterSystemParameter];

                                // 登録
                                transferRegisterBuffer.Add(attributeOperateCommandMove.SymbolRegisterOperateCommandMove, new uint?[] { data });
                            }
                        }
                    }
                }
            }

            // Set transfer register buffer missing
            this.SetTransferRegisterBufferMissing(idSequence, informationSystemParameter, transferRegisterBuffer);

            // 登録
            return transferRegisterBuffer;
        }

        private void SetTransferRegisterBufferMissing(string idSequence, Dictionary<string, uint> informationSystemParameter, Dictionary<string, uint?[]> transferRegisterBuffer)
        {
            var operationCommandRegisterList = new List<string>()
            {
                Resources_fll.SymbolSpow,
                Resources_fll.SymbolDpow,
                Resources_fll.SymbolCtf2,
            };

            MessageExchangeEventArgs messageInquiry = new(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), idSequence, new string[] { Resources_fll.MessageRequestGet, Resources_fll.MessageRequestPosition, Resources_fll.MessageRequestAttribute });
            ExchangeMessageHasResponseCheck(this, messageInquiry, Resources_fll.MessageResponseGot);
            // The format is read from the first field after the common message header. An unknown
            // name makes Enum.Parse throw, which aborts the whole buffer build.
            FormatPositionData formatPositionData = (FormatPositionData)Enum.Parse(typeof(FormatPositionData), messageInquiry.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], true);
            // The press and zone registers are added only for the 32-bit RC format and only when a
            // push or torque register is already being sent, so they are written together.
            if ((FormatPositionData.Rc32Word == formatPositionData)&&
                (transferRegisterBuffer.ContainsKey(Resources_fll.SymbolPshv) ||
                transferRegisterBuffer.ContainsKey(Resources_fll.SymbolDtql)))
            {
                operationCommandRegisterList.Add(Resources_fll.SymbolPrld);
                operationCommandRegisterList.Add(Resources_fll.SymbolZnml);
                operationCommandRegisterList.Add(Resources_fll.SymbolZnll);
                operationCommandRegisterList.Add(Resources_fll.SymbolPshv);
                operationCommandRegisterList.Add(Resources_fll.SymbolDtql);
            }

            // 認可動作操作指令レジスタ(バッファ)
            foreach (var operationCommand in operationCommandRegisterList)
            {
                // 認可値識別文字列がTransfer Register Bufferに含まれていない場合
                if (!transferRegisterBuffer.ContainsKey(operationCommand))
                {
                    // 認可動作操作指令レジスタ
                    var attributeOperateCommandMove = GetAttributeOperateCommandMoveFromSymbolRegisterOperateCommandMove(operationCommand);

                    // 認可動作操作指令レジスタが存在しない場合
                    if (attributeOperateCommandMove == null)
                    {
                        uint preloadingData = 0;
                        // SPOW and DPOW are filled straight from system parameters under their own
                        // symbols; every other register without a move attribute is sent as 0.
                        if ((operationCommand == Resources_fll.SymbolSpow || operationCommand == Resources_fll.SymbolDpow)&&
                            informationSystemParameter.ContainsKey(operationCommand))
                        {
                            // データ
                            preloadingData = informationSystemParameter[operationCommand];
                        }
                        // 登録
                        transferRegisterBuffer.Add(operationCommand, new uint?[] { preloadingData });
                    }
                    // 上記以外の場合
                    else
                    {
                        // 情報システムパラメータが存在する場合
                        if (!string.IsNullOrEmpty(attributeOperateCommandMove.SymbolRegisterSystemParameter))
                        {
                            if (informationSystemParameter.ContainsKey(attributeOperateCommandMove.SymbolRegisterSystemParameter))
                            {
                                // 情報システムパラメータ
                                uint preloadingData = informationSystemParameter[attributeOperateCommandMove.SymbolRegisterSystemParameter];

                                // レジスタ設定
                                transferRegisterBuffer.Add(operationCommand, new uint?[] { preloadingData });
                                // The continue skips the zero write below; otherwise Add would
                                // throw on the key it has just added.
                                continue;
                            }
                            else
                            {
                                uint preloadingData = 0;
                                // レジスタ設定
                                transferRegisterBuffer.Add(operationCommand, new uint?[] { preloadingData });
                                continue;

                            }
                        }

                        // レジスタ設定
                        transferRegisterBuffer.Add(operationCommand, new uint?[] { 0 });
                    }
                }
            }
        }

        /// <summary>
        /// 簡易操作指令(移動)
        /// </summary>
        /// <param name="idSequence">処理識別子</param>
        /// <param name="listStepEasyProgram">簡易操作使用動作列</param>
        /// <param name="numberStepStart">ステップ番号</param>
        /// <param name="listTimeStopEasyProgram">動作間経過時間</param>
        /// <param name="countLoopEasyProgramCheck">ループ回数</param>
        private void OperateCommandEasyProgramMove(string idSequence, List<string> listStepEasyProgram, uint numberStepStart, List<int> listTimeStopEasyProgram, uint? countLoopEasyProgramCheck)
        {
            // 情報シーケンス
            var informationSequence = this.GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);

            // 情報シーケンスが存在する場合
            if (informationSequence != null)
            {
                // 全指定対象文字列列挙
                List<string> listAllDesignationTargetInquiryAuthorized = new(Enum.GetNames(typeof(SymbolSpecificEasyProgram)));

                // 簡易操作使用動作列リストの更新
                informationSequence.ListStepEasyProgram.AddRange(listStepEasyProgram);

                // 動作間の停止時間リストの更新
                informationSequence.ListTimeStopEasyProgram.AddRange(listTimeStopEasyProgram);

                // 残りループ回数設定
                informationSequence.CountLoopRemainingEasyProgram = countLoopEasyProgramCheck;

                // 地点設定番号(有効値)リスト
                List<int> listNumberStagePortionPresent = GetNumberPositionValid(idSequence);

                // 位置番号文字配置
                var listNumberStagePortionPresentSequence = new List<string>();
                listNumberStagePortionPresentSequence.Clear();
                // The whole stored list is checked, including steps appended by earlier calls,
                // because the new steps are added before this loop.
                foreach (var countStep in informationSequence.ListStepEasyProgram)
                {
                    // Named step keywords skip the range check; every other step must be an
                    // integer and a valid position number, or int.Parse throws or the limit error
                    // is raised.
                    if (!listAllDesignationTargetInquiryAuthorized.Contains(countStep))
                    {
                        // 配置の位置番号が範囲外の場合
                        if (!listNumberStagePortionPresent.Contains(int.Parse(countStep)))
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorCodeApplication.OperateCommandExceededRestriction_3400_8040, informationSequence.TargetProcessing, new string[] { countStep });
                        }
                        listNumberStagePortionPresentSequence.Add(countStep);
                    }
                }
                // A program made only of keywords, with no position step, is rejected.
                if (listNumberStagePortionPresentSequence.Count <= 0)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorCodeApplication.OperateCommandCrossNotPossible_3400_8048, informationSequence.TargetProcessing, new string[] { string.Empty });
                }

                // Determine exchangeability of step numbers
                if ((ulong)numberStepStart < (ulong)informationSequence.ListStepEasyProgram.Count)
                {
                    // ステップ番号
                    informationSequence.NumberNextStep = numberStepStart;

                    // 未送信状態
                    informationSequence.IsSendingPacket = false;
                }
                // Exceeded the setting range of the step number of action
                else
                {
                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)ErrorCodeApplication.NotApplicableStepNumberOperation_3400_8049, informationSequence.TargetProcessing, new string[] { numberStepStart.ToString(), string.Join(Resources_fll.StringComma, informationSequence.ListStepEasyProgram) });
                }

                // Start easy program processing
                this.ExecuteEasyProgramNextStep(idSequence, informationSequence);

                // オフラインプロセスの場合
                if (TypeSlaveMachine.OffLine == this.VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // 情報シーケンスの削除
                    this.RemoveInformationSequence(idSequence);

                    // 通信開始メッセージを転送(受付完了)
                    ExchangeMessage(this,
                        new(informationSequence.InformationMessageCommunicationStart.IdTarget,
                            informationSequence.InformationMessageCommunicationStart.IdFunction, 
                            idSequence, 
                            new string[] { Resources_fll.MessageRequestOperated, Resources_fll.MessageRequestActuator, 
                            ConvertTypeOperationActuatorTypeData(informationSequence.TypeDataOperationActuator), 
                            false.ToString().ToLower() }));
                }
                else
                {
                    // タイマー未生成の場合
                    if (this.timerMonitorEasyProgram == null)
                    {
                        // Monitor Easy Program
                        TimerCallback timerCallback = new(MonitorEasyProgram);
                        // The timer is created dormant and then armed for a single shot 100 ms
                        // later. MonitorEasyProgram has to re-arm it to keep polling, and a timer
                        // that already exists is reused with whatever idSequence it was given.
                        this.timerMonitorEasyProgram = new(timerCallback, idSequence, Timeout.Infinite, Timeout.Infinite);
                        this.timerMonitorEasyProgram.Change(100, Timeout.Infinite);
                    }
                }
            }
        }

        private void StopCommandMain()
        {
            // 機能毎の周期モードの停止
            try
            {
                this.VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, (uint)GetIdCategoryMirrorMonitor(), (ushort)0);
                this.VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, IdCategoryModbus.MirrorMonitor12, (ushort)0);
                this.VirtualSlaveMachine.SetPeriodSynchronization(this.identifierSynchronization, IdCategoryModbus.MirrorMonitor2, (ushort)0);
                if (CheckExistenceIdCategory(IdCategoryModbus.MirrorMonitor9))
                {
                    VirtualSlaveMachine.SetPeriodSynchronization(identifierSynchronization, IdCategoryModbus.MirrorMonitor8, (ushort)0);
                }
            }
            catch
            {

            }
            this.isUpdateCycletimePeriodic = false;

            var informations = this.GetInformationSequence<InformationSequenceSingleActuatorControl>();
            foreach(var key in informations.Keys)
            {
                if(StatusProcessingSource.AcquireActuatorOperationStatus == informations[key].StatusProcessingSource)
                {
                    // 現在動作中状態の取得を停止
                    // Stop timer
                    if (this.timerAcquireActuatorOperationStatus != null)
                    {
                        this.timerAcquireActuatorOperationStatus.Change(Timeout.Infinite, Timeout.Infinite);
                        // The timer is stopped before the reference is dropped, so no callback
                        // fires after the sequence is aborted; a new one must be built to resume
                        // status acquisition.
                        this.timerAcquireActuatorOperationStatus = null;
                    }

                    // ソースが見つかれば打ち切り
                    Abort(key);
                    // Only the first sequence whose source is operation-status acquisition is
                    // aborted; the method returns at once, so any later match is left running.
                    return;
                }
            }
        }

        private TypeOperationActuator GetActuatorMovingStatus(string idSequence, Dictionary<string, InformationSequenceSingleActuatorControl> informations)
        {
            TypeOperationActuator statusOperationActuator = TypeOperationActuator.Idle;
            foreach(var key in informations.Keys)
            {
                // The caller's own sequence is skipped, so the result describes what other
                // sequences are doing; the first non-idle one found decides.
                if ((idSequence != key) && (TypeOperationActuator.Idle != informations[key].TypeDataOperationActuator))
                {
                    statusOperationActuator = informations[key].TypeDataOperationActuator;
                    break;
                }
            }

            // 原点復帰の場合
            if ((TypeOperationActuator.HomeStandard != statusOperationActuator) &&
                (TypeOperationActuator.HomePress != statusOperationActuator) &&
                // ジョグ或はインチングの場合
                (TypeOperationActuator.Jog != statusOperationActuator) &&
                (TypeOperationActuator.Inching != statusOperationActuator) &&
                // 位置决め或は、移動量の場合
                (TypeOperationActuator.Position != statusOperationActuator) &&
                (TypeOperationActuator.Move != statusOperationActuator) &&
                // 回転(INDEX)運転の場合
                (TypeOperationActuator.Rotate != statusOperationActuator) &&
                // 簡易操作或は押付け操作プログラムの場合
                (TypeOperationActuator.ProgramEasy != statusOperationActuator) &&
                (TypeOperationActuator.ProgramPress != statusOperationActuator))
            {
                // 待機中
                statusOperationActuator = TypeOperationActuator.Idle;
            }

            return statusOperationActuator;
        }

        private string[] GetActuatorData(InformationSequenceSingleActuatorControl informationSequence, string idSequence)
        {
            List<string> listValue = new();
            listValue.Clear();

            List<string> listAddressSlaveConnected = this.GetListAddressSlaveConnected(idSequence);

            string[] dataDriverStatus = null;
            // The driver-status block is only fetched when a gateway address is set; otherwise the
            // lookup below runs with null data.
            if (addressSlaveGatewayDriverStatus != null && addressSlaveGatewayDriverStatus != null)
            {
                dataDriverStatus = this.GetDataDriverStatus(informationSequence, idSequence, (byte)addressSlaveGatewayDriverStatus, listAddressSlaveConnected);
            }
            var informationDataDriverStatus = this.GetInformationDataDriverStatus(informationSequence, idSequence, false, false, false, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected);

            // タクトタイム取得
            var informationRegister = this.GetInformationsRegister(IdCategoryModbus.MonitorController, new string[] { Resources_fll.SymbolTakt }, Resources_fll.MessageRequestActuator);
            // The support check and register read sit inside the try, so a failure only leaves the
            // tact field empty and doesn't stop the report.
            int? ordersNumber = null;
            try
            {
                if (this.GetSupportFunctionStatus(idSequence, ObjectSupport.TacttimeMeasurement))
                {
                    // TACT値(エリア)取得
                    var valueRegister = this.GetValueRegister(informationRegister, this.VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.MonitorController, Resources_fll.SymbolTakt, 0, Resources_fll.MessageRequestActuator);
                    if (valueRegister.Result)
                    {
                        ordersNumber = (int)valueRegister.Value;
                    }
                }
            }
            catch
            {

            }

            // レジスタがアクチュエータ状態の場合
            int? maximumOverloadFzAlarmValue = null;
            try
            {
                if (this.GetSupportFunctionStatus(idSequence, ObjectSupport.OverloadWarning))
                {
                    var valueRegisterDriverStatus = this.GetRegisterValueDriverStatus(informationSequence, idSequence, Resources_fll.SymbolOllv, this.addressSlaveGatewayDriverStatus, false, dataDriverStatus, listAddressSlaveConnected);
                    if (valueRegisterDriverStatus.Result)
                    {
                        maximumOverloadFzAlarmValue = valueRegisterDriverStatus.Value;
                    }
                }
            }
            catch
            {

            }

            // レジスタがローダー状態の場合
            if (!maximumOverloadFzAlarmValue.HasValue)
            {
                try
                {
                    if (this.GetSupportFunctionStatus(idSequence, ObjectSupport.OverloadWarning))
                    {
                        var valueRegisterDriverStatus = this.GetRegisterValueDriverStatus(informationSequence, idSequence, Resources_fll.SymbolOllv, this.addressSlaveGatewayDriverStatus, true, dataDriverStatus, listAddressSlaveConnected);
                        if (valueRegisterDriverStatus.Result)
                        {
                            maximumOverloadFzAlarmValue = valueRegisterDriverStatus.Value;
                        }
                    }
                }
                catch
                {

                }
            }


            // Support: Servo Press

            // 押付け現在値
            string stageLoad = string.Empty;

            // 押付けモニタ値
            string stageLoadMon = string.Empty;

            // 押付け制御有効ステージ
            string startingAnimationStage = string.Empty;

            // 押付け制御実行ステージ
            string touchStage = string.Empty;

            // 押付け確認判定
            string confirmStagePressing = string.Empty;

            // ロード判定
            string confirmLoad = string.Empty;

            // リリース判定
            string confirmRelease = string.Empty;

            if (GetSupportFunctionStatus(idSequence, ObjectSupport.ServoPress))
            {
                // 押付け現在値
                int statusServoPress = GetRegisterValueDriverStatus(informationSequence, idSequence, Resources_fll.SymbolPoss, addressSlaveGatewayDriverStatus, false, dataDriverStatus, listAddressSlaveConnected).Value;
                // A negative push value leaves all four press stage fields empty; the judgement
                // bits below are still read.
                if (0 <= statusServoPress)
                {
                    stageLoad = statusServoPress.ToString();

                    // 押付けモニタ値
                    int statusServoPresssMon = GetRegisterValueDriverStatus(informationSequence, idSequence, Resources_fll.SymbolPpmn, addressSlaveGatewayDriverStatus, false, dataDriverStatus, listAddressSlaveConnected).Value;
                    stageLoadMon = ExtractBitValue(this.GetIdCategoryMirrorMonitor(), Resources_fll.SymbolPpmn, Resources_fll.BitSymbolPmod0, 8, (uint)statusServoPresssMon, Resources_fll.MessageRequestActuator).ToString();

                    // 押付け制御有効ステージ
                    startingAnimationStage = this.GetValidStageRunningPressControl();

                    // 押付け制御実行ステージ
                    touchStage = this.GetStageRunningPressControl();
                }

                // 押付け確認判定(3623)
                if (GetBitValueDriverStatus(informationSequence, idSequence, Resources_fll.SymbolPpjd, Resources_fll.BitSymbolJdng, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected).Value)
                {
                    confirmStagePressing = Resources_fll.StringNg;
                }
                else if (GetBitValueDriverStatus(informationSequence, idSequence, Resources_fll.SymbolPpjd, Resources_fll.BitSymbolJdok, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected).Value)
                {
                    confirmStagePressing = Resources_fll.StringOk;
                }

                // ロード判定(3623)
                if (GetBitValueDriverStatus(informationSequence, idSequence, Resources_fll.SymbolPpjd, Resources_fll.BitSymbolPjng, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected).Value)
                {
                    confirmLoad = Resources_fll.StringNg;
                }
                else if (GetBitValueDriverStatus(informationSequence, idSequence, Resources_fll.SymbolPpjd, Resources_fll.BitSymbolPjok, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected).Value)
                {
                    confirmLoad = Resources_fll.StringOk;
                }

                // リリース判定(3623)
                if (GetBitValueDriverStatus(informationSequence, idSequence, Resources_fll.SymbolPpjd, Resources_fll.BitSymbolLjng, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected).Value)
                {
                    confirmRelease = Resources_fll.StringNg;
                }
                else if (GetBitValueDriverStatus(informationSequence, idSequence, Resources_fll.SymbolPpjd, Resources_fll.BitSymbolLjok, addressSlaveGatewayDriverStatus, dataDriverStatus, listAddressSlaveConnected).Value)
                {
                    confirmRelease = Resources_fll.StringOk;
                }
            }

            // The order of these fields is what the report reader expects, with each slot holding
            // its place even when empty: 10 status fields, position, speed, tact, overload, 7
            // press fields, and brake release last.
            listValue.Add(informationDataDriverStatus.DriveSourceState);
            listValue.Add(informationDataDriverStatus.ServoSwitchCommand);
            listValue.Add(informationDataDriverStatus.ServoSwitch);
            listValue.Add(informationDataDriverStatus.HomePositioning);
            listValue.Add(informationDataDriverStatus.StatusHomeSensorSupport);
            listValue.Add(informationDataDriverStatus.EmerjencyStopCondition);
            listValue.Add(informationDataDriverStatus.MoterVoltageLowState);
            listValue.Add(informationDataDriverStatus.Positioning);
            listValue.Add(informationDataDriverStatus.StatusStopFunction);
            listValue.Add(informationDataDriverStatus.StatusMoving);
            // Position is reported as "unit,pulse" when either part is present, and as an empty
            // field only when both are empty.
            if (informationDataDriverStatus.PositionCurrentMonitor != string.Empty || informationDataDriverStatus.PositionCurrentMonitorPulse != string.Empty)
            {
                listValue.Add(string.Join(Resources_fll.StringComma,
                    informationDataDriverStatus.PositionCurrentMonitor, 
                    informationDataDriverStatus.PositionCurrentMonitorPulse));
            }
            else
            {
                listValue.Add(string.Empty);
            }
            listValue.Add(informationDataDriverStatus.SpeedCurrentMonitor);
            if (ordersNumber != null)
            {
                listValue.Add(ordersNumber.ToString());
            }
            else
            {
                listValue.Add(string.Empty);
            }
            if (maximumOverloadFzAlarmValue != null)
            {
                listValue.Add(maximumOverloadFzAlarmValue.ToString());
            }
            else
            {
                listValue.Add(string.Empty);
            }
            listValue.Add(stageLoad);
            listValue.Add(stageLoadMon);
            listValue.Add(startingAnimationStage);
            listValue.Add(touchStage);
            listValue.Add(confirmStagePressing);
            listValue.Add(confirmLoad);
            listValue.Add(confirmRelease);

            string sensorStateDi = string.Empty;
            // Without an I/O control category, or when the read fails, the brake-release field
            // stays empty instead of showing ON or OFF.
            if (this.CheckExistenceIdCategory(IdCategoryModbus.ControlIo))
            {
                try
                {
                    // ブレーキ常時解除
                    var valueBit = GetValueBit(IdCategoryModbus.ControlIo, Resources_fll.SymbolDrg1, Resources_fll.BitSymbolBkrl, 0, Resources_fll.MessageRequestActuator);
                    if (valueBit.Result)
                    {
                        sensorStateDi = valueBit.Value ? Resources_fll.MessageResponseOn : Resources_fll.MessageResponseOff;
                    }
                }
                catch
                {

                }
            }
            listValue.Add(sensorStateDi);

            return listValue.ToArray();
        }
    }
}
