using System;
using System.Collections.Generic;
using System.Globalization;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public abstract partial class FunctionProfileSlaveMachine : FunctionProfile
    {
        /// <summary>
        /// Asks the gateway whether it serves driver status, then classifies this slave: linked
        /// when its address is in the gateway's connected list, or unlinked only when the gateway
        /// address equals the slave address. Any failure, including a refused request, yields
        /// CanNotUsing.
        /// </summary>
        protected StatusDriverStatus CheckStatusDriverStatus(string idSequence, byte addressSlaveGateway)
        {
            StatusDriverStatus statusDriverStatus = StatusDriverStatus.CanNotUsing;

            try
            {
                if (this.GetResultCheckStatusMessage((ushort)addressSlaveGateway, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), idSequence, Properties.Resource_fll.MessageRequestDriverStatus))
                {
                    MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(
                        (ushort)addressSlaveGateway,
                        IdFunctionFunctionLayer.SlaveMachineControl.ToString(),
                        idSequence,
                        Properties.Resource_fll.MessageRequestGet,
                        Properties.Resource_fll.MessageRequestDriverStatus,
                        Properties.Resource_fll.MessageRequestStatus);

                    ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseGot);

                    // 監視状態変換
                    bool boolSlaveGatewayMonitored = false;
                    try
                    {
                        // The first field after the common header holds the monitored flag as
                        // text; on a parse failure an error is issued and the flag stays false.
                        boolSlaveGatewayMonitored = bool.Parse(messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                    }
                    catch (Exception exception)
                    {
                        this.IssueErrorFormatMessageImpropriety(exception, this.IdTarget, this.IdFunction, addressSlaveGateway, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), messageExchangeEventArgs.MessageResponse);
                    }

                    // 接続スレーブデバイスアドレス探索・結果保持
                    List<string> listAddressSlaveConnected = new List<string>(
                        messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1].Split(Properties.Resource_fll.StringComma[0], StringSplitOptions.None));

                    // Connected addresses are compared as formatted hex strings, so the format
                    // here must match the one the gateway uses in its comma-separated list.
                    if (listAddressSlaveConnected.Contains(this.virtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)))
                    {
                        if (boolSlaveGatewayMonitored)
                        {
                            statusDriverStatus = StatusDriverStatus.MonitoringLinked;
                        }
                        else
                        {
                            statusDriverStatus = StatusDriverStatus.NotMonitoringLinked;
                        }
                    }
                    else
                    {
                        // The slave is not in the connected list but is itself the gateway, so its
                        // own monitoring state is reported without the "Linked" variants.
                        if (addressSlaveGateway == this.virtualSlaveMachine.AddressSlave)
                        {
                            if (boolSlaveGatewayMonitored)
                            {
                                statusDriverStatus = StatusDriverStatus.Monitoring;
                            }
                            else
                            {
                                statusDriverStatus = StatusDriverStatus.NotMonitoring;
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return statusDriverStatus;
        }

        protected byte? StartDriverStatus(string idSequence)
        {
            byte? addressSlaveGateway = null;

            // Only gateway addresses 0xD0 and 0xD1 are tried, in that order; the first one whose
            // driver status is already monitored or can be started wins, and the loop stops there.
            for (byte slaveGateway = 0xD0; slaveGateway <= 0xD1; slaveGateway++)
            {
                StatusDriverStatus statusDriverStatus = this.CheckStatusDriverStatus(idSequence, slaveGateway);
                if (statusDriverStatus != StatusDriverStatus.CanNotUsing)
                {
                    // Monitoring is started only when the slave is linked but not yet monitored; a
                    // failed start moves on to the next gateway, not an error.
                    if (statusDriverStatus == StatusDriverStatus.NotMonitoringLinked)
                    {
                        MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(
                        (ushort)slaveGateway,
                        IdFunctionFunctionLayer.SlaveMachineControl.ToString(),
                        idSequence,
                        Properties.Resource_fll.MessageRequestStart,
                        Properties.Resource_fll.MessageRequestDriverStatus,
                        Properties.Resource_fll.MessageRequestData,
                        string.Empty);

                        try
                        {
                            ExchangeMessageHasResponseCheck(
                                this,
                                messageExchangeEventArgs,
                                Properties.Resource_fll.MessageResponseStarted);

                            addressSlaveGateway = slaveGateway;

                            break;
                        }
                        catch
                        {
                            continue;
                        }
                    }
                    else if (statusDriverStatus == StatusDriverStatus.MonitoringLinked)
                    {
                        addressSlaveGateway = slaveGateway;
                        break;
                    }
                }
            }

            return addressSlaveGateway;
        }

        /// <summary>
        /// Returns null only through the exception path; throws when the slave is connected but the
        /// gateway is not, since the data cannot be read then.
        /// </summary>
        protected string[] GetDataDriverStatus(InformationSequence informationSequence, string idSequence, byte addressSlaveGateway, List<string> listAddressSlaveConnected)
        {
            string[] dataDriverStatus = null;

            if (listAddressSlaveConnected.Contains(addressSlaveGateway.ToString(Properties.Resource_fll.HexadecimalFormatString001)))
            {
                MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(
                (ushort)addressSlaveGateway,
                IdFunctionFunctionLayer.SlaveMachineControl.ToString(),
                idSequence,
                Properties.Resource_fll.MessageRequestGet,
                Properties.Resource_fll.MessageRequestDriverStatus,
                Properties.Resource_fll.MessageRequestData,
                false.ToString().ToLower(),
                this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));

                this.ExchangeMessageHasResponseCheck(
                    informationSequence,
                    this,
                    messageExchangeEventArgs,
                    Properties.Resource_fll.MessageResponseGot);

                // データ駆動状態変換
                dataDriverStatus = new string[Enum.GetNames(typeof(IndexDataDriverStatus)).GetLength(0)];
                // The common message header fields come first, so the copy starts at the first
                // index after them and fills dataDriverStatus from position 0; a response longer
                // than IndexDataDriverStatus allows would overflow the array.
                for (int index = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0), position = 0; index < messageExchangeEventArgs.MessageResponse.GetLength(0); index++, position++)
                {
                    // 受信データ列は、
                    // [送信元デバイスアドレス]、[送信先デバイスアドレス]、[アデータ駆動状態]、[下り内部シーケンス番号]、[上り内部シーケンス番号]、[未接続の場合のアラームコード]、[接続中の場合のアラームコード]、
                    // [未接続の場合に登録されているアラームコード]、[インターフェイスマネージャーの時刻]、[ノードの時刻]
                    // の末尾{[データ駆動状態～ノードの時刻]までがデータ列、本関数内ではdataDriverStatusにセットする
                    dataDriverStatus[position] = messageExchangeEventArgs.MessageResponse[index];
                }
            }
            else
            {
                if (listAddressSlaveConnected.Contains(this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)))
                {
                    throw new MessageTriggerProcessingException((ushort)ErrorApplication.FailureObtainDataStatusDriver, Properties.Resource_fll.MessageRequestDriverStatus, this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), this.IdFunction);
                }
                else
                {
                    // When neither the gateway nor this slave is connected, a zero-filled record
                    // with the same ten fields and widths stands in, so callers always get an
                    // array of that shape.
                    List<string> listDataDriverStatus = new List<string>() { "00000000", "00000000", "00000000", "0000", "0000", "0000", "0000", "0000", "00000000", "00000000"};

                    // 配列作成
                    dataDriverStatus = listDataDriverStatus.ToArray();
                }
            }

            return dataDriverStatus;
        }

        /// <summary>
        /// Returns null when no bit in the register's definition carries symbolBit. The first
        /// register of the symbol is used, and AttributeBits is assumed present.
        /// </summary>
        protected bool? ExtractBitValue(VirtualSlaveMachine virtualMachineTemporary, IdCategoryModbus idCategory, string symbolRegister, string symbolBit, uint valueRegister, string targetProcessing)
        {
            Dictionary<string, ValueRegister[]> informationsRegister = GetInformationsRegister(virtualMachineTemporary, idCategory, new string[] { symbolRegister }, targetProcessing);

            bool? extractedValue = null;

            // 対象ビットのビット位置探索
            foreach (byte bitPosition in informationsRegister[symbolRegister][0].AttributeBits!.Keys)
            {
                if (informationsRegister[symbolRegister][0].AttributeBits![bitPosition].Symbol == symbolBit)
                {
                    // 対象ビットの値取得、対象レジスタの値をビット位置でシフトした値と1を論理積演算
                    extractedValue = ((valueRegister >> bitPosition) & 1) == 1;

                    break;
                }
            }

            return extractedValue;
        }

        protected bool? ExtractBitValue(IdCategoryModbus idCategory, string symbolRegister, string symbolBit, uint valueRegister, string targetProcessing)
        {
            return ExtractBitValue(virtualSlaveMachine, idCategory, symbolRegister, symbolBit, valueRegister, targetProcessing);
        }

        /// <summary>
        /// Unlike the overloads that look up by symbol, this one rejects a register without bit
        /// definitions or without a read value by throwing, before the search.
        /// </summary>
        protected bool? ExtractBitValue(VirtualSlaveMachine virtualMachineTemporary, IdCategoryModbus idCategory, ValueRegister valueRegister, string symbolBit, string targetProcessing)
        {
            // ビット属性が存在しない場合は処理をしない
            if (valueRegister.AttributeBits == null)
            {
                throw new MessageTriggerProcessingException((ushort)ErrorApplication.NotExistDefineAddress,
                    Properties.Resource_fll.MessageRequestParameter,
                    virtualMachineTemporary.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                    ((uint)idCategory).ToString(Properties.Resource_fll.HexadecimalFormatString004),
                    valueRegister.Symbol,
                    symbolBit);
            }

            if (valueRegister.Value == null)
            {
                throw new MessageTriggerProcessingException((ushort)ErrorApplication.NotGetAddressData,
                    Properties.Resource_fll.MessageRequestParameter,
                    virtualMachineTemporary.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                    ((uint)idCategory).ToString(Properties.Resource_fll.HexadecimalFormatString004),
                    valueRegister.Symbol);
            }

            bool? extractedValue = null;

            // 対象ビットのビット位置探索
            foreach (byte bitPosition in valueRegister.AttributeBits.Keys)
            {
                if (valueRegister.AttributeBits[bitPosition].Symbol == symbolBit)
                {
                    // 対象ビットの値取得、対象レジスタの値をビット位置でシフトした値と1を論理積演算
                    extractedValue = ((valueRegister.Value >> bitPosition) & 1) == 1;
                    break;
                }
            }

            return extractedValue;
        }

        protected bool? ExtractBitValue(IdCategoryModbus idCategory, ValueRegister valueRegister, string symbolBit, string targetProcessing)
        {
            return ExtractBitValue(virtualSlaveMachine, idCategory, valueRegister, symbolBit, targetProcessing);
        }

        /// <summary>
        /// Extracts lengthBits consecutive bits starting at the bit named symbolBit. Throws when
        /// the span leaves the register's word size or the symbol is not defined.
        /// </summary>
        protected uint ExtractBitValue(VirtualSlaveMachine virtualMachineTemporary, IdCategoryModbus idCategory, string symbolRegister, string symbolBit, int lengthBits, uint valueRegister, string targetProcessing)
        {
            Dictionary<string, ValueRegister[]> informationsRegister = GetInformationsRegister(virtualMachineTemporary, idCategory, new string[] { symbolRegister }, targetProcessing);

            // 取得範囲の長さが、レジスタの長さを超えている場合は例外
            if (informationsRegister[symbolRegister][0].SizeDataWord * (sizeof(ushort) * 8) < lengthBits)
            {
                throw new ArgumentOutOfRangeException();
            }

            uint? extractedValue = null;

            // 対象ビットのビット位置探索
            foreach (byte bitPosition in informationsRegister[symbolRegister][0].AttributeBits!.Keys)
            {
                if (informationsRegister[symbolRegister][0].AttributeBits![bitPosition].Symbol == symbolBit)
                {
                    // 取得範囲の長さと、取得先との関係バリデーション
                    if (informationsRegister[symbolRegister][0].SizeDataWord * (sizeof(ushort) * 8) < (bitPosition + lengthBits))
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                    else
                    {
                        // 対象ビットの値取得、対象長シフトすることを踏まえて「0」で初期化
                        extractedValue = 0;
                        // 対象レジスタの値をビット位置でシフトした値と1を論理積演算し、0始まりでシフトしたものを都度論理和演算
                        for (int length = 0; length < lengthBits; length++)
                        {
                            // Example: valueRegister 0b110100, bitPosition 2, lengthBits 3 gives
                            // bits 1,0,1 from low to high, so the result is 0b101 = 5.
                            extractedValue |= ((valueRegister >> (bitPosition + length) & 1) << length);
                        }
                    }

                    break;
                }
            }

            if (extractedValue == null)
            {
                throw new MessageTriggerProcessingException((ushort)ErrorApplication.NotExistDefineAddress, targetProcessing,
                    virtualMachineTemporary.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                    ((uint)idCategory).ToString(Properties.Resource_fll.HexadecimalFormatString004),
                    symbolRegister,
                    symbolBit);
            }

            return extractedValue.Value;
        }

        protected uint ExtractBitValue(IdCategoryModbus idCategory, string symbolRegister, string symbolBit, int lengthBits, uint valueRegister, string targetProcessing)
        {
            return ExtractBitValue(virtualSlaveMachine, idCategory, symbolRegister, symbolBit, lengthBits, valueRegister, targetProcessing);
        }

        /// <summary>
        /// Builds the mask covering the same span ExtractBitValue would read, with the same range
        /// checks and the same error when the symbol is missing.
        /// </summary>
        protected uint GetDataMaskSymbolsBits(VirtualSlaveMachine virtualMachineTemporary, IdCategoryModbus idCategory, string symbolRegister, string symbolBit, int lengthBits, string targetProcessing)
        {
            Dictionary<string, ValueRegister[]> informationsRegister = GetInformationsRegister(virtualMachineTemporary, idCategory, new string[] { symbolRegister }, targetProcessing);

            // 取得範囲の長さが、レジスタの長さを超えている場合は例外
            if (informationsRegister[symbolRegister][0].SizeDataWord * (sizeof(ushort) * 8) < lengthBits)
            {
                throw new ArgumentOutOfRangeException();
            }

            uint? bitMask = null;

            // 対象ビットのビット位置探索
            foreach (byte bitPosition in informationsRegister[symbolRegister][0].AttributeBits!.Keys)
            {
                if (informationsRegister[symbolRegister][0].AttributeBits![bitPosition].Symbol == symbolBit)
                {
                    // 取得範囲の長さと、取得先との関係バリデーション
                    if (informationsRegister[symbolRegister][0].SizeDataWord * (sizeof(ushort) * 8) < (bitPosition + lengthBits))
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                    else
                    {
                        // マスク値、ビットを都度立てることを踏まえて「0」で初期化
                        bitMask = 0;
                        // ビット位置から対象長分のビットを都度論理和演算
                        for (int length = 0; length < lengthBits; length++)
                        {
                            // Example: bitPosition 4, lengthBits 2 sets bits 4 and 5, giving 0x30.
                            bitMask |= (uint)(1 << (bitPosition + length));
                        }
                    }

                    break;
                }
            }

            if (bitMask == null)
            {
                throw new MessageTriggerProcessingException((ushort)ErrorApplication.NotExistDefineAddress, targetProcessing,
                    virtualMachineTemporary.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                    ((uint)idCategory).ToString(Properties.Resource_fll.HexadecimalFormatString004),
                    symbolRegister,
                    symbolBit);
            }

            return bitMask.Value;
        }

        /// <summary>
        /// Returns 0 when symbolBit is not found, which cannot be told apart from a bit really at
        /// position 0. This path also skips the category existence check.
        /// </summary>
        protected int GetPositionSymbolBit(VirtualSlaveMachine virtualMachineTemporary, IdCategoryModbus idCategory, string symbolRegister, string symbolBit)
        {
            Dictionary<string, ValueRegister[]> informationsRegister = virtualMachineTemporary.GetRegisters((uint)idCategory, new string[] { symbolRegister });

            int bitPosition = 0;

            // 対象ビットのビット位置探索
            foreach (byte bitPositionTemporary in informationsRegister[symbolRegister][0].AttributeBits!.Keys)
            {
                if (informationsRegister[symbolRegister][0].AttributeBits![bitPositionTemporary].Symbol == symbolBit)
                {
                    bitPosition = bitPositionTemporary;

                    break;
                }
            }

            return bitPosition;
        }

        /// <summary>
        /// Packs the bits named in bitSymbols into one integer, with the first symbol as bit 0. The
        /// first failed read returns its exception, and Result stays false.
        /// </summary>
        protected ExtractValueDifferentBitSymbolResult ExtractValueDifferentBitSymbol(VirtualSlaveMachine virtualSlaveMachine, IdCategoryModbus idCategory, string symbolRegister, string[] bitSymbols, string targetProcessing)
        {
            ExtractValueDifferentBitSymbolResult result = new ExtractValueDifferentBitSymbolResult();

            int extractedValue = 0;
            for (int index = 0; index < bitSymbols.GetLength(0); index++)
            {
                GetValueBitResult getValueBitResult = GetValueBit(virtualSlaveMachine, idCategory, symbolRegister, bitSymbols[index], 0, targetProcessing);
                if (!getValueBitResult.Result)
                {
                    result.Exception = getValueBitResult.Exception;

                    return result;
                }

                bool value = getValueBitResult.Value;
                extractedValue |= (value ? 1 : 0) << index;
            }

            result.Result = true;
            result.Value = extractedValue;

            return result;
        }

        protected bool CheckValidFunctionSingleActuatorControl(string idSequence, byte addressSlave)
        {
            return this.GetResultCheckStatusMessage(addressSlave, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), idSequence, Properties.Resource_fll.MessageRequestActuator);
        }

        protected ActuatorOperateStatus GetActuatorOperateStatus(string idSequence, byte addressSlave)
        {
            MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(
                addressSlave,
                IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                idSequence,
                Properties.Resource_fll.MessageRequestGet,
                Properties.Resource_fll.MessageRequestActuator,
                Properties.Resource_fll.MessageRequestStatus,
                false.ToString().ToLower());

            this.ExchangeMessageHasResponseCheck(
                this,
                messageExchangeEventArgs,
                Properties.Resource_fll.MessageResponseGot);
            // The status name is parsed without regard to case; an unknown name throws from
            // Enum.Parse.
            return (ActuatorOperateStatus)Enum.Parse(typeof(ActuatorOperateStatus), messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], true);
        }

        /// <summary>
        /// Returns the first status that is not Idle among connected slaves that support single
        /// actuator control, so one moving actuator on the route is enough to report it.
        /// </summary>
        protected ActuatorOperateStatus GetStatusOperationActuatorConnectedAddressSlaveSameRoute(string idSequence)
        {
            ActuatorOperateStatus actuatorOperateStatus = ActuatorOperateStatus.Idle;

            // 準備ステップ
            // 接続中スレーブマシンアドレス探索
            foreach (string addressSlaveConnected in this.GetListAddressSlaveConnected(idSequence))
            {
                // Connected addresses arrive as hex text, so they are parsed with HexNumber, not
                // decimal.
                byte addressSlave = byte.Parse(addressSlaveConnected, NumberStyles.HexNumber);

                if (this.CheckValidFunctionSingleActuatorControl(idSequence, addressSlave))
                {
                    ActuatorOperateStatus result = this.GetActuatorOperateStatus(idSequence, addressSlave);

                    if (result != ActuatorOperateStatus.Idle)
                    {
                        actuatorOperateStatus = result;

                        break;
                    }
                }
            }

            return actuatorOperateStatus;
        }

        /// <summary>
        /// True only when automatic mode is on and the optional second field is either empty or
        /// parses true. A parse failure issues an error and leaves the result false.
        /// </summary>
        protected bool GetModeActionStatus(ushort? idTarget, string idSequence)
        {
            MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(
                idTarget,
                IdFunctionFunctionLayer.ModeAction.ToString(),
                idSequence,
                Properties.Resource_fll.MessageRequestGet,
                Properties.Resource_fll.MessageRequestAction,
                Properties.Resource_fll.MessageRequestData,
                false.ToString().ToLower());

            ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseGot);

            // 自動動作状態チェック
            bool modeAutomatic = false;
            bool statusAutomatic = false;
            bool checkedResult = false;
            try
            {
                modeAutomatic = bool.Parse(messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                if (messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1] != string.Empty)
                {
                    checkedResult = bool.Parse(messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                }
                else
                {
                    // An empty check field means no separate check result was sent, so the mode
                    // value alone decides.
                    checkedResult = modeAutomatic;
                }
            }
            catch (Exception exception)
            {
                this.IssueErrorFormatMessageImpropriety(exception, this.IdTarget, this.IdFunction, idTarget, IdFunctionFunctionLayer.ModeAction.ToString(), messageExchangeEventArgs.MessageResponse);
            }

            if (modeAutomatic)
            {
                if (checkedResult)
                {
                    statusAutomatic = true;
                }
            }

            return statusAutomatic;
        }

        /// <summary>
        /// The checks run in a fixed order: mode, then moving actuators, then function status. Each
        /// runs only while no error has been found, so only the first failure is reported and later
        /// queries are never sent.
        /// </summary>
        protected ResultCheckCommand GetResultCheckFunctionOperationStatus<T>(ushort? idTarget, string idSequence, string targetProcessing, string typeProcessing, bool hasCheckStatusFunction, bool hasCheckOperatingActuator, bool hasCheckModeAction) where T : InformationSequence
        {
            ErrorApplication errorDetermination = ErrorApplication.Non;
            List<string> listDetail = new List<string>();
            listDetail.Clear();

            // 考慮事項
            // ・順番を考慮する必要がある

            if ((errorDetermination == ErrorApplication.Non) && (hasCheckModeAction))
            {
                if (!this.GetModeActionStatus(idTarget, idSequence))
                {
                    errorDetermination = ErrorApplication.TransferDataModeOperationAuto;

                    // The two empty entries keep the detail list's positions consistent with the
                    // other error branches, which also start with two blanks.
                    listDetail.Add(string.Empty);
                    listDetail.Add(string.Empty);
                    listDetail.Add(IdFunction + Properties.Resource_fll.StringInputRangeJoin + targetProcessing);
                    // Only the low byte of idTarget is shown in the detail; a null idTarget would
                    // fail here on .Value.
                    listDetail.Add(((byte)(idTarget & 0xFF)!.Value).ToString(Properties.Resource_fll.HexadecimalFormatString001));
                }
            }

            if ((errorDetermination == ErrorApplication.Non) && (hasCheckOperatingActuator))
            {
                ActuatorOperateStatus actuatorOperateStatus = this.GetStatusOperationActuatorConnectedAddressSlaveSameRoute(idSequence);

                if (actuatorOperateStatus != ActuatorOperateStatus.Idle)
                {
                    errorDetermination = ErrorApplication.ExecutionForbiddenProcessOperatingActuator;

                    listDetail.Add(string.Empty);
                    listDetail.Add(string.Empty);
                    listDetail.Add(typeProcessing);
                    listDetail.Add(LowercaseFirstLetter(actuatorOperateStatus.ToString()));
                }
            }

            if ((errorDetermination == ErrorApplication.Non) && (hasCheckStatusFunction))
            {
                try
                {
                    this.CheckExistenceMoveStatusFunction<T>(idTarget, CategoryFunction.SlaveMachine.ToString(), targetProcessing, typeProcessing, IdFunction);
                }
                catch (MessageTriggerProcessingException exception)
                {
                    // Only MessageTriggerProcessingException is turned into a check result; other
                    // exceptions propagate to the caller.
                    errorDetermination = (ErrorApplication)exception.CodeDecision!;
                    listDetail.AddRange(exception.Details);
                }
            }

            StatusResultCheck statusResultCheck = StatusResultCheck.True;
            if (errorDetermination != ErrorApplication.Non)
            {
                statusResultCheck = StatusResultCheck.False;
            }

            return new ResultCheckCommand(
                            statusResultCheck,
                                        errorDetermination,
                                        targetProcessing,
                                        listDetail.ToArray());
        }
        protected ResultCheckCommand GetResultCheckFunctionOperationStatus<T>(string idSequence, string targetProcessing, string typeProcessing, bool hasCheckStatusFunction, bool hasCheckOperatingActuator, bool hasCheckModeAction) where T : InformationSequence
        {
            return this.GetResultCheckFunctionOperationStatus<T>(this.IdTarget, idSequence, targetProcessing, typeProcessing, hasCheckStatusFunction, hasCheckOperatingActuator, hasCheckModeAction);
        }

        protected Dictionary<string, ValueRegister[]> GetInformationsRegister(VirtualSlaveMachine virtualSlaveMachineTemporary, IdCategoryModbus idCategory, string[] symbols = null, string targetProcessing = null)
        {
            // レジスタ種類定義存在確認
            if (!this.CheckExistenceIdCategory(virtualSlaveMachineTemporary, idCategory))
            {
                throw new MessageTriggerProcessingException((ushort)ErrorApplication.CurrentCategoryIdNotExist, targetProcessing,
                    virtualSlaveMachineTemporary.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                    ((uint)idCategory).ToString(Properties.Resource_fll.HexadecimalFormatString004));
            }
            else
            {
                return virtualSlaveMachineTemporary.GetRegisters((uint)idCategory, symbols);
            }
        }

        protected Dictionary<string, ValueRegister[]> GetInformationsRegister(IdCategoryModbus idCategory, string[] symbols, string targetProcessing)
        {
            return this.GetInformationsRegister(virtualSlaveMachine, idCategory, symbols, targetProcessing);
        }

        /// <summary>
        /// Reports problems through result.Exception, not by throwing, in this order: unknown
        /// symbol, index out of range, value not yet read.
        /// </summary>
        protected GetValueRegisterResult GetValueRegister(Dictionary<string, ValueRegister[]> informationsRegister, byte addressSlave, uint idCategory, string symbol, int numberList, string targetProcessing)
        {
            GetValueRegisterResult result = new GetValueRegisterResult();

            if (!informationsRegister.ContainsKey(symbol))
            {
                result.Exception = new MessageTriggerProcessingExceptionEx((ushort)ErrorApplication.NotCurrentTypeRegisterCorrespondAddress, targetProcessing,
                    addressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                    idCategory.ToString(Properties.Resource_fll.HexadecimalFormatString004),
                    symbol);
            }
            else if (informationsRegister[symbol].GetLength(0) <= numberList)
            {
                result.Exception = new MessageTriggerProcessingExceptionEx((ushort)ErrorApplication.CurrentRegisterNumberIncorrect, targetProcessing,
                    addressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                    idCategory.ToString(Properties.Resource_fll.HexadecimalFormatString004),
                    numberList.ToString());
            }
            else if (informationsRegister[symbol][numberList].Value == null)
            {
                result.Exception = new MessageTriggerProcessingExceptionEx((ushort)ErrorApplication.NotGetAddressData, targetProcessing,
                    addressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                    idCategory.ToString(Properties.Resource_fll.HexadecimalFormatString004),
                    symbol);
            }
            else
            {
                result.Value = informationsRegister[symbol][numberList].Value!.Value;
                result.Result = true;
            }

            return result;
        }

        /// <summary>
        /// Example: startPosition 4, length 3 gives mask 0b111, so 0xF0 becomes (0xF0 &gt;&gt; 4)
        /// &amp; 7 = 7. A length of 32 or more gives an all-ones mask.
        /// </summary>
        protected uint GetMaskedValue(uint valueRegister, int startPosition, int length)
        {
            // マスク生成
            uint mask = 0;
            for (int lengthDigit = 0; lengthDigit < length; lengthDigit++)
            {
                mask <<= 1;
                mask++;
            }
            valueRegister >>= startPosition;

            // 前方はマスク生成で抑止してある
            return valueRegister & mask;
        }

        protected GetValueBitResult GetValueBit(IdCategoryModbus idCategory, string symbolRegister, string symbolBit, int numberList, string targetProcessing)
        {
            return GetValueBit(virtualSlaveMachine, idCategory, symbolRegister, symbolBit, numberList, targetProcessing);
        }

        /// <summary>
        /// Each failure returns at once with Result false and Value left at its default, so callers
        /// must check Result before using Value.
        /// </summary>
        protected GetValueBitResult GetValueBit(VirtualSlaveMachine virtualSlaveMachineTemporary, IdCategoryModbus idCategory, string symbolRegister, string symbolBit, int numberList, string targetProcessing)
        {
            GetValueBitResult result = new GetValueBitResult();

            // レジスタ種類定義存在確認
            if (!this.CheckExistenceIdCategory(virtualSlaveMachineTemporary, idCategory))
            {
                result.Exception = new MessageTriggerProcessingExceptionEx((ushort)ErrorApplication.CurrentCategoryIdNotExist, targetProcessing,
                    virtualSlaveMachineTemporary.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                    ((uint)idCategory).ToString(Properties.Resource_fll.HexadecimalFormatString004));

                return result;
            }

            bool?[] bits = virtualSlaveMachineTemporary.GetBits((uint)idCategory, symbolRegister, symbolBit);
            // An empty array means the register or bit symbol is not defined for this category; an
            // index past the end is reported separately below.
            if (bits.GetLength(0) == 0)
            {
                result.Exception = new MessageTriggerProcessingExceptionEx((ushort)ErrorApplication.NotExistDefineAddress, targetProcessing,
                    virtualSlaveMachineTemporary.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                    ((uint)idCategory).ToString(Properties.Resource_fll.HexadecimalFormatString004),
                    symbolRegister,
                    symbolBit);

                return result;
            }

            if (bits.GetLength(0) <= numberList)
            {
                result.Exception = new MessageTriggerProcessingExceptionEx((ushort)ErrorApplication.CurrentRegisterNumberIncorrect, targetProcessing,
                    virtualSlaveMachineTemporary.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                    ((uint)idCategory).ToString(Properties.Resource_fll.HexadecimalFormatString004),
                    numberList.ToString());

                return result;
            }

            if (bits[numberList] == null)
            {
                result.Exception = new MessageTriggerProcessingExceptionEx((ushort)ErrorApplication.NotGetAddressData, targetProcessing,
                    virtualSlaveMachineTemporary.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                    ((uint)idCategory).ToString(Properties.Resource_fll.HexadecimalFormatString004),
                    symbolRegister);

                return result;
            }

            result.Result = true;
            result.Value = bits[numberList]!.Value;

            return result;
        }
    }
}
