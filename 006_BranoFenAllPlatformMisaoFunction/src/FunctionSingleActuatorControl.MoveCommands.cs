using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;

using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary {
    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine {
        private void OperateCommandJogMove(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest) {
            var informationSequence = GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            if (informationSequence != null) {
                // PCMD用データ
                var valueBuffer = new Dictionary<string, uint?[]>();
                valueBuffer.Clear();

                // バリュエーション取得
                var enumResultRelationPosition = GetStatusRelationPosition(
                    IdTarget,
                    idSequence,
                    ObjectSupport.RotaryAxis,
                    new string[] { Properties.Resource_fll.BitSymbolType, Properties.Resource_fll.BitSymbolMode },
                    Properties.Resource_fll.MessageRequestPosition);
                // レジスタシンボル取得
                var dictionaryListSymbolRegister = new Dictionary<uint, List<string>>();
                dictionaryListSymbolRegister.Clear();
                dictionaryListSymbolRegister.Add((uint)IdCategoryModbus.RotaryAxisDatumPosition, new List<string>());
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.RotaryAxisDatumPosition].Clear();
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.RotaryAxisDatumPosition].Add(Properties.Resource_fll.SymbolLimm);
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.RotaryAxisDatumPosition].Add(Properties.Resource_fll.SymbolLiml);
                dictionaryListSymbolRegister.Add((uint)IdCategoryModbus.ControlController, new List<string>());
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.ControlController].Clear();
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.ControlController].Add(Properties.Resource_fll.SymbolAcmd);
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.ControlController].Add(Properties.Resource_fll.SymbolInp);
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.ControlController].Add(Properties.Resource_fll.SymbolSpow);
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.ControlController].Add(Properties.Resource_fll.SymbolDpow);
                var listSymbolRegister = new List<string>();
                listSymbolRegister.Clear();
                listSymbolRegister.Add(Properties.Resource_fll.SymbolLimm);
                listSymbolRegister.Add(Properties.Resource_fll.SymbolLiml);
                listSymbolRegister.Add(Properties.Resource_fll.SymbolAcmd);
                listSymbolRegister.Add(Properties.Resource_fll.SymbolInp);
                var dictionarySystemParameter = GetSystemParamter(idSequence, IdTarget, dictionaryListSymbolRegister, listSymbolRegister);

                // 位置データ取得
                // [Get,Position]
                var messageTemporaryRequest = new MessageExchangeEventArgs(
                    IdTarget,
                    IdFunctionFunctionLayer.PositionControl.ToString(),
                    idSequence,
                    new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestPosition, Properties.Resource_fll.MessageRequestAttribute }
                );
                ExchangeMessageHasResponseCheck(this, messageTemporaryRequest, Properties.Resource_fll.MessageResponseGot);
                // 位置データ書式
                var positionDataFormat = FormatPositionData.Rc16Word;
                // The format field follows the common header entries in the response. If parsing
                // fails, an error is issued but execution goes on, and positionDataFormat still
                // holds the value that TryParse wrote out.
                if (!Enum.TryParse(messageTemporaryRequest.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], true, out positionDataFormat)) {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // 小数点桁数取得
                var digitsDecimalPlace = GetDigitsDecimalPlace(IdTarget, idSequence);
                // バッファインデックスステータスリクエスト位置の定義
                int bufferIndexStatusRequestPosition = 2;
                // 送信文字列配列の作成
                var listRequestMessage = new List<string>();
                listRequestMessage.Clear();
                listRequestMessage.Add(Properties.Resource_fll.MessageRequestGet);
                listRequestMessage.Add(Properties.Resource_fll.MessageRequestPosition);
                listRequestMessage.Add(Properties.Resource_fll.MessageRequestAttribute);
                listRequestMessage.Add(Properties.Resource_fll.MessageRequestRecord);
                listRequestMessage.Add(string.Empty);
                // The Ec16Word format carries two more fields per record, so the status column
                // moves from index 2 to 3. The request also gets two more empty fields so it lines
                // up.
                if (FormatPositionData.Ec16Word == positionDataFormat) {
                    bufferIndexStatusRequestPosition += 1;
                    listRequestMessage.Add(string.Empty);
                    listRequestMessage.Add(string.Empty);
                }
                // コントロールサインシンボル制御ビット位置取得
                var bitPositionControlSymbol = GetPositionSymbolBit(VirtualSlaveMachine, IdCategoryModbus.CommandPosition, Properties.Resource_fll.SymbolCtlf, Properties.Resource_fll.BitSymbolInc);
                // 位置データの取得
                var messageSequenceCommandGet = new MessageExchangeEventArgs(
                    IdTarget,
                    IdFunctionFunctionLayer.PositionControl.ToString(),
                    idSequence,
                    listRequestMessage.ToArray()
                );
                ExchangeMessageHasResponseCheck(this, messageSequenceCommandGet, Properties.Resource_fll.MessageResponseGot);
                // ドライバステータス取得
                var stringSplitDriverStatusNow = GetListAddressSlaveConnected(idSequence);
                string[] registerValueDriverStatusNow = null;
                if (addressSlaveGatewayDriverStatus.HasValue) {
                    registerValueDriverStatusNow = GetDataDriverStatus(informationSequence, idSequence, addressSlaveGatewayDriverStatus.Value, stringSplitDriverStatusNow);
                }
                // 相対位置、または原点復帰未完了(HEND=0)の場合、位置データの範囲から指令位置を求める
                if (
                    enumResultRelationPosition
                    || (!GetBitValueDriverStatus(
                        informationSequence,
                        idSequence,
                        Properties.Resource_fll.SymbolDss1,
                        Properties.Resource_fll.BitSymbolHend,
                        addressSlaveGatewayDriverStatus,
                        registerValueDriverStatusNow,
                        stringSplitDriverStatusNow).Value)
                ) {
                    MessageExchangeEventArgs messageSequenceLimitGet = null;
                    if (enumResultRelationPosition) {
                        // 位置データの範囲値の作成
                        var listValuePositionData = new List<string>();
                        listValuePositionData.Clear();
                        // This rebuilds one value per record to send back as a record query: the
                        // speed upper bound, 0 for pushing, 1 for the coordinate type and empty
                        // for the comment. The first element of every other range is kept. The
                        // answer is then read back as limit ranges for that record.
                        for (int counter = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0); counter < messageSequenceCommandGet.MessageResponse.GetLength(0); counter += 1) {
                            string[] valuesBufferData = messageSequenceCommandGet.MessageResponse[counter].Split(Properties.Resource_fll.StringComma[0]);
                            // Semicolons are turned into the range join character, so both "a;b"
                            // and "a-b" style fields split into a lower part and an upper part.
                            var valuesBufferDataDivision = valuesBufferData[bufferIndexStatusRequestPosition].Replace(Properties.Resource_fll.StringSemicolon, Properties.Resource_fll.StringInputRangeJoin).Split(Properties.Resource_fll.StringInputRangeJoin[0]);
                            if (TypeItemPositionData.Speed.ToString() == CapitalizeFirstLetter(valuesBufferData[0])) {
                                listValuePositionData.Add(valuesBufferDataDivision[1]);
                            }
                            else if (TypeItemPositionData.Pushing.ToString() == CapitalizeFirstLetter(valuesBufferData[0])) {
                                listValuePositionData.Add(0.ToString());
                            }
                            else if (TypeItemPositionData.TypeCoordinate.ToString() == CapitalizeFirstLetter(valuesBufferData[0])) {
                                listValuePositionData.Add(1.ToString());
                            }
                            else if (TypeItemPositionData.Comment.ToString() == CapitalizeFirstLetter(valuesBufferData[0])) {
                                listValuePositionData.Add(string.Empty);
                            }
                            else {
                                listValuePositionData.Add(valuesBufferDataDivision[0]);
                            }
                        }
                        var listRequestMessageLimit = new List<string>();
                        listRequestMessageLimit.Clear();
                        listRequestMessageLimit.Add(Properties.Resource_fll.MessageRequestGet);
                        listRequestMessageLimit.Add(Properties.Resource_fll.MessageRequestPosition);
                        listRequestMessageLimit.Add(Properties.Resource_fll.MessageRequestAttribute);
                        listRequestMessageLimit.Add(Properties.Resource_fll.MessageRequestRecord);
                        listRequestMessageLimit.Add(string.Join(Properties.Resource_fll.StringComma, listValuePositionData.ToArray()));
                        // This must match the extra padding in the first request so that
                        // bufferIndexStatusRequestPosition still points at the same column.
                        if (FormatPositionData.Ec16Word == positionDataFormat) {
                            listRequestMessageLimit.Add(string.Empty);
                            listRequestMessageLimit.Add(string.Empty);
                        }
                        messageSequenceLimitGet = new MessageExchangeEventArgs(
                            IdTarget,
                            IdFunctionFunctionLayer.PositionControl.ToString(),
                            idSequence,
                            listRequestMessageLimit.ToArray()
                        );
                    }
                    else {
                        messageSequenceLimitGet = new MessageExchangeEventArgs(
                            IdTarget,
                            IdFunctionFunctionLayer.PositionControl.ToString(),
                            idSequence,
                            new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestPosition, Properties.Resource_fll.MessageRequestAttribute, Properties.Resource_fll.MessageRequestRecord }
                        );
                    }
                    ExchangeMessageHasResponseCheck(this, messageSequenceLimitGet, Properties.Resource_fll.MessageResponseGot);
                    for (int counter = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0); counter < messageSequenceLimitGet.MessageResponse.GetLength(0); counter += 1) {
                        string[] valuesLimitData = messageSequenceLimitGet.MessageResponse[counter].Split(Properties.Resource_fll.StringComma[0]);
                        var valuesLimitDataDivision = valuesLimitData[bufferIndexStatusRequestPosition].Split(Properties.Resource_fll.StringInputRangeJoin[0]);
                        if (TypeItemPositionData.Position.ToString() == CapitalizeFirstLetter(valuesLimitData[0])) {
                            // 指令位置(PCMD)
                            if (Properties.Resource_fll.StringPlus == messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0]) {
                                // The plus direction takes the upper end of the range and the
                                // minus direction takes the lower end. The decimal point is cut to
                                // digitsDecimalPlace and then removed, giving the register's
                                // integer units. For example, "12.50" with 2 places becomes 1250.
                                valueBuffer.Add(Properties.Resource_fll.SymbolPcmd, new uint?[] { (uint)int.Parse(CutDigitDecimalPlace(valuesLimitDataDivision[1], digitsDecimalPlace).Replace(Properties.Resource_fll.StringPeriod, string.Empty)) });
                            }
                            else {
                                valueBuffer.Add(Properties.Resource_fll.SymbolPcmd, new uint?[] { (uint)int.Parse(CutDigitDecimalPlace(valuesLimitDataDivision[0], digitsDecimalPlace).Replace(Properties.Resource_fll.StringPeriod, string.Empty)) });
                            }
                            // コントロールサイン(CTLF.INC)
                            valueBuffer.Add(Properties.Resource_fll.SymbolCtlf, new uint?[] { 1u << bitPositionControlSymbol });
                            // Only the first Position record is used. If there is none, PCMD and
                            // CTLF are never added to valueBuffer.
                            break;
                        }
                    }
                }
                else {
                    // 指令位置(PCMD)
                    if (Properties.Resource_fll.StringPlus == messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0]) {
                        // Plus jog target is the upper soft limit pulled in by
                        // CoefficientJogValuePositionLimit, then scaled by
                        // 10^(digitsDecimalPlace-2). For example, with a limit of 30000, a
                        // coefficient of 10 and 3 decimal places, the target is (30000-10)*10 =
                        // 299900. The cast to uint means a negative result wraps.
                        valueBuffer.Add(Properties.Resource_fll.SymbolPcmd, new uint?[] { (uint)((dictionarySystemParameter[Properties.Resource_fll.SymbolLimm] - CoefficientJogValuePositionLimit) * (int)Math.Pow(10, digitsDecimalPlace - 2)) });
                    }
                    else {
                        // Minus jog target is the lower soft limit pushed in by the same
                        // coefficient and scaled the same way. CTLF is left at 0 below, so this
                        // value is sent as an absolute position.
                        valueBuffer.Add(Properties.Resource_fll.SymbolPcmd, new uint?[] { (uint)((dictionarySystemParameter[Properties.Resource_fll.SymbolLiml] + CoefficientJogValuePositionLimit) * (int)Math.Pow(10, digitsDecimalPlace - 2)) });
                    }
                    // コントロールサイン(CTLF.INC)
                    valueBuffer.Add(Properties.Resource_fll.SymbolCtlf, new uint?[] { 0 });
                }
                // 速度(VCMD)
                var valueMessage = uint.Parse(RemoveDecimalPoint(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], 2));
                var valueSpeedMinimum = 0u;
                var valueSpeedMaximum = 0u;
                for (int counter = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0); counter < messageSequenceCommandGet.MessageResponse.GetLength(0); counter += 1) {
                    string[] valuesBufferData = messageSequenceCommandGet.MessageResponse[counter].Split(Properties.Resource_fll.StringComma[0]);
                    var valuesBufferDataDivision = valuesBufferData[bufferIndexStatusRequestPosition].Split(Properties.Resource_fll.StringSemicolon[0]);
                    // 速度
                    if (TypeItemPositionData.Speed.ToString() == CapitalizeFirstLetter(valuesBufferData[0])) {
                        string[] valueBufferData = null;
                        // Atr形式
                        if (!valuesBufferDataDivision[0].Contains(Properties.Resource_fll.StringInputRangeJoin)) {
                            valueBufferData = valuesBufferDataDivision[1].Split(Properties.Resource_fll.StringInputRangeJoin[0]);
                        }
                        else {
                            valueBufferData = valuesBufferDataDivision[0].Split(Properties.Resource_fll.StringInputRangeJoin[0]);
                        }
                        var valueBufferDataDivision = valueBufferData[0].Split(Properties.Resource_fll.StringPeriod[0]);
                        // The bounds have their points removed but are not rescaled. They are only
                        // comparable to valueMessage if the table also uses 2 decimal places.
                        valueSpeedMinimum = uint.Parse(valueBufferData[0].Replace(Properties.Resource_fll.StringPeriod, string.Empty));
                        valueSpeedMaximum = uint.Parse(valueBufferData[1].Replace(Properties.Resource_fll.StringPeriod, string.Empty));
                        break;
                    }
                }
                // The maximum is checked first. If the minimum is above the maximum, a request
                // above the maximum still ends up at the maximum.
                if (valueSpeedMaximum < valueMessage) {
                    valueMessage = valueSpeedMaximum;
                }
                else if (valueMessage < valueSpeedMinimum) {
                    valueMessage = valueSpeedMinimum;
                }

                valueBuffer.Add(Properties.Resource_fll.SymbolVcmd, new uint?[] { valueMessage });
                // 検索値取得用データに戻す
                SetDataTransferCommonJogInching(valueBuffer, dictionarySystemParameter, idSequence);
                // 処理変数に必要な状態をステータス保持
                informationSequence.StatusProcessingSource = StatusProcessingSource.OperateJog;
                SendMoveAxisCommandPosition(valueBuffer, informationSequence, messageRequest);
                SetTimerWaitCommonOperateFinish(idSequence, informationSequence.StatusProcessingSource);
            }
        }
        private void OperateCommandInchingMove(string idSequence, string[] messageRequest) {
            var informationSequence = GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            if (informationSequence != null) {
                // PCMD用データ
                var valueBuffer = new Dictionary<string, uint?[]>();
                valueBuffer.Clear();

                // 小数点桁数取得
                var digitsDecimalPlace = GetDigitsDecimalPlace(IdTarget, idSequence);
                // 入力値の四捨五入
                var valueMessage = int.Parse(RemoveDecimalPoint(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], digitsDecimalPlace));
                // 移動量が−の場合
                if (Properties.Resource_fll.StringMinus == messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0]) {
                    // 値を符号反転させる
                    valueMessage = -1 * valueMessage;
                }
                // The raw sign string is stored on the sequence. The limit check below compares it
                // with the plus string, so anything else counts as minus.
                informationSequence.DirectionInching = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0];

                var flagMirrorB = false;
                var flagMirrorA = 0u;

                // バリュエーション取得
                var enumResultRelationPosition = GetStatusRelationPosition(
                    IdTarget,
                    idSequence,
                    ObjectSupport.RotaryAxis,
                    new string[] { Properties.Resource_fll.BitSymbolType, Properties.Resource_fll.BitSymbolMode },
                    Properties.Resource_fll.MessageRequestPosition);
                // レジスタシンボル取得
                var dictionaryListSymbolRegister = new Dictionary<uint, List<string>>();
                dictionaryListSymbolRegister.Clear();
                dictionaryListSymbolRegister.Add((uint)IdCategoryModbus.RotaryAxisDatumPosition, new List<string>());
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.RotaryAxisDatumPosition].Clear();
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.RotaryAxisDatumPosition].Add(Properties.Resource_fll.SymbolLimm);
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.RotaryAxisDatumPosition].Add(Properties.Resource_fll.SymbolLiml);
                dictionaryListSymbolRegister.Add((uint)IdCategoryModbus.ControlController, new List<string>());
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.ControlController].Clear();
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.ControlController].Add(Properties.Resource_fll.SymbolVcmd);
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.ControlController].Add(Properties.Resource_fll.SymbolAcmd);
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.ControlController].Add(Properties.Resource_fll.SymbolInp);
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.ControlController].Add(Properties.Resource_fll.SymbolSpow);
                dictionaryListSymbolRegister[(uint)IdCategoryModbus.ControlController].Add(Properties.Resource_fll.SymbolDpow);
                var listSymbolRegister = new List<string>();
                listSymbolRegister.Clear();
                listSymbolRegister.Add(Properties.Resource_fll.SymbolLimm);
                listSymbolRegister.Add(Properties.Resource_fll.SymbolLiml);
                listSymbolRegister.Add(Properties.Resource_fll.SymbolVcmd);
                listSymbolRegister.Add(Properties.Resource_fll.SymbolAcmd);
                listSymbolRegister.Add(Properties.Resource_fll.SymbolInp);
                var dictionarySystemParameter = GetSystemParamter(idSequence, IdTarget, dictionaryListSymbolRegister, listSymbolRegister);

                // The limit check only runs for absolute coordinates after homing. In every other
                // case the step is sent unchecked as a relative move.
                if (!enumResultRelationPosition) {
                    var stringSplitDriverStatusNow = GetListAddressSlaveConnected(idSequence);
                    string[] registerValueDriverStatusNow = null;
                    if (addressSlaveGatewayDriverStatus.HasValue) {
                        registerValueDriverStatusNow = GetDataDriverStatus(informationSequence, idSequence, addressSlaveGatewayDriverStatus.Value, stringSplitDriverStatusNow);
                    }
                    var bitValueDriverServo1Hend = GetBitValueDriverStatus(
                        informationSequence,
                        idSequence,
                        Properties.Resource_fll.SymbolDss1,
                        Properties.Resource_fll.BitSymbolHend,
                        addressSlaveGatewayDriverStatus,
                        registerValueDriverStatusNow,
                        stringSplitDriverStatusNow);
                    // .Value throws if the HEND bit could not be read.
                    if (bitValueDriverServo1Hend.Value) {
                        // 位置データ取得
                        var valueDriverStatusNow = GetRegisterValueDriverStatus(
                            informationSequence,
                            idSequence,
                            Properties.Resource_fll.SymbolPnow,
                            addressSlaveGatewayDriverStatus,
                            false,
                            registerValueDriverStatusNow,
                            stringSplitDriverStatusNow);

                        // ディスタンスと現在位置の反映
                        if (Properties.Resource_fll.StringPlus == informationSequence.DirectionInching) {
                            var valueBonus = (int)dictionarySystemParameter[Properties.Resource_fll.SymbolLimm] - CoefficientJogValuePositionLimit;
                            valueBonus *= (int)Math.Pow(10, digitsDecimalPlace - 2);
                            // 範囲外の場合はリミット位置までの移動にする
                            if (valueDriverStatusNow.Value + valueMessage > valueBonus) {
                                flagMirrorB = true;
                                // A negative limit wraps when cast to uint. This is the same
                                // encoding the jog path uses for PCMD.
                                flagMirrorA = (uint)valueBonus;
                            }
                        }
                        else {
                            var valueBonus = (int)dictionarySystemParameter[Properties.Resource_fll.SymbolLiml] + CoefficientJogValuePositionLimit;
                            valueBonus *= (int)Math.Pow(10, digitsDecimalPlace - 2);
                            // 範囲外の場合はリミット位置までの移動にする
                            if (valueDriverStatusNow.Value + valueMessage < valueBonus) {
                                flagMirrorB = true;
                                flagMirrorA = (uint)valueBonus;
                            }
                        }
                    }
                }
                // コントロールサインシンボル制御ビット位置取得
                uint regsiter = 0;
                var bitValueControlSymbolControl = GetPositionSymbolBit(
                    VirtualSlaveMachine,
                    IdCategoryModbus.CommandPosition,
                    Properties.Resource_fll.SymbolCtlf,
                    Properties.Resource_fll.BitSymbolInc);
                // 指令位置(PCMD)
                if (flagMirrorB) {
                    valueBuffer.Add(Properties.Resource_fll.SymbolPcmd, new uint?[] { flagMirrorA });
                }
                else {
                    valueBuffer.Add(Properties.Resource_fll.SymbolPcmd, new uint?[] { (uint)valueMessage });
                    regsiter = (uint)1 << bitValueControlSymbolControl;
                }
                // コントロールサイン(CTLF.INC)
                valueBuffer.Add(Properties.Resource_fll.SymbolCtlf, new uint?[] { regsiter });
                // 速度(VCMD)
                valueBuffer.Add(Properties.Resource_fll.SymbolVcmd, new uint?[] { dictionarySystemParameter[Properties.Resource_fll.SymbolVcmd] });
                // 検索値取得用データに戻す
                SetDataTransferCommonJogInching(valueBuffer, dictionarySystemParameter, idSequence);
                // 処理変数に必要な状態をステータス保持
                informationSequence.StatusProcessingSource = StatusProcessingSource.OperateInching;
                SendMoveAxisCommandPosition(valueBuffer, informationSequence, messageRequest);
                SetTimerWaitCommonOperateFinish(idSequence, informationSequence.StatusProcessingSource);
            }
        }
        /// <summary>
        /// 移動トリガー
        /// </summary>
        private void OperateCommandMoveMove(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest) {
            var informationSequence = GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            if (informationSequence != null) {
                // PCMD用データ
                var valueBuffer = new Dictionary<string, uint?[]>();
                valueBuffer.Clear();

                // 例外を許容してそのまま通信する範囲
                try {
                    // アクチュエータデータのチェック
                    foreach (var itemIn in ProcessCheckActuatorData(idSequence, messageRequest.Skip(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)).ToArray())) {
                        // エラーコードは無いか確認する
                        if (0 != int.Parse(itemIn.Split(Properties.Resource_fll.StringComma[0])[0])) {
                            throw new MessageTriggerProcessingException((ushort)MessageResponseTriggerProcessingDecision.SequenceNo0ErrorCheck, messageRequest[1], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                        }
                    }
                    // バッファの位置の確保
                    var bufferValueMessageRequest = new Dictionary<TypeItemPositionData, int>();
                    bufferValueMessageRequest = GetDictionaryParameterOperateCommandMove(idSequence, messageRequest);
                    // レジスタシンボル取得
                    var dictionaryListSymbolRegister = new Dictionary<uint, List<string>>();
                    dictionaryListSymbolRegister.Clear();
                    foreach (var attributeTemporary in listAttributeOperateCommandMove) {
                        if (attributeTemporary.IdCategoryModbus.HasValue) {
                            if (!dictionaryListSymbolRegister.ContainsKey((uint)attributeTemporary.IdCategoryModbus.Value)) {
                                dictionaryListSymbolRegister.Add((uint)attributeTemporary.IdCategoryModbus.Value, new List<string>());
                            }
                            if (!string.IsNullOrEmpty(attributeTemporary.SymbolRegisterSystemParameter)) {
                                if (!dictionaryListSymbolRegister[(uint)attributeTemporary.IdCategoryModbus.Value].Contains(attributeTemporary.SymbolRegisterSystemParameter)) {
                                    dictionaryListSymbolRegister[(uint)attributeTemporary.IdCategoryModbus.Value].Add(attributeTemporary.SymbolRegisterSystemParameter);
                                }
                            }
                        }
                    }
                    // These lines assume that listAttributeOperateCommandMove has already created
                    // the ControlController entry. Without that entry the indexer throws and the
                    // catch below reports an error.
                    dictionaryListSymbolRegister[(uint)IdCategoryModbus.ControlController].Add(Properties.Resource_fll.SymbolSpow);
                    dictionaryListSymbolRegister[(uint)IdCategoryModbus.ControlController].Add(Properties.Resource_fll.SymbolCtlf);
                    var listSymbolRegister = new List<string>();
                    listSymbolRegister.Clear();
                    listSymbolRegister.Add(Properties.Resource_fll.SymbolCtlf);
                    var dictionarySystemParameter = GetSystemParamter(idSequence, IdTarget, dictionaryListSymbolRegister, listSymbolRegister);
                    // ここで移動に関するCTLFの判定を行って、CTLFも通信データに含めます
                    var bitValueControlSymbol = GetCtlfOperateCommandMove(bufferValueMessageRequest, dictionarySystemParameter[Properties.Resource_fll.SymbolCtlf]);

                    valueBuffer = GetTransferRegisterBufferOperateCommandMove(idSequence, bufferValueMessageRequest, dictionarySystemParameter, bitValueControlSymbol);
                    // 処理変数に必要な状態をステータス保持
                    informationSequence.StatusProcessingSource = StatusProcessingSource.OperateMove;
                    SendMoveAxisCommandPosition(valueBuffer, informationSequence, messageRequest);
                    SetTimerWaitCommonOperateFinish(idSequence, informationSequence.StatusProcessingSource);
                }
                catch (MessageTriggerProcessingException exceptionTemporary) {
                    var informationSequenceTemporary = GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
                    // An error is not reported when the sequence stopped working and has already
                    // been removed, because there is no live sequence to answer.
                    if (!(((int)MessageResponseTriggerProcessingDecision.SequenceNotWorking == exceptionTemporary.CodeDecision) && (null == informationSequenceTemporary))) {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                catch {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
        }
        /// <summary>
        /// Each entry ties a position data item to its target register and its index in the
        /// request. Some entries also name the system parameter that supplies a default, or a bit
        /// field in a control register. The last two arguments are the starting bit symbol and the
        /// field width in bits. For example, the stop mode takes 3 bits starting at SMOD.
        /// </summary>
        private void InitializeListAttributeOperateCommandMove() {
            listAttributeOperateCommandMove.Clear();
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.Position, Properties.Resource_fll.SymbolPcmd, 0, null, null, null, null));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.Speed, Properties.Resource_fll.SymbolVcmd, 1, IdCategoryModbus.ControlController, Properties.Resource_fll.SymbolVcmd, null, null));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.Acceleration, Properties.Resource_fll.SymbolAcmd, 2, IdCategoryModbus.ControlController, Properties.Resource_fll.SymbolAcmd, null, null));
            // Deceleration writes DCMD but takes its default from the ACMD system parameter.
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.Deceleration, Properties.Resource_fll.SymbolDcmd, 3, IdCategoryModbus.ControlController, Properties.Resource_fll.SymbolAcmd, null, null));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.ModeAccelerationDeceleration, Properties.Resource_fll.SymbolCtlf, 4, null, null, Properties.Resource_fll.BitSymbolMod0, 2));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.NumberGainSet, Properties.Resource_fll.SymbolCtlf, 5, null, null, Properties.Resource_fll.BitSymbolGsl0, 2));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.TypeCoordinate, Properties.Resource_fll.SymbolCtlf, 6, null, null, Properties.Resource_fll.BitSymbolInc, 1));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.WidthPositioning, Properties.Resource_fll.SymbolInp, 7, IdCategoryModbus.ControlController, Properties.Resource_fll.SymbolInp, null, null));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.ZonePlus, Properties.Resource_fll.SymbolZnmp, 8, null, null, null, null));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.ZoneMinus, Properties.Resource_fll.SymbolZnlp, 9, null, null, null, null));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.Pushing, Properties.Resource_fll.SymbolPpow, 10, null, null, Properties.Resource_fll.BitSymbolPush, 1));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.Threshold, Properties.Resource_fll.SymbolLpow, 11, null, null, null, null));
            // The drive torque limit writes DTQL but takes its default from the DPOW system
            // parameter.
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.LimitTorqueDrive, Properties.Resource_fll.SymbolDtql, 12, IdCategoryModbus.ControlController, Properties.Resource_fll.SymbolDpow, null, null));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.SpeedPushing, Properties.Resource_fll.SymbolPshv, 13, IdCategoryModbus.ControlController, Properties.Resource_fll.SymbolPshv, null, null));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.ModeStop, Properties.Resource_fll.SymbolCtlf, 14, null, null, Properties.Resource_fll.BitSymbolSmod, 3));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.NumberVibrationControlSet, Properties.Resource_fll.SymbolCtlf, 15, null, null, Properties.Resource_fll.BitSymbolNtc0, 2));
            listAttributeOperateCommandMove.Add(new AttributeOperateCommandMove(TypeItemPositionData.NumberCollisionDetectionParameterSet, Properties.Resource_fll.SymbolCtf2, 16, null, null, Properties.Resource_fll.BitSymbolCdp0, 2));
        }
    }
}
