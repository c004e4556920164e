using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        #region いずれのコントローラードライバにも使用する機能

        /// <summary>
        /// スレーブ機器ファイルを取得する
        /// </summary>
        /// <param name="pathFile">ファイルのパス</param>
        /// <param name="typeFormatFile">ファイルの書式種別</param>
        /// <param name="fileRecords">ファイルレコード情報</param>
        /// <param name="dataRegisterRecords">レジスタ二次元配列</param>
        private void GetInformationSlaveMachineFile(string pathFile, TypeFormatFile typeFormatFile, string[] fileRecords, Dictionary<ushort, ushort> dataRegisterRecords)
        {
            // Clears header state left over from a previously read file, so codes from that file
            // cannot leak into this one.
            ClearInformatiomFileCommon();
            foreach (string recordFile in fileRecords)
            {
                if (CheckStringFormatFileHeaderIdentifier(recordFile))
                {
                    GetInformationHeaderFile(recordFile);
                }
                else
                {
                    // Each pair is [address, value]. A later record with the same address
                    // overwrites an earlier one, so the last occurrence in the file wins.
                    foreach (ushort[] address_DataRegister in GetInformationDataFile(recordFile))
                    {
                        if (dataRegisterRecords.ContainsKey(address_DataRegister[0]))
                        {
                            dataRegisterRecords[address_DataRegister[0]] = address_DataRegister[1];
                        }
                        else
                        {
                            dataRegisterRecords.Add(address_DataRegister[0], address_DataRegister[1]);
                        }
                    }
                }
            }

            // Must run after all records are read, because it depends on the header entries
            // collected in the loop.
            GetInformationSlaveMachineHeaderFile(typeFormatFile);

            // The header parse above may already have filled in code and version. The fallback
            // keys below are tried only when one of the three is still empty.
            if (codeSystem == string.Empty || codeUnit == string.Empty || version == string.Empty)
            {
                // ファイルヘッダ情報読込処理
                string keyFileInformation = string.Empty;
                // The key order sets priority. The first key found wins, and gateway keys are
                // searched only when none of the first four is present.
                if (dictionaryFileInformationHeader.ContainsKey(HeaderFileUnsupportControllerDriver.String.ToString().ToUpper()))
                {
                    keyFileInformation = HeaderFileUnsupportControllerDriver.String.ToString().ToUpper();
                }
                else if (dictionaryFileInformationHeader.ContainsKey(HeaderFileUnsupportControllerDriver.VerCtl.ToString()))
                {
                    keyFileInformation = HeaderFileUnsupportControllerDriver.VerCtl.ToString();
                }
                else if (dictionaryFileInformationHeader.ContainsKey(IdentifierFileOriginalHeader.Ctl.ToString()))
                {
                    keyFileInformation = IdentifierFileOriginalHeader.Ctl.ToString().ToUpper();
                }
                else if (dictionaryFileInformationHeader.ContainsKey(IdentifierFileCommonHeader.SlaveMachine.ToString()))
                {
                    keyFileInformation = IdentifierFileCommonHeader.SlaveMachine.ToString();
                }
                else
                {//Wbr転送未対応ゲートウェイ機器情報読込対象外の場合
                    foreach (string key in dictionaryFileInformationHeader.Keys)
                    {
                        if (key == HeaderFileUnsupportGateway.MSconGw.ToString().ToUpper() ||
                            key == HeaderFileUnsupportGateway.MconGw.ToString().ToUpper() ||
                            key == HeaderFileUnsupportGateway.MconLc.ToString().ToUpper() ||
                            key == HeaderFileUnsupportGateway.Rcp6Gw.ToString().ToUpper())
                        {
                            keyFileInformation = key;
                            break;
                        }
                    }
                }
                // If no key matched, keyFileInformation is still empty and the lookup is skipped,
                // so the unrecognized-device check below throws.
                if (dictionaryFileInformationHeader.ContainsKey(keyFileInformation) && Regex.IsMatch(dictionaryFileInformationHeader[keyFileInformation], Properties.Resource_fll.RegexPatternStringHexadecimalLength08))
                {
                    // The header field has passed the 8-hex-digit pattern, so it fits a uint. The
                    // top byte is the code system, the next byte the code unit and the low 16 bits
                    // the version. For example, 0x1A2B0003 gives code system 1A, code unit 2B and
                    // version 0003.
                    uint fileInformation = uint.Parse(dictionaryFileInformationHeader[keyFileInformation], NumberStyles.HexNumber);
                    // A zero file-information value carries no device code, so the code and
                    // version are taken from the extension parameter file instead.
                    if (fileInformation != 0)
                    {
                        codeSystem = ((byte)(fileInformation >> 24)).ToString(Properties.Resource_fll.HexadecimalFormatString001);
                        codeUnit = ((byte)(fileInformation >> 16 & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001);
                        version = ((ushort)(fileInformation & 65535)).ToString(Properties.Resource_fll.HexadecimalFormatString003);
                    }
                    else //ファイル情報(下位32bit)0の時のみ拡張パラメータファイルから取得
                    {
                        string extensionPathFile = GetExtensionPathFile(pathFile);
                        ExtensionParameterFile extensionParameterFile = GetInformationExtensionParameterFile(extensionPathFile);
                        // The extension file is used only when its restriction marks system
                        // parameters as disabled. Otherwise the fields stay empty and the check
                        // below throws.
                        if (CheckAcceptingTypeRestrictionExtension(extensionParameterFile.TypeRestrictionExtension, TypeRestrictionExtension.DisabledSystemParameter))
                        {//システムパラメータ無効設定の場合拡張パラメータのコード系/コード単位を使用する
                            codeSystem = extensionParameterFile.CodeSystem.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                            codeUnit = extensionParameterFile.CodeUnit.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                            // With this source the version is always 0.
                            version = 0.ToString(Properties.Resource_fll.HexadecimalFormatString003);
                        }
                    }
                }
            }
            // Any of the three still being empty means the device could not be recognized, so this
            // throws with the path and the file content.
            if (codeSystem == string.Empty || codeUnit == string.Empty || version == string.Empty)
            {
                throw new MessageTriggerProcessingException(MessageId.MtMessageNoFileSlaveMachineUnrecognition, Properties.Resource_fll.MessageRequestParameter, new string[] { pathFile, string.Join(Properties.Resource_fll.StringNewLine, fileRecords) });
            }

            byte preservationCodeSystem = byte.Parse(codeSystem, NumberStyles.HexNumber);
            byte preservationCodeUnit = byte.Parse(codeUnit, NumberStyles.HexNumber);
            List<AttributeSlaveMachine> listInformationSlaveMachine = GetListInformationDatabase<AttributeSlaveMachine>(new AttributeSlaveMachine(preservationCodeSystem, preservationCodeUnit));

            // スレーブ機器確保情報の件数チェック
            if (listInformationSlaveMachine.Count == 0)
            {
                throw new MessageTriggerProcessingException(MessageId.MtMessageNoMatchingSlaveMachine, Properties.Resource_fll.MessageRequestParameter, new string[] { VirtualDb.Path, new AttributeSlaveMachine(preservationCodeSystem, preservationCodeUnit).SqlCommand, listInformationSlaveMachine.Count.ToString() });
            }

            // テーブル型 非保持属性シングルアクセス未対応の場合、読込データ0対応で読込失敗しないようにする 
            if (listInformationSlaveMachine[0].TypeSlaveMachine == TypeSlaveMachine.TransferAssistanceTableType && listInformationSlaveMachine[0].HasIndexTable)
            {
                // Adds addresses 0 to 2 as zero only when none of them is present. If any one of
                // them exists, nothing is added, so the Add calls cannot hit a duplicate key.
                if (!dataRegisterRecords.ContainsKey(0) && !dataRegisterRecords.ContainsKey(1) && !dataRegisterRecords.ContainsKey(2))
                {
                    dataRegisterRecords.Add(0, 0);
                    dataRegisterRecords.Add(1, 0);
                    dataRegisterRecords.Add(2, 0);
                }
            }
        }
        /// <summary>
        /// ミス項目のみ(Unk/out)をチェック
        /// </summary>
        private string[] CheckLackParameterFileData(Dictionary<ushort, ushort> dataFile)
        {
            VirtualSlaveMachine virtualSlaveMachineControl = GetTemporaryVirtualSlaveMachine();
            // 必要なカテゴリに絞る
            IdCategoryModbus[] idCategories = GetIdCategoriesSystemParameter(virtualSlaveMachineControl, false);
            // 除外対象カテゴリを取り除く
            idCategories = RemoveIdCategoryExclusionSave(idCategories);

            var lackParameters = new List<string>();
            lackParameters.Clear();
            // With an index table, every valued register element in the kept categories must be in
            // the file. Without one, only the symbols listed in ParametersIndexTableNonHoldingSave
            // are checked.
            if (virtualSlaveMachineControl.HasIndexTable)
            {
                foreach (IdCategoryModbus category in idCategories)
                {
                    var dataFlash = GetInformationsRegister(virtualSlaveMachineControl, category);
                    foreach (string key in dataFlash.Keys)
                    {
                        //２次元配列以上のパラメーターに対応すため配列長繰り返すように改修
                        for (int i = 0; i < dataFlash[key].GetLength(0); i++)
                        {
                            // Register elements with no value are not required, so they are never
                            // reported as missing.
                            if (dataFlash[key][i].Value.HasValue && !dataFile.ContainsKey(dataFlash[key][i].Address))
                            {
                                // Each missing entry is reported as category, key and array index,
                                // joined by a separator.
                                lackParameters.Add(category.ToString() + Properties.Resource_fll.StringInputRangeJoin + key + Properties.Resource_fll.StringInputRangeJoin + i.ToString());
                            }
                        }
                    }
                }
            }
            else
            {
                var listParametersIndexTableNonHoldingSave = new List<string>();
                listParametersIndexTableNonHoldingSave.Clear();
                //Wbr転送用テーブル型
                foreach (string item in Enum.GetNames(typeof(ParametersIndexTableNonHoldingSave)))
                {
                    // Names are upper-cased so they can be compared with the upper-case register
                    // keys.
                    listParametersIndexTableNonHoldingSave.Add(item.ToUpper());
                }
                foreach (IdCategoryModbus category in idCategories)
                {
                    var dataFlash = GetInformationsRegister(virtualSlaveMachineControl, category);
                    foreach (string key in dataFlash.Keys)
                    {
                        if (listParametersIndexTableNonHoldingSave.Contains(key))
                        {
                            for (int i = 0; i < dataFlash[key].GetLength(0); i++)
                            {
                                if (dataFlash[key][i].Value.HasValue && !dataFile.ContainsKey(dataFlash[key][i].Address))
                                {
                                    // This branch joins entries with a comma, not the range
                                    // separator used in the indexed branch.
                                    lackParameters.Add(category.ToString() + Properties.Resource_fll.StringComma + key + Properties.Resource_fll.StringComma + i.ToString());
                                }
                            }
                        }
                    }
                }

            }
            return lackParameters.ToArray();
        }
        #endregion

        #region ElecylinderController用機能
        /// <summary>
        /// エレシリンダに変換して補完する
        /// </summary>
        /// <param name="informationParameterUser">ユーザパラメータ(調整用とヘルプ説明用)(加速度と減速度は分けて単位変換)情報</param>
        /// <param name="informationsRegister">R/W出力レジスタ情報(カテゴリごとに列挙体プロパティで保持)</param>
        /// <returns>レジスタ値(レジスタ名, 書込み値)RO以外全部(ビットも返すように調整)</returns>
        private Dictionary<string, uint?[]> ExchangeToSystemParameterElecylinder(Dictionary<ushort, string> informationParameterUser, Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> informationsRegister)
        {
            var valueRegister = new Dictionary<string, uint?[]>();
            valueRegister.Clear();
            string symbolRegister = string.Empty;
            uint dataTransfer = 0;
            int WritingArrayKey = 0;
            var listSymbolBit = new List<string>();
            listSymbolBit.Clear();
            // A failure on one user parameter is swallowed by the empty catch, so that parameter
            // is skipped and the rest are still converted.
            foreach (ushort pacsPcrHelpKey in informationParameterUser.Keys)
            {
                try
                {
                    var symbolBits = new List<string>();
                    symbolBits.Clear();
                    dataTransfer = 0;
                    WritingArrayKey = 0;
                    symbolRegister = GetInformationSymbolElecylinder(pacsPcrHelpKey, symbolBits);
                    // Parameters whose format is None write nothing to any register.
                    if (informationAttributeParameterUser[pacsPcrHelpKey].TypeFormatData != TypeFormatData.None)
                    {
                        dataTransfer = ConvertDataTransferParameterUserNumeric(informationParameterUser[pacsPcrHelpKey], informationAttributeParameterUser[pacsPcrHelpKey]);
                        if (Enum.IsDefined(typeof(SymbolRegisterParameterUserElecylinder), pacsPcrHelpKey))
                        {
                            switch (pacsPcrHelpKey)
                            {
                                // Adds an offset to the converted value that depends on the number
                                // of decimal places. With 0 places nothing is added, with 1 place
                                // 3 is added, and with 3 places 300 is added (3 × 10 × 10).
                                case 1: //【0:節約オフ(最大速度1128mm/sec)/1:節約オン(最大速度で動作時、実績分解能から材料伝達が起こらない最低速度で最大速度を制限)】
                                    int baseNumber = 3;
                                    if (informationAttributeParameterUser[pacsPcrHelpKey].DigitsDecimalPlaces == 0)
                                    {
                                        baseNumber = 0;
                                    }
                                    else if (informationAttributeParameterUser[pacsPcrHelpKey].DigitsDecimalPlaces > 1)
                                    {
                                        //マイナス対応で小数点以下補正後のbaseNumberを変更する
                                        for (int i = 1; i < informationAttributeParameterUser[pacsPcrHelpKey].DigitsDecimalPlaces; i++)
                                        {
                                            baseNumber *= 10;
                                        }
                                    }
                                    dataTransfer += (uint)baseNumber;
                                    break;
                                case 3: //【0/1】
                                    // The home-return pattern is worked out from the current
                                    // register information and replaces the converted value.
                                    dataTransfer = GetPatternHomeReturn(symbolRegister, 0, informationsRegister, dataTransfer);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            switch (pacsPcrHelpKey)
                            {
                                case 11:
                                    {//【1～ff】
                                        byte fll = 0;
                                        byte frl = 0;
                                        try
                                        {
                                            uint fall = uint.Parse(informationParameterUser[pacsPcrHelpKey]);
                                            // Looks up the byte pair whose table value matches the
                                            // input. The break only leaves the inner loop, so a
                                            // later match in another outer entry overrides an
                                            // earlier one.
                                            foreach (byte fulKey in dictionaryValueConversionMultiIo.Keys)
                                            {
                                                foreach (byte flkKey in dictionaryValueConversionMultiIo[fulKey].Keys)
                                                {
                                                    if (dictionaryValueConversionMultiIo[fulKey][flkKey] == fall)
                                                    {
                                                        fll = fulKey;
                                                        frl = flkKey;
                                                        break;
                                                    }
                                                }
                                            }
                                            // The input and output fixed-signal symbols are built
                                            // from resource prefixes with the index 0 added.
                                            var symbolFls = $"{Properties.Resource_fll.FunctionTopControllerMonitorInputSignalFixed}{0}";
                                            var symbolFlz = $"{Properties.Resource_fll.FunctionTopControllerMonitorOutputSignalFixed}{0}";
                                            uint? dataTransferFls = null;
                                            var getValueRegisterResult = GetValueRegister(informationsRegister[IdCategoryModbus.ControlController], GetTemporaryVirtualSlaveMachine().AddressSlave, 8u, symbolFls, 0, Properties.Resource_fll.MessageRequestParameter);
                                            if (getValueRegisterResult.Result)
                                            {
                                                dataTransferFls = getValueRegisterResult.Value;
                                            }
                                            uint? dataTransferFlz = null;
                                            getValueRegisterResult = GetValueRegister(informationsRegister[IdCategoryModbus.ControlController], GetTemporaryVirtualSlaveMachine().AddressSlave, 8u, symbolFlz, 0, Properties.Resource_fll.MessageRequestParameter);
                                            if (getValueRegisterResult.Result)
                                            {
                                                dataTransferFlz = getValueRegisterResult.Value;
                                            }

                                            // Existing entries are not overwritten, so earlier
                                            // results for these symbols are kept and only element
                                            // 0 is replaced below.
                                            if (!valueRegister.ContainsKey(symbolFls))
                                            {
                                                valueRegister.Add(symbolFls, new uint?[] { dataTransferFls });
                                            }
                                            if (!valueRegister.ContainsKey(symbolFlz))
                                            {
                                                valueRegister.Add(symbolFlz, new uint?[] { dataTransferFlz });
                                            }
                                            // Keeps the masked low bits of the current register
                                            // and puts the matched byte into bits 8 and up. For
                                            // example, fll 0x02 with masked 0x05 gives 0x0205. A
                                            // null current value stays null.
                                            uint?[] andData = valueRegister[symbolFls];
                                            int informationsRegisterKey = 0;
                                            {   //注意！処理のチェーン化注意
                                                uint fFl = (uint)fll << 8;
                                                {
                                                    uint? fBlock;
                                                    {
                                                        uint? fFlock = dataTransferFls & MaskBitPortMultiIo;
                                                        uint? fCkBlock;
                                                        fCkBlock = fFlock;
                                                        fBlock = !fCkBlock.HasValue ? (uint?)null : fFl | fCkBlock.GetValueOrDefault();
                                                        uint? tuBlock = fBlock;
                                                        andData[informationsRegisterKey] = tuBlock;
                                                    }
                                                }
                                            }
                                            andData = valueRegister[symbolFlz];
                                            informationsRegisterKey = 0;
                                            {   //注意！処理のチェーン化注意
                                                uint fFl = (uint)frl << 8;
                                                {
                                                    uint? fBlock;
                                                    {
                                                        uint? fFlock = dataTransferFlz & MaskBitPortMultiIo;
                                                        uint? fCkBlock;
                                                        fCkBlock = fFlock;
                                                        fBlock = !fCkBlock.HasValue ? (uint?)null : fFl | fCkBlock.GetValueOrDefault();
                                                        uint? tuBlock = fBlock;
                                                        andData[informationsRegisterKey] = tuBlock;
                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                        break;
                                    }
                                default:
                                    {
                                        uint? sl9;
                                        sl9 = null;
                                        // This branch runs only for parameter 8, and only when the
                                        // current Stn1 value read is not uint.MaxValue.
                                        if (pacsPcrHelpKey == 8 && GetValueRegister(informationsRegister[IdCategoryModbus.Axis], GetTemporaryVirtualSlaveMachine().AddressSlave, 7u, Properties.Resource_fll.SymbolStn1, 0, Properties.Resource_fll.MessageRequestParameter).Value != uint.MaxValue)
                                        {
                                            var getValueRegisterResult = GetValueRegister(informationsRegister[IdCategoryModbus.ControlController], GetTemporaryVirtualSlaveMachine().AddressSlave, 8u, Properties.Resource_fll.SymbolSpio, 0, Properties.Resource_fll.MessageRequestParameter);
                                            uint? dataTransferSpio;
                                            dataTransferSpio = null;
                                            if (getValueRegisterResult.Result)
                                            {
                                                dataTransferSpio = getValueRegisterResult.Value;
                                            }
                                            if (!valueRegister.ContainsKey(Properties.Resource_fll.SymbolSpio))
                                            {
                                                valueRegister.Add(Properties.Resource_fll.SymbolSpio, new uint?[] { dataTransferSpio });
                                            }
                                            if (!valueRegister.ContainsKey(Properties.Resource_fll.SymbolStn1))
                                            {
                                                valueRegister.Add(Properties.Resource_fll.SymbolStn1, new uint?[] { 1 });
                                            }
                                            if (!valueRegister.ContainsKey(Properties.Resource_fll.SymbolCld0))
                                            {
                                                valueRegister.Add(Properties.Resource_fll.SymbolCld0, new uint?[1]);
                                            }
                                            if (!valueRegister.ContainsKey(Properties.Resource_fll.SymbolCld1))
                                            {
                                                valueRegister.Add(Properties.Resource_fll.SymbolCld1, new uint?[1]);
                                            }
                                            // Sets the Init bit of the Spio register to 1.
                                            valueRegister[Properties.Resource_fll.SymbolSpio][0] = SetRegisterValueSystemParameterBit(valueRegister[Properties.Resource_fll.SymbolSpio][0], Properties.Resource_fll.SymbolSpio, new List<string>() { Properties.Resource_fll.BitSymbolInit }, 1);
                                            // The Stn1 value is chosen by whether the converted
                                            // input equals 1.
                                            valueRegister[Properties.Resource_fll.SymbolStn1][0] = informationStn1SettingPowerSaving[dataTransfer == 1];
                                            
                                            // 原点方向反転、最大速度値必要ビットの更新
                                            valueRegister[Properties.Resource_fll.SymbolCld0][0] = uint.MaxValue;
                                            valueRegister[Properties.Resource_fll.SymbolCld1][0] = uint.MaxValue;
                                        }

                                        // When the register was already built by an earlier
                                        // parameter, its value is the base, so bits set earlier in
                                        // this loop are kept.
                                        if (valueRegister.ContainsKey(symbolRegister))
                                        {
                                            sl9 = valueRegister[symbolRegister][0].Value;
                                        }
                                        dataTransfer = SetRegisterValueSystemParameterBit(sl9, symbolRegister, symbolBits, dataTransfer);
                                        break;
                                    }
                            }
                        }
                        // WritingArrayKey is reset to 0 for every parameter and never raised here,
                        // so only the single-element branches below run.
                        if (0 < WritingArrayKey)
                        {
                            if (!valueRegister.ContainsKey(symbolRegister))
                            {
                                valueRegister.Add(symbolRegister, new uint?[WritingArrayKey + 1]);
                            }
                            else if (valueRegister[symbolRegister].GetLength(0) <= WritingArrayKey)
                            {
                                // Grows the array to hold the index while keeping the existing
                                // elements, and leaves the new slots null.
                                var addValueRegister = new uint?[WritingArrayKey + 1];

                                for (int i = 0; i < valueRegister[symbolRegister].GetLength(0); i++)
                                {
                                    addValueRegister[i] = valueRegister[symbolRegister][i];
                                }

                                valueRegister[symbolRegister] = addValueRegister;
                            }
                            valueRegister[symbolRegister][WritingArrayKey] = dataTransfer;
                        }
                        else if (valueRegister.ContainsKey(symbolRegister))
                        {
                            // Replaces the entry with a one-element array, dropping any extra
                            // elements set before.
                            valueRegister[symbolRegister] = new uint?[] { dataTransfer };
                        }
                        else
                        {
                            valueRegister.Add(symbolRegister, new uint?[] { dataTransfer });
                        }
                    }
                }
                catch
                {
                }
            }
            return valueRegister;
        }
        #endregion

        #region GateWay/Lightning/Windy/PowerCon/Village/Faction用機能

        /// <summary>
        /// コンベアアクチュエータ、制御モータ付リニアアクチュエータに変換して補完する
        /// </summary>
        /// <param name="informationParameterUser">ユーザパラメータ(調整用とヘルプ説明用)(加速度と減速度は分けて単位変換)情報</param>
        /// <param name="informationsRegister">R/W出力レジスタ情報(カテゴリごとに列挙体プロパティで保持)</param>
        /// <returns>レジスタ値(レジスタ名, 書込み値)RO以外全部(ビットも返すように調整)</returns>
        private Dictionary<string, uint?[]> ExchangeToSystemParameterConveyorControlMotor(Dictionary<ushort, string> informationParameterUser, Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> informationsRegister)
        {
            var valueRegister = new Dictionary<string, uint?[]>();
            valueRegister.Clear();
            string symbolRegister = string.Empty;
            uint dataTransfer = 0;
            int WritingArrayKey = 0;
            var listSymbolBit = new List<string>();
            listSymbolBit.Clear();
            foreach (ushort pacsPcrHelpKey in informationParameterUser.Keys)
            {
                try
                {
                    var symbolBits = new List<string>();
                    symbolBits.Clear();
                    dataTransfer = 0;
                    WritingArrayKey = 0;
                    symbolRegister = GetInformationSymbolConveyorControlMotor(pacsPcrHelpKey, symbolBits);
                    if (informationAttributeParameterUser[pacsPcrHelpKey].TypeFormatData != TypeFormatData.None)
                    {
                        dataTransfer = ConvertDataTransferParameterUserNumeric(informationParameterUser[pacsPcrHelpKey], informationAttributeParameterUser[pacsPcrHelpKey]);
                        // Parameters listed in the conveyor symbol enum write the converted number
                        // directly. All others are merged bit by bit into the register value built
                        // so far.
                        if (!Enum.IsDefined(typeof(SymbolRegisterParameterUserConveyorControlMotor), pacsPcrHelpKey))
                        {
                            uint? sl9 = null;
                            if (valueRegister.ContainsKey(symbolRegister))
                            {
                                // Calling .Value on a null element throws, and the per-parameter
                                // catch then skips this parameter.
                                sl9 = valueRegister[symbolRegister][0].Value;
                            }
                            dataTransfer = SetRegisterValueSystemParameterBit(sl9, symbolRegister, symbolBits, dataTransfer);
                        }
                        if (0 < WritingArrayKey)
                        {
                            if (valueRegister.ContainsKey(symbolRegister))
                            {
                                if (valueRegister[symbolRegister].GetLength(0) <= WritingArrayKey)
                                {
                                    var addValueRegister = new uint?[WritingArrayKey + 1];

                                    for (int i = 0; i < valueRegister[symbolRegister].GetLength(0); i++)
                                    {
                                        addValueRegister[i] = valueRegister[symbolRegister][i];
                                    }

                                    valueRegister[symbolRegister] = addValueRegister;
                                }
                            }
                            else
                            {
                                valueRegister.Add(symbolRegister, new uint?[WritingArrayKey + 1]);
                            }
                            valueRegister[symbolRegister][WritingArrayKey] = dataTransfer;
                        }
                        else if (valueRegister.ContainsKey(symbolRegister))
                        {
                            // Replaces the register with a one-element array, dropping any earlier
                            // extra elements.
                            valueRegister[symbolRegister] = new uint?[] { dataTransfer };
                        }
                        else
                        {
                            valueRegister.Add(symbolRegister, new uint?[] { dataTransfer });
                        }
                    }
                }
                catch
                {
                }
            }
            return valueRegister;
        }
        #endregion

        #region 各種専用機能

        /// <summary>
        /// システムパラメータレジスタ値の対象ビットを設定する
        /// </summary>
        /// <param name="valueRegisterNow">書込み用途でレジスタから読み出している現在値</param>
        /// <param name="symbolRegister">レジスタのキャラクター</param>
        /// <param name="listSymbolBits">ビットのキャラクター</param>
        /// <param name="dataTransfer">中継データ送信</param>
        /// <returns>レジスタのシステムパラメータレジスタ値</returns>
        private uint SetRegisterValueSystemParameterBit(uint? valueRegisterNow, string symbolRegister, List<string> listSymbolBits, uint dataTransfer)
        {
            // Looks up symbolRegister across all system-parameter categories and rewrites only the
            // bits named in listSymbolBits. If the symbol is in no category, or its register has
            // no bit attributes, this throws rather than return a value.
            var virtualMecalSlaveMachine = GetTemporaryVirtualSlaveMachine();
            uint? resultValueSystemParameter = null;
            foreach (IdCategoryModbus idCategoryModbus in GetIdCategoriesSystemParameter(virtualMecalSlaveMachine, false))
            {
                var informationsRegister = GetInformationsRegister(virtualMecalSlaveMachine, idCategoryModbus);
                foreach (string symbol in informationsRegister.Keys)
                {
                    if (symbolRegister == symbol)
                    {
                        if (informationsRegister[symbol][0].AttributeBits == null)
                        {
                            throw new MessageTriggerProcessingException(MessageId.MtMessageNoMatchingSymbol, Properties.Resource_fll.MessageRequestParameter, new string[] { virtualMecalSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), idCategoryModbus.ToString(Properties.Resource_fll.HexadecimalFormatString004), symbolRegister, string.Join(Properties.Resource_fll.StringComma, listSymbolBits.ToArray()) });
                        }
                        else
                        {
                            // 対象レジスタから現在値の読み出し、取得できない場合は初期値を参照する
                            if (valueRegisterNow != null)
                            {
                                resultValueSystemParameter = valueRegisterNow;
                            }
                            else if (informationsRegister[symbol][0].Value != null)
                            {
                                resultValueSystemParameter = informationsRegister[symbol][0].Value;
                            }
                            else
                            {
                                resultValueSystemParameter = 0;
                            }

                            for (int sectionKey = 0; sectionKey < listSymbolBits.Count; sectionKey++)
                            {
                                foreach (byte key in informationsRegister[symbol][0].AttributeBits.Keys)
                                {
                                    if (informationsRegister[symbol][0].AttributeBits[key].Symbol == listSymbolBits[sectionKey])
                                    {
                                        // Bit sectionKey of dataTransfer drives the bit named
                                        // listSymbolBits[sectionKey]. For example, dataTransfer
                                        // 0b10 with bits [A, B] clears A and sets B.
                                        if ((dataTransfer >> sectionKey & 1).ToString() == 0.ToString())    //レジスタに登録する値：ビットパターン０の場合全ビット配列を反転した状態で論理積
                                        {
                                            // Clears the bit at position key by ANDing with a mask
                                            // that has only that bit off; for key 3 the mask is
                                            // 0xFFFFFFF7, so 0x0000000F becomes 0x00000007.
                                            resultValueSystemParameter = (uint)(resultValueSystemParameter & (0xFFFFFFFFL ^ 1 << key)).Value;
                                            break;
                                        }
                                        else    //レジスタに登録する値：ビットパターン１の場合対象位置ビットを立てた値で論理和
                                        {
                                            // Sets the bit at position key and leaves every other
                                            // bit of the register unchanged.
                                            resultValueSystemParameter = (resultValueSystemParameter | 1u << key).Value;
                                            break;
                                        }
                                    }
                                }
                            }
                            // Stops after the first register whose symbol matches. A non-null
                            // result then ends the category loop at the check below.
                            break;
                        }
                    }
                }
                if (resultValueSystemParameter != null)
                {
                    break;
                }
            }
            // This throw runs only when no category holds a register with this symbol. A register
            // with the symbol but no bit attributes throws earlier, with the category filled in.
            if (resultValueSystemParameter == null)
            {
                throw new MessageTriggerProcessingException(MessageId.MtMessageNoMatchingSymbol, Properties.Resource_fll.MessageRequestParameter, new string[] { virtualMecalSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), string.Empty, symbolRegister, string.Join(Properties.Resource_fll.StringComma, listSymbolBits.ToArray()) });
            }
            return (uint)resultValueSystemParameter;
        }
        #endregion
    }
}
