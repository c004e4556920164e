using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System.Collections.Concurrent;
using System.Globalization;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

public partial class FunctionParameterControl : FunctionProfileSlaveMachine
{
    /// <summary>
    /// ファイル書き込みデータ生成
    /// </summary>
    /// <param name="informationSystemParameter">書き込み情報のエレメント配列</param>
    /// <param name="idTargetSource">送信元のターゲット識別番号/param>
    /// <param name="idFunctionSource">送信元のファンクション識別文字列</param>
    /// <param name="messageRequest">命令電文</param>
    /// <param name="informationParameterChanged">現在値設定時に変更したパラメータの情報</param>
    /// <returns>辞書(アドレス: データ)</returns>
    /// <exception cref="FunctionProfile.MessageTriggerProcessingException">エラーをスローします</exception>
    private Dictionary<ushort, ushort> CreateFileDataParameterSystem(string[] informationSystemParameter, ushort? idTargetSource, string idFunctionSource, string[] messageRequest, Dictionary<IdCategoryModbus, Dictionary<string, uint?[]>> informationParameterChanged)
    {
        var targetVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

        var resultFileData = new Dictionary<ushort, ushort>();
        resultFileData.Clear();
        string[] takeOutInformation = null;
        IdCategoryModbus idCategoryModbus = IdCategoryModbus.Undefine;
        int indexRegister = 0;
        string keyRegister = string.Empty;

        //配列を取り出す
        foreach (var eachInformationSystemParameter in informationSystemParameter)
        {
            // Any error for a single element, including the thrown format errors, is passed on by
            // the catch below, so the request fails and no file data is returned.
            try
            {
                takeOutInformation = eachInformationSystemParameter.Split(Properties.Resource_fll.StringComma.ToCharArray()[0]);
                // Each element must split on the comma into exactly as many fields as
                // InformationSystemParameter has names: field 0 is the category in hex, 1 the
                // index, 2 the register key and 3 the value.
                if (Enum.GetNames(typeof(FunctionPositionControl.IndexInformationSystemParameter)).GetLength(0) != takeOutInformation.GetLength(0))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // The value field may be 4 or 8 hex digits here; the width is checked against the
                // register size further down.
                if (
                        !System.Text.RegularExpressions.Regex.IsMatch(takeOutInformation[0], Properties.Resource_fll.RegexPatternStringHexadecimalLength08) ||
                        !System.Text.RegularExpressions.Regex.IsMatch(takeOutInformation[1], Properties.Resource_fll.RegexPatternStringDecimalUnsigned) ||
                        (
                            !System.Text.RegularExpressions.Regex.IsMatch(takeOutInformation[3], Properties.Resource_fll.RegexPatternStringHexadecimalLength04) &&
                            !System.Text.RegularExpressions.Regex.IsMatch(takeOutInformation[3], Properties.Resource_fll.RegexPatternStringHexadecimalLength08)
                        )
                )
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                try
                {
                    idCategoryModbus = (IdCategoryModbus)uint.Parse(takeOutInformation[0], NumberStyles.HexNumber);
                }
                catch
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(0xC888, Properties.Resource_fll.MessageRequestParameter, [VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), takeOutInformation[0]]);
                }

                // Categories excluded from saving are skipped without error and are not recorded
                // as changed.
                if (IsIdCategoryExclusionSave(idCategoryModbus))
                {
                    continue;
                }
                var informationParameter = GetInformationsRegister(targetVirtualSlaveMachine, idCategoryModbus, null, Properties.Resource_fll.MessageRequestParameter);
                keyRegister = takeOutInformation[2];

                if (!informationParameter.ContainsKey(keyRegister))
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(0xC889, Properties.Resource_fll.MessageRequestParameter, [targetVirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), ((uint)idCategoryModbus).ToString(Properties.Resource_fll.HexadecimalFormatString004), keyRegister]);
                }
                indexRegister = int.Parse(takeOutInformation[1]);

                // This rejects an index at or beyond the array length.
                if (informationParameter[keyRegister].GetLength(0) <= indexRegister)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(0xC88D, Properties.Resource_fll.MessageRequestParameter, [targetVirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), ((uint)idCategoryModbus).ToString(Properties.Resource_fll.HexadecimalFormatString004), informationParameter[keyRegister].GetLength(0).ToString()]);
                }
                uint value = 0;
                // A two-word register needs an 8-digit hex value and a one-word register a 4-digit
                // one.
                if (informationParameter[keyRegister][indexRegister].SizeDataWord == 2)
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(takeOutInformation[3], Properties.Resource_fll.RegexPatternStringHexadecimalLength08))
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException(0xC863, Properties.Resource_fll.MessageRequestParameter, [takeOutInformation[3], TypeFormatImpropriety.FailureConvertValueRegister.ToString()]);
                    }
                    value = uint.Parse(takeOutInformation[3], NumberStyles.HexNumber);
                }
                else
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(takeOutInformation[3], Properties.Resource_fll.RegexPatternStringHexadecimalLength04))
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException(0xC863, Properties.Resource_fll.MessageRequestParameter, [takeOutInformation[3], TypeFormatImpropriety.FailureConvertValueRegister.ToString()]);
                    }
                    value = uint.Parse(takeOutInformation[3], NumberStyles.HexNumber);
                }
                var dic = ConvertSaveData(informationParameter[keyRegister][indexRegister], value);
                foreach (var key in dic.Keys)
                {
                    // Add throws on an address that is already present, so a repeated element
                    // fails the request through the outer catch.
                    resultFileData.Add(key, dic[key]);
                }
                // Changed values are kept per category and key, in an array the size of the
                // register's array; indexes that were not set stay null.
                if (!informationParameterChanged.ContainsKey(idCategoryModbus))
                {
                    informationParameterChanged.Add(idCategoryModbus, []);
                    informationParameterChanged[idCategoryModbus].Clear();
                }
                if (!informationParameterChanged[idCategoryModbus].ContainsKey(keyRegister))
                {
                    informationParameterChanged[idCategoryModbus].Add(keyRegister, (uint?[])(new uint?[informationParameter[keyRegister].GetLength(0)]));
                }
                // Records the applied value so the caller can see which parameters were changed
                // while setting current values.
                informationParameterChanged[idCategoryModbus][keyRegister][indexRegister] = value;
            }
            catch
            {
                throw;
            }
        }

        // The request values are combined with the current values of every saved category, and the
        // request values take priority.
        return CompletionInsufficientData(resultFileData);
    }

    /// <summary>
    /// 不足データ補完
    /// </summary>
    /// <param name="dataFileWrite">辞書(アドレス: データ)</param>
    /// <returns>辞書(アドレス: データ)</returns>
    private Dictionary<ushort, ushort> CompletionInsufficientData(Dictionary<ushort, ushort> dataFileWrite)
    {
        var targetVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

        var idCategorys = GetIdCategoriesSystemParameter(targetVirtualSlaveMachine, false);
        idCategorys = RemoveIdCategoryExclusionSave(idCategorys);

        //返却データ
        var resultData = new Dictionary<ushort, ushort>();
        foreach (var eachIdCategory in idCategorys)
        {
            var informationRegister = GetInformationsRegister(targetVirtualSlaveMachine, eachIdCategory, null, Properties.Resource_fll.MessageRequestParameter);
            List<ValueRegister> valueRegisters = new List<ValueRegister>();
            valueRegisters.Clear();

            foreach (var key in informationRegister.Keys)
            {
                for (int i = 0; i < informationRegister[key].GetLength(0); i++)
                {
                    // Registers with no current value are left out of the file.
                    if (informationRegister[key][i].Value.HasValue)
                    {
                        valueRegisters.Add(informationRegister[key][i]);
                    }
                }
            }
            // Registers go out in address order within each category; Add throws if two categories
            // yield the same address.
            foreach (var valueRegister in valueRegisters.OrderBy(n => n.Address))
            {
                var dic = ConvertSaveData(valueRegister, (uint)valueRegister.Value);
                foreach (var key in dic.Keys)
                {
                    resultData.Add(key, dic[key]);
                }
            }
            // Only for the portable teaching pendant on an old gateway category, where the Dadr
            // value is rewritten once the other categories have been collected.
            if ((TypeSlaveMachine.PortableWindowsTeachingPendant == targetVirtualSlaveMachine.TypeSlaveMachine) && CheckCategoryUsingOldGateway(targetVirtualSlaveMachine) && (eachIdCategory == IdCategoryModbus.ParameterGatewayOld))
            {
                var typeNetwork = TypeNetwork.Non;
                if (informationRegister.ContainsKey(SymbolRegisterParameterUserGateway.Ntyp.ToString().ToUpper()))
                {
                    var valueRegister = informationRegister[SymbolRegisterParameterUserGateway.Ntyp.ToString().ToUpper()][0];

                    // The network type is rebuilt from the saved value by OR-ing
                    // ValueCorrectionTypeNetwork, so it can be compared with the TypeNetwork
                    // members.
                    typeNetwork = (TypeNetwork)(ValueCorrectionTypeNetwork | GetAddressValue(valueRegister.SizeDataWord, valueRegister.Address, resultData));
                    if ((typeNetwork == TypeNetwork.CcLinkGateway) || (typeNetwork == TypeNetwork.CcLink2Gateway))
                    {
                        if (informationRegister.ContainsKey(SymbolRegisterParameterUserGateway.Dadr.ToString().ToUpper()))
                        {
                            var valueRegisterDadr = informationRegister[SymbolRegisterParameterUserGateway.Dadr.ToString().ToUpper()][0];
                            var getAddressValue = GetAddressValue(valueRegisterDadr.SizeDataWord, valueRegisterDadr.Address, resultData);
                            // The word read back from the buffer is formatted as four hex digits
                            // and then parsed as decimal, so the saved value is the hex digit
                            // string read as a number; for example 0x0012 is written as 12
                            // (0x000C).
                            var datavalue = uint.Parse(getAddressValue.ToString(Properties.Resource_fll.HexadecimalFormatString004));
                            var dic = ConvertSaveData(valueRegisterDadr, datavalue);
                            foreach (var key in dic.Keys)
                            {
                                resultData[key] = dic[key];
                            }
                        }
                    }
                }
            }
        }
        // Values given in the request overwrite the current values, so an entry from the request
        // always wins at the same address.
        foreach (var eachDataFileWrite in dataFileWrite.Keys)
        {
            resultData[eachDataFileWrite] = dataFileWrite[eachDataFileWrite];
        }

        return resultData;
    }

    /// <summary>
    /// バッファからアドレス値を取得する
    /// </summary>
    /// <param name="sizeDataWord">サイズデータワード数</param>
    /// <param name="addressHigh">アドレス上位</param>
    /// <param name="dictionaryValue">アドレス・データ値辞書</param>
    /// <returns>アドレス値</returns>
    private uint GetAddressValue(ushort sizeDataWord, ushort addressHigh, Dictionary<ushort, ushort> dictionaryValue)
    {
        uint value = 0;

        if (sizeDataWord == 2)
        {
            var addressLow = (ushort)(addressHigh + 1);
            if (dictionaryValue.ContainsKey(addressHigh) && dictionaryValue.ContainsKey(addressLow))
            {
                // A two-word value keeps the high word at the given address and the low word at
                // the next one; if either word is absent the result stays 0.
                value = (uint)(dictionaryValue[addressHigh] << 16) | (dictionaryValue[addressLow]);
            }
        }
        else
        {
            // A one-word register must already be in the buffer, or the dictionary indexer throws.
            value = dictionaryValue[addressHigh];
        }

        return value;
    }

    /// <summary>
    /// ファイル書き込みデータ生成
    /// </summary>
    /// <param name="informationUserParameter">書き込み情報のエレメント配列</param>
    /// <param name="path">ファイルパス</param>
    /// <param name="idSequence">シーケンス識別番号</param>
    /// <param name="informationSequence">シーケンス情報</param>
    /// <param name="informationParameterChanged">現在値設定時に変更したパラメータの情報</param>
    /// <param name="resultCheckCommandUserParameter">コマンドユーザパラメータ読込結果</param>
    /// <returns>辞書(アドレス: データ)</returns>
    /// <exception cref="FunctionProfile.MessageTriggerProcessingException">エラーをスローします</exception>
    private Dictionary<ushort, ushort> CreateFileDataParameterUser(string[] informationUserParameter, string path, string idSequence, InformationSequenceParameterControl informationSequence, Dictionary<IdCategoryModbus, Dictionary<string, uint?[]>> informationParameterChanged, ResultCheckCommandUserParameter resultCheckCommandUserParameter)
    {
        var targetVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

        var idCategorys = GetIdCategoriesSystemParameter(targetVirtualSlaveMachine, false);
        idCategorys = RemoveIdCategoryExclusionSave(idCategorys);

        Dictionary<string, uint?[]> exchangeData = new Dictionary<string, uint?[]>();
        exchangeData.Clear();
        var resultData = new Dictionary<ushort, ushort>();
        resultData.Clear();

        exchangeData = ExchangeToSystemParameter(informationUserParameter, false, path, idSequence, informationSequence, resultCheckCommandUserParameter);

        foreach (var eachExchangeData in exchangeData.Keys)
        {
            foreach (var idCategory in idCategorys)
            {
                var informationRegister = GetInformationsRegister(targetVirtualSlaveMachine, idCategory, null, Properties.Resource_fll.MessageRequestParameter);
                // Each exchanged key is matched to the first category that defines it; the break
                // stops it from being applied to later categories as well.
                if (informationRegister.ContainsKey(eachExchangeData))
                {
                    for (int i = 0; i < informationRegister[eachExchangeData].GetLength(0); i++)
                    {
                        // Positions beyond the length of the exchanged array, or holding null, are
                        // skipped and keep their current value.
                        if ((i < exchangeData[eachExchangeData].GetLength(0)) && exchangeData[eachExchangeData][i].HasValue)
                        {
                            var dic = ConvertSaveData(informationRegister[eachExchangeData][i], (uint)exchangeData[eachExchangeData][i]);
                            foreach (var key in dic.Keys)
                            {
                                resultData.Add(key, dic[key]);
                            }
                            if (!informationParameterChanged.ContainsKey(idCategory))
                            {
                                informationParameterChanged.Add(idCategory, []);
                                informationParameterChanged[idCategory].Clear();
                            }
                            if (!informationParameterChanged[idCategory].ContainsKey(eachExchangeData))
                            {
                                informationParameterChanged[idCategory].Add(eachExchangeData, (uint?[])(new uint?[informationRegister[eachExchangeData].GetLength(0)]));
                            }
                            informationParameterChanged[idCategory][eachExchangeData][i] = exchangeData[eachExchangeData][i];
                        }
                    }
                    break;
                }
            }
        }

        return CompletionInsufficientData(resultData);
    }

    /// <summary>
    /// ファイルにデータを出力する
    /// </summary>
    /// <param name="idSequence">シーケンス識別番号</param>
    /// <param name="path">ファイルパス</param>
    /// <param name="dictionaryIndexTableAndMemberId">辞書(アドレス: データ)</param>
    /// <param name="dictionaryWriteData">辞書(アドレス: データ)</param>
    private void SetFileDataSystemParameter(string idSequence, string path, Dictionary<ushort, ushort> dictionaryIndexTableAndMemberId, Dictionary<ushort, ushort> dictionaryWriteData)
    {
        var text = new List<string>();
        text.Clear();
        var extension = System.Text.RegularExpressions.Regex.Replace(path, Properties.Resource_fll.RegexPatternString007, Properties.Resource_fll.RegexChaptureGroupNumberString02);
        text = CreateWriteFileDataFormatRegister(CreateHeaderData(idSequence, extension), dictionaryIndexTableAndMemberId, dictionaryWriteData);
        var targetVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();
        // The 2-gateway rewrite is applied only for the portable teaching pendant with old gateway
        // categories where the Parameter2GatewayOld category exists.
        if ((TypeSlaveMachine.PortableWindowsTeachingPendant == targetVirtualSlaveMachine.TypeSlaveMachine) && (CheckCategoryUsingOldGateway(targetVirtualSlaveMachine) && CheckExistenceIdCategory(targetVirtualSlaveMachine, IdCategoryModbus.Parameter2GatewayOld)))
        {
            ConvertDataSavedParameter2GatewayOldCategory(text);
        }
        try
        {
            VirtualFile.WriteText(path, [.. text], false);
        }
        catch (Exception e)
        {
            // A write failure is wrapped together with the path and the full text, so the report
            // shows what could not be written.
            throw new FunctionProfile.MessageTriggerProcessingException(e, 0xC902, Properties.Resource_fll.MessageRequestParameter, [path, string.Join(Properties.Resource_fll.StringNewLine, text)]);
        }
    }

    /// <summary>
    /// 保存データを2ゲートウェイ用に変換を行う
    /// </summary>
    /// <param name="dataSaved">保存データ</param>
    private void ConvertDataSavedParameter2GatewayOldCategory(List<string> dataSaved)
    {
        var indexStart = -1;
        var targetSavedData = new Dictionary<ushort, ushort>();
        targetSavedData.Clear();
        for (var indexDataSaved = 0; indexDataSaved < dataSaved.Count; indexDataSaved++)
        {
            // Header identifier lines hold no address data and are left untouched.
            if (CheckStringFormatFileHeaderIdentifier(dataSaved[indexDataSaved]))
            {
                continue;
            }
            var informationDataFile = GetInformationDataFile(dataSaved[indexDataSaved]);
            foreach (var eachInformationDataFile in informationDataFile)
            {
                if (eachInformationDataFile[0] == 0xF200)
                {
                    indexStart = indexDataSaved;
                }
                // Once 0xF200 has been seen, every later pair is collected, including those
                // outside the 0xF200..0xF20B range, so they are written again after the cut.
                if (0 <= indexStart)
                {
                    targetSavedData.Add(eachInformationDataFile[0], eachInformationDataFile[1]);
                }
            }
        }
        // Cuts every line from the first one holding address 0xF200 to the end; the lines rebuilt
        // from the collected pairs are then appended in place of them.
        if (indexStart < 0)
        {
            return;
        }
        dataSaved.RemoveRange(indexStart, dataSaved.Count - indexStart);

        foreach (var eachTargetSavedDataAddress in targetSavedData.Keys)
        {
            string data = targetSavedData[eachTargetSavedDataAddress].ToString(Properties.Resource_fll.HexadecimalFormatString003);

            // Across 0xF200..0xF20B, each even address takes its odd partner's value onto its own
            // line, for example F200 with 0012 and F201 with 0034 gives "F200,00120034"; odd
            // addresses are dropped here, and an even one with no partner keeps only its own
            // value.
            if ((0xF200 <= eachTargetSavedDataAddress) && (eachTargetSavedDataAddress <= 0xF20B))
            {
                if ((eachTargetSavedDataAddress % 2) == 0)
                {
                    if (targetSavedData.ContainsKey((ushort)(eachTargetSavedDataAddress + 1)))
                    {
                        data = targetSavedData[eachTargetSavedDataAddress].ToString(Properties.Resource_fll.HexadecimalFormatString003) + targetSavedData[(ushort)(eachTargetSavedDataAddress + 1)].ToString(Properties.Resource_fll.HexadecimalFormatString003);
                    }
                }
                else
                {
                    data = string.Empty;
                }
            }
            if (data != string.Empty)
            {
                dataSaved.Add(eachTargetSavedDataAddress.ToString(Properties.Resource_fll.HexadecimalFormatString003) + Properties.Resource_fll.StringComma + data);
            }
        }
    }

    /// <summary>
    /// ヘッダデータ生成
    /// </summary>
    /// <param name="idSequence">シーケンス識別番号</param>
    /// <param name="extension">拡張子</param>
    /// <returns>書き込みファイルデータ(ヘッダ含む)</returns>
    private string[] CreateHeaderData(string idSequence, string extension)
    {
        var targetVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

        var extensionParameterFile = GetInformationExtensionParameterFile(extension, targetVirtualSlaveMachine.CodeSystem, targetVirtualSlaveMachine.CodeUnit);
        var identifierHeaderTypeSlaveMachine = GetIdentifierHeaderTypeSlaveMachine(extensionParameterFile);
        var headerFormatFile = GetInformationHeaderFileCommon(idSequence, extensionParameterFile.TypeFormatFile, targetVirtualSlaveMachine);
        // Header lines are added only for the current file format; other formats keep the common
        // header alone.
        if ((int)extensionParameterFile.TypeFormatFile == (int)FormatFile.Current)
        {
            if ((TypeSlaveMachine.PortableWindowsTeachingPendant == targetVirtualSlaveMachine.TypeSlaveMachine) || (TypeSlaveMachine.WindowsTeachingPendant == targetVirtualSlaveMachine.TypeSlaveMachine) || (TypeSlaveMachine.MelfaWorksPMX == targetVirtualSlaveMachine.TypeSlaveMachine) || (TypeSlaveMachine.Melfa3DVision == targetVirtualSlaveMachine.TypeSlaveMachine))
            {
                // The CTL header key is replaced by the model identifier from the extension
                // information, only on the first line that matches.
                if (extensionParameterFile.IdentifierHeaderTypeSlaveMachine != string.Empty)
                {
                    for (int i = 0; i < headerFormatFile.Count; i++)
                    {
                        var strings = headerFormatFile[i].Split(Properties.Resource_fll.StringEqual[0]);
                        if (strings[0].Replace(Properties.Resource_fll.StringSemicolon, string.Empty) == IdentifierFileOriginalHeader.Ctl.ToString().ToUpper())
                        {
                            headerFormatFile[i] = Properties.Resource_fll.StringSemicolon + identifierHeaderTypeSlaveMachine + Properties.Resource_fll.StringEqual + strings[1];
                            break;
                        }
                    }
                }
                //プログラム上書き用のデータ出力の対応
                if ((VirtualSlaveMachine is null) && !isGettingInformationBackup)
                {
                    if (!dictionaryFileInformationHeader.ContainsKey(IdentifierFileOriginalHeader.Pc.ToString().ToUpper()))
                    {
                        string chkData = string.Empty;
                        if (dictionaryFileInformationHeader.ContainsKey(HeaderFileUnsupportControllerDriver.Chk.ToString().ToUpper()))
                        {
                            chkData = dictionaryFileInformationHeader[HeaderFileUnsupportControllerDriver.Chk.ToString().ToUpper()];
                        }
                        else
                        {
                            chkData = InformtaionCheckSoftwareVersion.ToString(Properties.Resource_fll.HexadecimalFormatString004);
                        }
                        headerFormatFile.Add(Properties.Resource_fll.StringSemicolon + HeaderFileUnsupportControllerDriver.Chk.ToString().ToUpper() + Properties.Resource_fll.StringEqual + chkData); //FDAT_ORG Rev.26にて16進数フォーマット変更
                    }
                }
                // The FVER, AEHS, ACHS and ARSF register lines are added with 0 in 4-digit hex as
                // the value given to the call.
                headerFormatFile.Add(GetInformationHeaderFileRegister(targetVirtualSlaveMachine, IdCategoryModbus.System, Properties.Resource_fll.SymbolFver, 0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
                headerFormatFile.Add(GetInformationHeaderFileRegister(targetVirtualSlaveMachine, IdCategoryModbus.Support, Properties.Resource_fll.SymbolAehs, 0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
                headerFormatFile.Add(GetInformationHeaderFileRegister(targetVirtualSlaveMachine, IdCategoryModbus.Support, Properties.Resource_fll.SymbolAchs, 0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
                headerFormatFile.Add(GetInformationHeaderFileRegister(targetVirtualSlaveMachine, IdCategoryModbus.Support, Properties.Resource_fll.SymbolArsf, 0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));

            }
            else//プログラム書き込み対応 | プログラム書き込み等対応装置
            {
                // Other unit types get a single identifier line holding the system code, unit code
                // and version, followed by an FMT line of 0.
                headerFormatFile.Add(Properties.Resource_fll.StringSemicolon + identifierHeaderTypeSlaveMachine + Properties.Resource_fll.StringEqual + codeSystem + codeUnit + version);
                headerFormatFile.Add(Properties.Resource_fll.StringSemicolon + HeaderFileUnsupportGateway.Fmt.ToString().ToUpper() + Properties.Resource_fll.StringEqual + 0.ToString(Properties.Resource_fll.HexadecimalFormatString004));
            }
        }
        return [.. headerFormatFile];
    }

    /// <summary>
    /// ファイル・ヘッダの機体識別子の文字列取得
    /// </summary>
    /// <param name="extensionParameterFile">拡張子別情報</param>
    /// <returns>文字列</returns>
    private string GetIdentifierHeaderTypeSlaveMachine(ExtensionParameterFile extensionParameterFile)
    {
        // CTL is the default identifier when the extension information gives an empty one.
        var identifierHeaderTypeSlaveMachine = IdentifierFileOriginalHeader.Ctl.ToString().ToUpper();

        if (extensionParameterFile.IdentifierHeaderTypeSlaveMachine != string.Empty)
        {
            identifierHeaderTypeSlaveMachine = extensionParameterFile.IdentifierHeaderTypeSlaveMachine;
        }

        return identifierHeaderTypeSlaveMachine;
    }

    /// <summary>
    /// 仮想機体のレジスタの値を調整する
    /// </summary>
    private void AdjustValueRegisterVirtualSlaveMachineFileMode(VirtualSlaveMachine virtualSlaveMachine)
    {
        if ((TypeSlaveMachine.PortableWindowsTeachingPendant == virtualSlaveMachine.TypeSlaveMachine) && CheckCategoryUsingOldGateway(virtualSlaveMachine))
        {
            var attributeParameterUser = new AttributeParameterUser(virtualSlaveMachine.CodeSystem, virtualSlaveMachine.CodeUnit, virtualSlaveMachine.Version, virtualSlaveMachine.SeriesSlaveMachine, virtualSlaveMachine.TypeSlaveMachine);
            var dicUserParameters = new Dictionary<ushort, AttributeParameterUser>();
            dicUserParameters.Clear();
            foreach (var eachAttributeParameterUser in GetListInformationDatabase<AttributeParameterUser>(attributeParameterUser))
            {
                dicUserParameters.Add(eachAttributeParameterUser.Number, eachAttributeParameterUser);
            }
            // User parameter 40 sets the gateway network type; Dadr is adjusted only for the
            // CC-Link kinds.
            if (dicUserParameters.ContainsKey(40))
            {
                var valueNtyp = GetValueRegisterDesignationNumberParameterUserGateway(dicUserParameters[40], virtualSlaveMachine, GetParameterRegisters());
                TypeNetwork typeNetwork = (TypeNetwork)(ValueCorrectionTypeNetwork | valueNtyp);
                if ((typeNetwork == TypeNetwork.CcLinkGateway) || (typeNetwork == TypeNetwork.CcLink2Gateway))
                {
                    var informationRegister = virtualSlaveMachine.GetRegisters(0x010020, new[] { SymbolRegisterParameterUserGateway.Dadr.ToString().ToUpper() });
                    // Only the low byte of IdTarget is passed as the id to read with.
                    var selectId = IdTarget & 0x00FF;
                    var valueDadr = (uint)GetValueRegister(informationRegister, (byte)selectId, 0x010020, SymbolRegisterParameterUserGateway.Dadr.ToString().ToUpper(), 0, Properties.Resource_fll.MessageRequestParameter).Value;

                    //上書きフォーマットの特殊性
                    var savedvalueDadr = uint.Parse(valueDadr.ToString(), NumberStyles.HexNumber);
                    virtualSlaveMachine.SetRegister(0x010020, SymbolRegisterParameterUserGateway.Dadr.ToString().ToUpper(), 0, savedvalueDadr);
                }
            }
        }
    }

    /// <summary>
    /// 実機体またはFileModeの仮想機体をもつ機体
    /// </summary>
    /// <returns>機体</returns>
    private VirtualSlaveMachine GetTemporaryVirtualSlaveMachine()
    {
        VirtualSlaveMachine virtualSlaveMachine = null;

        // A real unit is used when one is attached; otherwise the file-mode virtual unit is used.
        if (VirtualSlaveMachine is not null)
        {
            virtualSlaveMachine = VirtualSlaveMachine;
        }
        else
        {
            virtualSlaveMachine = virtualSlaveMachineFileMode;
        }

        return virtualSlaveMachine;
    }
}
