using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// パラメータ制御
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {



        #region フィールドバスの入出力サイズ
        /// <summary>
        /// フィールドバスの入出力サイズを計算します。
        /// </summary>
        /// <param name="typeNetwork">ネットワーク種別</param>
        /// <param name="informationsParameterUser">パラメータユーザ情報</param>
        /// <param name="temporaryVirtualSlaveMachine">仮想スレーブ機</param>
        /// <returns>フィールドバスの入出力サイズ計算結果</returns>
        private ResultCalculateSizeInputOutputFieldBus CalculateSizeInputOutputFieldBus(
            TypeNetwork typeNetwork, Dictionary<ushort, string> informationsParameterUser, VirtualSlaveMachine temporaryVirtualSlaveMachine)
        {
            uint? unitCount = null;
            if (informationsParameterUser.ContainsKey(123) && informationAttributeParameterUser.ContainsKey(123))
            {
                // Remains null when either the user value or its attribute for parameter 123 is
                // missing. The callee receives null, not 0.
                unitCount = ConvertDataTransferParameterUserNumeric(
                    informationsParameterUser[123], informationAttributeParameterUser[123]);
            }

            // 最大スレーブ局数
            uint maximumSlavesNetwork = 0;
            // Like the unit count above, this stays 0 when either the user value or its
            // attribute for parameter 23 is missing.
            if (informationsParameterUser.ContainsKey(23) && informationAttributeParameterUser.ContainsKey(23))
            {
                maximumSlavesNetwork = ConvertDataTransferParameterUserNumeric(
                    informationsParameterUser[23], informationAttributeParameterUser[23]);
            }

            // ユーザパラメータ番号
            ushort[] parameterOperateAxis1 = { 55, 58, 61, 64, 67, 70, 73, 76, 79, 82, 85, 88, 91, 94, 97, 100 };
            ushort[] parameterOperateAxis2 = { 56, 59, 62, 65, 68, 71, 74, 77, 80, 83, 86, 89, 92, 95, 98, 101 };
            ushort[] parameterAxisFrontFill = { 57, 60, 63, 66, 69, 72, 75, 78, 81, 84, 87, 90, 93, 96, 99, 102 };
            // 同時復帰制御のパラメータ有無
            bool isHaveParameterSimulReturnControl = false;
            // Parameter 54 and every third number from 57 to 102 must all be present before the
            // configuration counts as having simultaneous-return settings. A single missing number
            // switches the axis loop to the two-value packing branch.
            if (informationsParameterUser.ContainsKey(54) && informationsParameterUser.ContainsKey(57)
                && informationsParameterUser.ContainsKey(60) && informationsParameterUser.ContainsKey(63)
                && informationsParameterUser.ContainsKey(66) && informationsParameterUser.ContainsKey(69)
                && informationsParameterUser.ContainsKey(72) && informationsParameterUser.ContainsKey(75)
                && informationsParameterUser.ContainsKey(78) && informationsParameterUser.ContainsKey(81)
                && informationsParameterUser.ContainsKey(84) && informationsParameterUser.ContainsKey(87)
                && informationsParameterUser.ContainsKey(90) && informationsParameterUser.ContainsKey(93)
                && informationsParameterUser.ContainsKey(96) && informationsParameterUser.ContainsKey(99)
                && informationsParameterUser.ContainsKey(102))
            {
                isHaveParameterSimulReturnControl = true;
            }
            // 同時復帰制御の有無
            bool isSimulRecoveryCtrl = false;
            // Parameter 54 equal to 1 turns on simultaneous recovery. Only then are the front-fill
            // flags collected per axis.
            if (isHaveParameterSimulReturnControl && informationsParameterUser.ContainsKey(54)
                && informationAttributeParameterUser.ContainsKey(54))
            {
                isSimulRecoveryCtrl = (1 == ConvertDataTransferParameterUserNumeric(
                    informationsParameterUser[54], informationAttributeParameterUser[54]));
            }
            var listAxisFrontFillingNumber = new List<int>();
            listAxisFrontFillingNumber.Clear();

            // 動作モードの情報を取得
            var listModeOperationValue = new List<uint>();
            listModeOperationValue.Clear();
            // Loops up to the configured maximum slave count, but the three per-axis number tables
            // hold 16 entries, so a maximum above 16 throws IndexOutOfRangeException here.
            for (var number = 0; number < maximumSlavesNetwork; number++)
            {
                if (informationsParameterUser.ContainsKey(parameterOperateAxis1[number]))
                {
                    var valueModeOperation = ConvertDataTransferParameterUserNumeric(
                        informationsParameterUser[parameterOperateAxis1[number]],
                        informationAttributeParameterUser[parameterOperateAxis1[number]]);
                    if (!isHaveParameterSimulReturnControl && informationsParameterUser.ContainsKey(parameterOperateAxis2[number])
                        && informationAttributeParameterUser.ContainsKey(parameterOperateAxis2[number]))
                    {
                        var valueOperateAxis2 = ConvertDataTransferParameterUserNumeric(
                            informationsParameterUser[parameterOperateAxis2[number]],
                            informationAttributeParameterUser[parameterOperateAxis2[number]]);
                        // Packs the second operation value above bit 15 of the first. For example,
                        // axis values 3 and 2 combine to 3 | (2 << 15) = 0x10003. This only
                        // happens when the simultaneous-return parameter set is absent, because in
                        // that case the second numbers act as plain mode values.
                        valueModeOperation |= (valueOperateAxis2 << CountValueNoiseAdjustment);
                    }
                    else if (isSimulRecoveryCtrl && informationsParameterUser.ContainsKey(parameterAxisFrontFill[number])
                        && informationAttributeParameterUser.ContainsKey(parameterAxisFrontFill[number])
                        && ConvertDataTransferParameterUserNumeric(
                            informationsParameterUser[parameterAxisFrontFill[number]], informationAttributeParameterUser[parameterAxisFrontFill[number]]) == (uint)1)
                    {
                        // Records the loop index, which is zero-based, not a parameter number. An
                        // axis that has front fill set to 1 is listed here.
                        listAxisFrontFillingNumber.Add(number);
                    }

                    // Every mode entry carries the network correction flag in bit 24, so 0x10003
                    // is stored as 0x01010003. Only axes whose first operation parameter is
                    // present get an entry, which means list positions need not match axis
                    // numbers.
                    listModeOperationValue.Add(ValueCorrectionTypeNetwork | valueModeOperation);
                }
            }

            // リモート操作ユニット関連のユーザパラメータ値
            var rconEwsUnitNumber = GetRconEwsUnitNumberFromUserParameter(informationsParameterUser);
            var existsRconEws = false;
            var rconEwsFieldbusSize = (uint)0;
            var isAllocationMemoryArea = false;
            // A negative unit number means the remote operation unit is not in use. In that case
            // the size stays 0 and no memory-area allocation is requested.
            if (0 <= rconEwsUnitNumber)
            {
                // 有効の場合
                existsRconEws = true;

                var value = (double)0;
                ushort parameterNumber = 140;

                // リモート操作ユニットのフィールドバスサイズ
                if (informationsParameterUser.ContainsKey(parameterNumber) &&
                    double.TryParse(informationsParameterUser[parameterNumber], out value))
                {
                    // The remote unit size is turned into fieldbus units of four and rounded up.
                    // For example, 10 becomes ceil(10 / 4) = 3. Text that does not parse leaves
                    // the size at 0.
                    rconEwsFieldbusSize = (uint)Math.Ceiling(value / (double)4);
                }

                // EWS側動作モードのフィールドバス情報不要のチェック有無
                parameterNumber = 141;
                // Only an exact parsed value of 1 requests the allocation. Any other number, or
                // text that fails to parse, leaves it false.
                if (informationsParameterUser.ContainsKey(parameterNumber) &&
                    double.TryParse(informationsParameterUser[parameterNumber], out value) &&
                    value == 1)
                {
                    isAllocationMemoryArea = true;
                }
            }

            var tempArgument = new CalculateSizeInputOutputFieldBusArgument();
            tempArgument.NtypValue = typeNetwork;
            tempArgument.ListModeOperationValue = listModeOperationValue;
            tempArgument.ListAxisFrontFillingNumber = listAxisFrontFillingNumber;
            tempArgument.VirtualSlaveMachine = temporaryVirtualSlaveMachine;
            tempArgument.OptionUnitCount = unitCount;
            tempArgument.ExistsRconEws = existsRconEws;
            tempArgument.RconEwsFieldbusSize = rconEwsFieldbusSize;
            tempArgument.EwsOpsFieldbusAreaAllocation = isAllocationMemoryArea;
            return this.CalculateSizeInputOutputFieldBus(tempArgument);
        }
        #endregion

        #region パラメータファイル連携情報の作成
        /// <summary>
        /// パラメータレジスタリストに対して、通信ラインコードの変更対象のパラメータを
        /// パラメータファイルの設定値に置き換えます。
        /// </summary>
        /// <param name="idSequence">シーケンスのID</param>
        /// <returns>パラメータファイルの設定値を反映したパラメータレジスタリスト</returns>
        private Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> MergeFileParameterRegisters(string idSequence)
        {
            // 差し替え前のパラメータレジスタリスト
            var parameterRegisters = this.GetParameterRegisters();
            // シーケンス情報(パラメータ制御)
            var information = this.GetInformationSequence<InformationSequenceParameterControl>(idSequence);
            // Loops over file categories and names and replaces register values only where both
            // already exist in the register list. Names that exist only in the file are ignored.
            if (information.InformationParameterSystemOther.Keys.Count != 0)
            {
                foreach (var category in information.InformationParameterSystemOther.Keys)
                {
                    if (parameterRegisters.ContainsKey((IdCategoryModbus)category))
                    {
                        foreach (var name in information.InformationParameterSystemOther[category].Keys)
                        {
                            if (parameterRegisters[(IdCategoryModbus)category].ContainsKey(name))
                            {
                                var listValueRegister = new List<InformationRegisterParameterFile>();
                                listValueRegister.Clear();
                                for (var number = 0; number < parameterRegisters[(IdCategoryModbus)category][name].GetLength(0); number++)
                                {
                                    var valueRegister = parameterRegisters[(IdCategoryModbus)category][name][number].Value;
                                    // When the file holds fewer values than the register has
                                    // words, the remaining words keep their current values. Extra
                                    // file values are dropped.
                                    if (number < information.InformationParameterSystemOther[category][name].Length)
                                    {
                                        // A null file entry is copied over the current value as it
                                        // stands; it does not fall back to the existing value.
                                        valueRegister = information.InformationParameterSystemOther[category][name][number];
                                    }
                                    listValueRegister.Add(new InformationRegisterParameterFile(
                                        parameterRegisters[(IdCategoryModbus)category][name][number].Address,
                                        parameterRegisters[(IdCategoryModbus)category][name][number].AttributeBits,
                                        parameterRegisters[(IdCategoryModbus)category][name][number].CanWrite,
                                        parameterRegisters[(IdCategoryModbus)category][name][number].SizeDataWord,
                                        parameterRegisters[(IdCategoryModbus)category][name][number].Symbol,
                                        valueRegister
                                        ));
                                }
                                // The array is rebuilt so that the address, attribute bits,
                                // writability, size and symbol all come from the existing
                                // register. Only the value changes.
                                parameterRegisters[(IdCategoryModbus)category][name] = listValueRegister.ToArray();
                            }
                        }
                    }
                }
            }

            return parameterRegisters;
        }
        #endregion

        #region ユーザパラメータチェック
        /// <summary>
        /// ユーザパラメータの値のチェックをおこないます。
        /// </summary>
        /// <param name="idSequence">シーケンスのID</param>
        /// <param name="isDependencyConsideration">依存関係考慮の有無</param>
        /// <param name="isWritableConsideration">書込可の考慮の有無</param>
        /// <param name="valueUserParameter">パラメータユーザ情報</param>
        /// <returns>ユーザパラメータの値のチェック結果リスト</returns>
        private Dictionary<ushort, InformationResultCheckParameteruser> CheckUserParameterValue(string idSequence, bool isDependencyConsideration, bool isWritableConsideration, Dictionary<ushort, string> valueUserParameter)
        {
            var temporaryVirtualSlaveMachine = this.GetTemporaryVirtualSlaveMachine();
            var result = new Dictionary<ushort, InformationResultCheckParameteruser>();
            result.Clear();

            // パラメータ制御のシーケンス情報を取得
            Dictionary<uint, Dictionary<string, uint?[]>> informationParameterSystemOther = null;
            var information = this.GetInformationSequence<InformationSequenceParameterControl>(idSequence);
            if (information != null)
            {
                informationParameterSystemOther = information.InformationParameterSystemOther;
            }

            // パラメータレジスタリスト
            var parameterRegisters = new Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>>();
            parameterRegisters = GetParameterRegisters();

            // 属性ごとのパラメータユーザの情報に対して属性値ごとの有効な項目の情報を取得する
            var informationsAttribute = this.GetInformationsAttributeValidParameterUser(
                idSequence,
                temporaryVirtualSlaveMachine,
                valueUserParameter.Keys.ToList(),
                informationParameterSystemOther,
                isDependencyConsideration ? valueUserParameter : null,
                parameterRegisters);

            foreach (var numberParameterUser in valueUserParameter.Keys)
            {
                // Falls back to the file-mode machine when no live machine is attached. With
                // neither one, all series-specific checks are skipped and only the generic check
                // runs.
                var virtualSlaveMachine = VirtualSlaveMachine == null ? this.virtualSlaveMachineFileMode : VirtualSlaveMachine;
                if (virtualSlaveMachine != null)
                {
                    // ガルプラス
                    if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.GarplusSeries)
                    {
                        // On this series, the upper limit of parameter 123 is reduced by the
                        // fieldbus units the remote unit consumes. For example, a range top of 32
                        // with parameter 140 set to 10 leaves 32 - 3 = 29.
                        if (numberParameterUser == 123)
                        {
                            // リモート操作ユニットの有効範囲を考慮したチェック
                            var rconEwsUnitNumber = GetRconEwsUnitNumberFromUserParameter(valueUserParameter);
                            if (0 <= rconEwsUnitNumber)
                            {
                                // RCON-EWSが有効
                                ushort parameterNumber = 140;
                                if (valueUserParameter.ContainsKey(parameterNumber))
                                {
                                    var value = (double)0;
                                    // リモート操作ユニットのフィールドバスサイズ
                                    if (double.TryParse(valueUserParameter[parameterNumber], out value))
                                    {
                                        // RCON-EWSが使用するフィールドバスサイズ(定数)
                                        var rconEwsFieldbusSize = (int)Math.Ceiling(value / (double)4);

                                        if (informationsAttribute.ContainsKey(numberParameterUser))
                                        {
                                            var listRangeValid = informationsAttribute[numberParameterUser].ListRangeValid;
                                            if (0 < listRangeValid.Count)
                                            {
                                                // 属性値ごとの有効な項目の上限値からRCON-EWSが使用するフィールドバスサイズを減算
                                                var upperLimitValueAfterSubtraction = (int)listRangeValid[0][1] - rconEwsFieldbusSize;

                                                // ステップ数が減算後の上限値より大きい場合
                                                parameterNumber = 123;
                                                if (double.TryParse(valueUserParameter[parameterNumber], out value) &&
                                                    upperLimitValueAfterSubtraction < value)
                                                {
                                                    var resultCheck = new InformationResultCheckParameteruser();
                                                    resultCheck.UpdateResultCheck(CodeResultCheckParameterUser.OutOfEffectiveRange, String.Empty);
                                                    // Adding a result here stops the generic check for
                                                    // this number, because the final check only runs for
                                                    // keys that have no result yet.
                                                    result.Add(numberParameterUser, resultCheck);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // ガルシリーズ
                    else if (virtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.Garp)
                    {
                        // ユーザパラメータ番号の対のリスト
                        var userParameterPairs = new Dictionary<ushort, ushort>();
                        // The pairs are listed both ways, so whichever member of a pair is
                        // checked, its partner can be found. Both members set to 0 is rejected.
                        userParameterPairs.Add(213, 214);
                        userParameterPairs.Add(217, 218);
                        userParameterPairs.Add(221, 222);
                        userParameterPairs.Add(214, 213);
                        userParameterPairs.Add(218, 217);
                        userParameterPairs.Add(222, 221);

                        // 対となるユーザパラメータ番号を持つか判定
                        if (userParameterPairs.ContainsKey(numberParameterUser))
                        {
                            // ユーザパラメータ番号(判定用の値)
                            var value = (double)-1;
                            // The parse uses the invariant culture, so a comma decimal separator
                            // from the user's locale counts as a parse failure. The value is reset
                            // to -1 so that a failed parse can never match 0.
                            if (valueUserParameter.ContainsKey(numberParameterUser) && double.TryParse(valueUserParameter[numberParameterUser], NumberStyles.Number, CultureInfo.InvariantCulture, out value) && value == (double)0)
                            {
                                // 対となるユーザパラメータ番号
                                var dependencyUserParameterNumber = userParameterPairs[numberParameterUser];

                                value = (double)-1;
                                if (valueUserParameter.ContainsKey(dependencyUserParameterNumber) && double.TryParse(valueUserParameter[dependencyUserParameterNumber], NumberStyles.Number, CultureInfo.InvariantCulture, out value) && value == (double)0)
                                {
                                    var resultCheck = new InformationResultCheckParameteruser();
                                    resultCheck.UpdateResultCheck(CodeResultCheckParameterUser.OutOfEffectiveRange, String.Empty);
                                    result.Add(numberParameterUser, resultCheck);
                                }
                            }
                        }
                    }
                    // ガルIII
                    else if (virtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.GarpIii)
                    {
                        // SSB-DA-S1-3の場合、16以上に変更できないように制限する
                        if (numberParameterUser == 12 && valueUserParameter.ContainsKey(9))
                        {
                            int valueParameter12 = 0;
                            // Only a nonzero value for parameter 12 is limited, and only when
                            // parameter 9 equals 3 or 4. A value of 0 always passes this series
                            // check.
                            if (int.TryParse(valueUserParameter[numberParameterUser], out valueParameter12) && valueParameter12 != 0)
                            {
                                int valueParameter9 = 0;
                                if (int.TryParse(valueUserParameter[9], out valueParameter9))
                                {
                                    if (valueParameter9 == 3 || valueParameter9 == 4)
                                    {
                                        var resultCheck = new InformationResultCheckParameteruser();
                                        resultCheck.UpdateResultCheck(CodeResultCheckParameterUser.OutOfEffectiveRange, String.Empty);
                                        result.Add(numberParameterUser, resultCheck);
                                    }
                                }
                            }
                        }
                    }
                }

                if (!result.ContainsKey(numberParameterUser))
                {
                    // Runs the general format, write, range and step validation for every
                    // parameter that the series-specific rules above did not already reject.
                    result.Add(numberParameterUser, this.CheckUserParameterValue(idSequence, numberParameterUser, isWritableConsideration, informationsAttribute, valueUserParameter[numberParameterUser]));
                }
            }

            return result;
        }

        /// <summary>
        /// 指定した値がユーザパラメータの値が妥当かをチェックします。
        /// </summary>
        /// <param name="idSequence">シーケンスのID</param>
        /// <param name="numberParameterUser">番号(ハイフン以降)</param>
        /// <param name="isWritableConsideration">書込可の考慮の有無</param>
        /// <param name="informationsAttribute">属性ごとのパラメータユーザの情報</param>
        /// <param name="valueUserParameter">パラメータユーザ情報</param>
        /// <returns>ユーザパラメータの値のチェック結果</returns>
        private InformationResultCheckParameteruser CheckUserParameterValue(
            string idSequence, ushort numberParameterUser, bool isWritableConsideration, Dictionary<ushort, InformationAttributeValidPrameterUser> informationsAttribute, string valueUserParameter)
        {
            var result = new InformationResultCheckParameteruser();
            if (informationAttributeParameterUser.ContainsKey(numberParameterUser))
            {
                long numeric = 0;

                // 16 進数/2 進数の長さチェック
                byte[] numericOctet = null;
                if (this.informationAttributeParameterUser[numberParameterUser].TypeFormatData == TypeFormatData.Hexadecimal
                    || this.informationAttributeParameterUser[numberParameterUser].TypeFormatData == TypeFormatData.Binary)
                {
                    // Hex and binary inputs must be exactly the maximum length, so shorter values
                    // without leading zeros are rejected before conversion.
                    if (valueUserParameter.Length != this.informationAttributeParameterUser[numberParameterUser].MaximumLength)
                    {
                        result.UpdateResultCheck(CodeResultCheckParameterUser.FormatError, String.Empty);
                        return result;
                    }
                }

                bool isError = false;
                switch (this.informationAttributeParameterUser[numberParameterUser].TypeFormatData)
                {
                    case TypeFormatData.String:
                        // 何もしない
                        break;

                    case TypeFormatData.Decimal:
                    case TypeFormatData.Hexadecimal:
                    case TypeFormatData.Binary:
                        try
                        {
                            // Any exception from the conversion counts as a format error.
                            // Conversion is done up front so the range checks below can compare a
                            // signed 64-bit number.
                            numeric = (long)this.ConvertValueParameterUserNumeric(
                                valueUserParameter, this.informationAttributeParameterUser[numberParameterUser]);
                        }
                        catch
                        {
                            isError = true;
                        }
                        break;

                    case TypeFormatData.IpAddress:
                        numericOctet = GetDataNumericStringOctet(valueUserParameter);
                        if (numericOctet == null)
                        {
                            isError = true;
                        }
                        break;
                }

                if (isError)
                {
                    // 変換できなかった場合

                    if (((numberParameterUser == 48) || (numberParameterUser == 49)) && (valueUserParameter == String.Empty))
                    {
                        // 通常これは起きませんが、保険のためチェックします。
                        // チェックバイパスはOKとして判定されます。
                    }
                    else
                    {
                        // フォーマットエラー
                        result.UpdateResultCheck(CodeResultCheckParameterUser.FormatError, String.Empty);
                    }
                }
                else if (isWritableConsideration && !informationsAttribute[numberParameterUser].CanWrite)
                {
                    // 書き込み禁止
                    result.UpdateResultCheck(CodeResultCheckParameterUser.WriteProhibited, String.Empty);
                }
                else
                {
                    switch (this.informationAttributeParameterUser[numberParameterUser].TypeFormatData)
                    {
                        case TypeFormatData.String:
                            // 文字列の長さチェック
                            if (informationsAttribute[numberParameterUser].MaximumLength < valueUserParameter.Length)
                            {
                                result.UpdateResultCheck(CodeResultCheckParameterUser.FormatError, informationsAttribute[numberParameterUser].MaximumLength.ToString());
                            }
                            break;
                        case TypeFormatData.IpAddress:
                            // An IP address is only checked when some limit is defined. Otherwise
                            // any value with four parsed octets passes.
                            if (informationsAttribute[numberParameterUser].MaximumOctetNo1 != null
                                || 0 < informationsAttribute[numberParameterUser].ListOctetNo1Invalid.Count
                                || informationsAttribute[numberParameterUser].ValueSubnetMask != null)
                            {
                                var maximumOctetNo1 = informationsAttribute[numberParameterUser].MaximumOctetNo1;
                                if (maximumOctetNo1 != null && maximumOctetNo1 < numericOctet[0])
                                {
                                    result.UpdateResultCheck(CodeResultCheckParameterUser.OutOfEffectiveRange, String.Empty);
                                    break;
                                }

                                // 無効リスト
                                foreach (var addressInvalidValue in informationsAttribute[numberParameterUser].ListOctetNo1Invalid)
                                {
                                    if (addressInvalidValue == numericOctet[0])
                                    {
                                        if (informationsAttribute[numberParameterUser].IsValidDhcp && addressInvalidValue == 0)
                                        {
                                            // DHCPの例外値に該当する場合
                                            if (numericOctet[1] == 0 && numericOctet[2] == 0 && numericOctet[3] == 0)
                                            {
                                                // OctetNo2/3/4がすべてゼロのときは有効なIPアドレスとして継続
                                                continue;
                                            }
                                            else
                                            {
                                                result.UpdateResultCheck(CodeResultCheckParameterUser.OutOfEffectiveRange, String.Empty);
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            result.UpdateResultCheck(CodeResultCheckParameterUser.OutOfEffectiveRange, String.Empty);
                                            break;
                                        }
                                    }
                                }
                                // The subnet test runs only when no earlier octet rule failed,
                                // which stops a later code from overwriting an earlier one.
                                if (result.CodeResultCheckParameterUser == CodeResultCheckParameterUser.Ok
                                    && informationsAttribute[numberParameterUser].ValueSubnetMask != null)
                                {
                                    uint address = ((uint)numericOctet[0] << 24)
                                        | ((uint)numericOctet[1] << 16)
                                        | ((uint)numericOctet[2] << 8)
                                        | (uint)numericOctet[3];

                                    // デフォルトゲートウェイアドレス補正の有無を判定
                                    if (!informationsAttribute[numberParameterUser].IsValidDhcp || address != 0)
                                    {
                                        var checkValue = ~informationsAttribute[numberParameterUser].ValueSubnetMask.Value & address;
                                        if (checkValue == 0 || checkValue == ~informationsAttribute[numberParameterUser].ValueSubnetMask)
                                        {
                                            result.UpdateResultCheck(CodeResultCheckParameterUser.OutOfEffectiveRange, String.Empty);
                                        }
                                    }
                                }
                            }
                            break;
                        default:
                            // 有効範囲/上限超過/下限超過の取得
                            var check = CodeResultCheckParameterUser.OutOfEffectiveRange;
                            var informationResultCheckUpAndLow = String.Empty;
                            // The valid ranges are assumed to be ordered. Only index 0 is checked
                            // for the low limit and only the last index for the high limit, so a
                            // value in a gap between ranges falls through and stays out of
                            // effective range.
                            if (0 < informationsAttribute[numberParameterUser].ListRangeValid.Count)
                            {
                                for (var index = 0; index < informationsAttribute[numberParameterUser].ListRangeValid.Count; index++)
                                {
                                    // 下限値未満かどうかチェック
                                    if (index == 0 && numeric < informationsAttribute[numberParameterUser].ListRangeValid[index][0])
                                    {
                                        check = CodeResultCheckParameterUser.BelowEffectiveMinimumValue;
                                        informationResultCheckUpAndLow = ExchangeFormatUserParameter(
                                            idSequence, this.informationAttributeParameterUser[numberParameterUser],
                                            (uint)informationsAttribute[numberParameterUser].ListRangeValid.First()[0], false);
                                        break;
                                    }
                                    // 上限値超過かどうかチェック
                                    else if (index == informationsAttribute[numberParameterUser].ListRangeValid.Count - 1 && informationsAttribute[numberParameterUser].ListRangeValid[index][1] < numeric)
                                    {
                                        check = CodeResultCheckParameterUser.MaximumValueExceeded;
                                        informationResultCheckUpAndLow = ExchangeFormatUserParameter(
                                            idSequence, this.informationAttributeParameterUser[numberParameterUser],
                                            (uint)informationsAttribute[numberParameterUser].ListRangeValid.Last()[1], false);
                                        break;
                                    }
                                    // 有効の場合
                                    else if (informationsAttribute[numberParameterUser].ListRangeValid[index][0] <= numeric
                                        && numeric <= informationsAttribute[numberParameterUser].ListRangeValid[index][1])
                                    {
                                        // 有効範囲の刻み値チェック
                                        if (informationsAttribute[numberParameterUser].CountOffset != null
                                            && informationsAttribute[numberParameterUser].CountOffset != 0
                                            && numeric % informationsAttribute[numberParameterUser].CountOffset != 0)
                                        {
                                            break;
                                        }

                                        // 推奨上限値超過かどうかチェック
                                        if (informationsAttribute[numberParameterUser].RecommendUpperValue != null && informationsAttribute[numberParameterUser].RecommendUpperValue < numeric)
                                        {
                                            // The code reported for going past a recommended limit
                                            // comes from the attribute data, so it may be a
                                            // warning rather than an error.
                                            check = informationsAttribute[numberParameterUser].CodeResultExceedingRecommendUpperValue;
                                            informationResultCheckUpAndLow = ExchangeFormatUserParameter(
                                                idSequence, this.informationAttributeParameterUser[numberParameterUser],
                                                (uint)informationsAttribute[numberParameterUser].RecommendUpperValue, false);
                                            break;
                                        }
                                        // 推奨下限値未満かどうかチェック
                                        else if (informationsAttribute[numberParameterUser].RecommendLowerValue != null && numeric < informationsAttribute[numberParameterUser].RecommendLowerValue)
                                        {
                                            check = informationsAttribute[numberParameterUser].CodeResultBelowingRecommendLowerValue;
                                            informationResultCheckUpAndLow = ExchangeFormatUserParameter(
                                                idSequence, this.informationAttributeParameterUser[numberParameterUser],
                                                (uint)informationsAttribute[numberParameterUser].RecommendLowerValue, false);
                                            break;
                                        }

                                        check = CodeResultCheckParameterUser.Ok;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // When no ranges are defined, any numeric value passes, including
                                // values outside the uint range that the formatted limits assume.
                                check = CodeResultCheckParameterUser.Ok;
                            }
                            result.UpdateResultCheck(check, informationResultCheckUpAndLow);
                            break;
                    }
                }
            }
            else
            {
                // A parameter number that has no attribute entry cannot be validated and is
                // reported as undefined instead of OK.
                result.UpdateResultCheck(CodeResultCheckParameterUser.Undefine, String.Empty);
            }

            return result;
        }
        #endregion
    }
}
