using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        #region 機能解説プロファイル固有情報
        /// <summary>
        /// パラメータ情報取得要求を実行する。
        /// </summary>
        /// <param name="idTargetSource">送信側機能IDを表す番号</param>
        /// <param name="idFunctionSource">送信側機能IDを表す文字列</param>
        /// <param name="idSequence">シーケンスを表す文字列</param>
        /// <param name="messageRequest">要求データを表す文字列配列</param>
        /// <returns>パラメータ情報取得応答データを表す文字列配列</returns>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">メッセージトリガ処理を続行できない場合に発生する。</exception>
        private String[] ExecuteGetParameterStatus(UInt16? idTargetSource, String idFunctionSource, String idSequence, String[] messageRequest)
        {
            // 戻り値初期化
            List<String> informationMessageAnswer = new List<String>();
            informationMessageAnswer.Clear();

            // コマンド情報を格納
            informationMessageAnswer.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);
            informationMessageAnswer.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseParameter);
            informationMessageAnswer.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseStatus);

            // スレーブパラメータ情報取得状況確認
            informationMessageAnswer.Add((this.CheckStatusGettingDataParameter(null) == ErrorApplication.Non).ToString().ToLower());

            // 制御単位推定結果
            // 本来であればスレーブ詳細属性情報に軸数（LNUM）がある
            // 判定後に制御単位のデータベース情報から制御単位を取得できないため、下記の処理とする
            // ネットワークゲートウエイスレーブの場合、軸数不明とする
            informationMessageAnswer.Add(LowercaseFirstLetter(GetTypeAxisUnit(idSequence).ToString()));

            // ネットワーク入出力データ領域サイズ
            String valueSize = String.Empty;
            try
            {
                VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();
                // Only network gateway slaves report a data size; every other slave type leaves
                // this field as an empty string.
                if (temporaryVirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.NetworkGateway)
                {
                    // 制御単位におけるネットワーク形態種別取得
                    TypeNetwork typeNetwork = (TypeNetwork)(GetSystemParameterRegister(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolNtyp, 0, GetParameterRegisters()) | FunctionParameterControl.ValueCorrectionTypeNetwork);

                    // Both sizes stay null unless the network is a CC-Link gateway type, and the
                    // nulls are passed to GetSizeByteFieldBusHeader as they are.
                    UInt32? valueDataSizeInputWord = null;
                    UInt32? valueDataSizeOutputWord = null;
                    // Only the CC-Link gateway variants take their input and output sizes from the
                    // current parameter values.
                    if (typeNetwork == TypeNetwork.CcLinkGateway || typeNetwork == TypeNetwork.CcLink2Gateway)
                    {                 
                        // 現在のパラメータを走査
                        IdCategoryModbus idCategoryModbus = IdCategoryModbus.Undefine;
                        // Old gateways keep their parameters in a different category, and the bit
                        // position used to shift the input size is looked up in that category.
                        if(this.CheckCategoryUsingOldGateway(temporaryVirtualSlaveMachine) == true)
                        {
                            // 古いゲートウエイのカテゴリ利用
                            idCategoryModbus = IdCategoryModbus.ParameterGatewayOld;
                        }
                        else
                        {
                            // 通常のカテゴリ利用
                            idCategoryModbus = IdCategoryModbus.ParameterGateway;
                        }

                        // 入力サイズ
                        valueDataSizeInputWord = (GetValueParameterSymbols(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolDsz1, new List<String>() { global::FunctionsLayerLibrary.Properties.Resource_fll.BitSymbolV0, global::FunctionsLayerLibrary.Properties.Resource_fll.BitSymbolV1 }) << GetPositionSymbolBit(temporaryVirtualSlaveMachine, idCategoryModbus, global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolDsz1, global::FunctionsLayerLibrary.Properties.Resource_fll.BitSymbolV0));

                        // 出力サイズ
                        valueDataSizeOutputWord = GetValueParameterSymbols(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolDbps, new List<String>() { global::FunctionsLayerLibrary.Properties.Resource_fll.BitSymbolSen0, global::FunctionsLayerLibrary.Properties.Resource_fll.BitSymbolSen1 }) + 1;
                    }

                    // フィールドバス情報データベースのサイズデータ情報を取得
                    InformationSizeIoAreaFieldbus targetInformationSizeIoAreaFieldbus = new InformationSizeIoAreaFieldbus(temporaryVirtualSlaveMachine.CodeSystem, temporaryVirtualSlaveMachine.CodeUnit, temporaryVirtualSlaveMachine.Version, typeNetwork);
                    List<InformationSizeIoAreaFieldbus> informationSizeIoAreaFieldbus = GetListInformationDatabase<InformationSizeIoAreaFieldbus>(targetInformationSizeIoAreaFieldbus);
                    // Only the first database row is used. If the lookup returns no rows, indexing
                    // it throws, the catch below handles it, and the field is sent empty.
                    UInt32 dataSizeByteFieldBusHeaderInputWord = GetSizeByteFieldBusHeader(typeNetwork, informationSizeIoAreaFieldbus[0].PatternInput, valueDataSizeInputWord, valueDataSizeOutputWord);
                    UInt32 dataSizeByteFieldBusHeaderOutputWord = GetSizeByteFieldBusHeader(typeNetwork, informationSizeIoAreaFieldbus[0].PatternOutput, valueDataSizeInputWord, valueDataSizeOutputWord);

                    // 大きいサイズをワードに変換
                    valueSize = (Math.Max(dataSizeByteFieldBusHeaderInputWord, dataSizeByteFieldBusHeaderOutputWord) / 2).ToString();
                }
            }
            catch
            {
                // Any failure while working out the size gives an empty field instead of failing
                // the request, so the answer always has the same number of fields.
                valueSize = String.Empty;
            }
            // The answer is read by position, so this field is added even when it is empty.
            informationMessageAnswer.Add(valueSize);

            // SFTY-SIOタイプスレーブからの情報判定
            String valueReady = String.Empty;
            try
            {
                // The slave is fetched again here so that a failure in the size block cannot
                // affect the ready check.
                VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();
                if (temporaryVirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.Ssio ||
                    temporaryVirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.Wsio ||
                    temporaryVirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.WsioSlave ||
                    temporaryVirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.SftySio)
                {
                    // モニタコントローラのSSTAのIDXER取得
                    FunctionProfile.GetValueBitResult getValueBitResult = GetValueBit(temporaryVirtualSlaveMachine, IdCategoryModbus.MonitorController, global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolSsta, global::FunctionsLayerLibrary.Properties.Resource_fll.BitSymbolIdxe, 0, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSlaveMachine);

                    // 正常終了以外なら
                    if (getValueBitResult.Result == false)
                    {
                        // メッセージトリガー処理例外発生
                        throw new FunctionProfile.MessageTriggerProcessingException(getValueBitResult.Exception.CodeDecision, getValueBitResult.Exception.HistoryTargetProcess, getValueBitResult.Exception.Details);
                    }

                    // 情報格納
                    valueReady = getValueBitResult.Value.ToString().ToLower();
                }
            }
            catch
            {
                // The exception thrown above for a failed bit read is also caught here, so it
                // never leaves this method and the ready field is sent empty instead.
                valueReady = String.Empty;
            }
            informationMessageAnswer.Add(valueReady);

            // ワークメモリを削除
            this.RemoveInformationSequence(idSequence);

            // 戻り値作成
            return informationMessageAnswer.ToArray();
        }

        /// <summary>
        /// パラメータ属性情報取得要求を実行する。
        /// </summary>
        /// <param name="idTargetSource">送信側機能IDを表す番号</param>
        /// <param name="idFunctionSource">送信側機能IDを表す文字列</param>
        /// <param name="idSequence">シーケンスを表す文字列</param>
        /// <param name="messageRequest">要求データを表す文字列配列</param>
        /// <returns>パラメータ属性情報取得応答データを表す文字列配列</returns>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">メッセージトリガ処理を続行できない場合に発生する。</exception>
        private String[] ExecuteGetParameterAttribute(UInt16? idTargetSource, String idFunctionSource, String idSequence, String[] messageRequest)
        {
            // 戻り値初期化
            List<String> informationMessageAnswer = new List<String>();
            informationMessageAnswer.Clear();

            // コマンド情報を格納
            informationMessageAnswer.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);
            informationMessageAnswer.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseParameter);
            informationMessageAnswer.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseAttribute);

            // オプションメッセージが入っていない場合は、仮想スレーブ機器情報を取得
            if (this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false) == false)
            {
                // 仮想スレーブ機器情報を取得
                VirtualSlaveMachine virtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

                // 各情報を格納
                informationMessageAnswer.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, new String[] { virtualSlaveMachine.CodeSystem.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001),
                                                                                                                                              virtualSlaveMachine.CodeUnit.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001),
                                                                                                                                              virtualSlaveMachine.Version.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003),
                                                                                                                                              virtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001) }));
                // Enum names are sent with a lowercase first letter, the same as the other type
                // fields in this answer.
                informationMessageAnswer.Add(LowercaseFirstLetter(virtualSlaveMachine.TypeSlaveMachine.ToString()));
                informationMessageAnswer.Add(LowercaseFirstLetter(virtualSlaveMachine.SeriesSlaveMachine.ToString()));

                // データベースからアクチュエータ制御情報を取得
                InformationActuatorControlFunctionParameter informationActuatorControlFunctionParameter = this.GetListInformationDatabase<InformationActuatorControlFunctionParameter>(new InformationActuatorControlFunctionParameter(virtualSlaveMachine.CodeSystem, virtualSlaveMachine.CodeUnit))[0];
                // Only the first database row for this system and unit code is used. If there are
                // no rows, indexing it throws and the exception leaves this method.
                informationMessageAnswer.Add(LowercaseFirstLetter(informationActuatorControlFunctionParameter.TypeActuatorControl.ToString()));

                // カテゴリモデル番号情報格納
                foreach (IdCategoryModbus idCategoryModbus in GetIdCategoriesSystemParameter(virtualSlaveMachine, false))
                {
                    // 情報格納
                    uint valueIdCategoryModbus = (UInt32)idCategoryModbus;

                    // 属性情報からカテゴリIDに該当する情報を検索
                    foreach (AttributeCategory attributeCategory in virtualSlaveMachine.AttributesCategory)
                    {
                        // カテゴリIDが同じだった場合
                        if (attributeCategory.IdCategory == valueIdCategoryModbus)
                        {
                            // カテゴリ情報格納
                            informationMessageAnswer.Add(valueIdCategoryModbus.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString004) + global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma + attributeCategory.CodeModelCategory.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003));
                            // Only the first attribute matching the category is used. A category
                            // with no matching attribute adds no entry at all.
                            break;
                        }
                    }
                }
            }
            else
            {
                // システム情報取得の場合
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSystem) == true)
                {
                    // オプションメッセージ形式確認
                    if (this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false) == true)
                    {
                        // オプションメッセージ不正発行
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // メッセージで利用する変数
                    var stringBuilder = new StringBuilder();
                    stringBuilder.Clear();

                    // 戻り格納用
                    List<String> informationAddresses = new List<String>();
                    informationAddresses.Clear();

                    // レジスタアドレス格納用
                    UInt16? valueAddressTarget = null;

                    // レジスタアドレス指定情報が存在する場合
                    if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true) == true)
                    {
                        // レジスタアドレスを格納
                        try
                        {
                            // The register address is the element after the first option (common
                            // field count + 1) and is read as hexadecimal. Text that is not hex,
                            // or a value above FFFF, is reported as a format error.
                            valueAddressTarget = UInt16.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], global::System.Globalization.NumberStyles.HexNumber);
                        }
                        catch (Exception exception)
                        {
                            IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }

                    // 仮想スレーブ機器取得
                    VirtualSlaveMachine virtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

                    // 現在のパラメータを走査
                    foreach (IdCategoryModbus idCategoryModbus in GetIdCategoriesSystemParameter(virtualSlaveMachine, false))
                    {
                        // パラメータ情報取得
                        Dictionary<String, ValueRegister[]> informationsRegister = GetInformationsRegister(virtualSlaveMachine, idCategoryModbus, null, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestParameter);

                        // パラメータ情報毎に検索
                        foreach (String targetSymbol in informationsRegister.Keys)
                        {
                            // レジスタ毎に検索
                            for (int indexValueRegister = 0; indexValueRegister < informationsRegister[targetSymbol].GetLength(0); indexValueRegister++)
                            {
                                // レジスタアドレス指定が入っている場合でレジスタアドレスが違う場合
                                if (valueAddressTarget != null)
                                {
                                    // When an address is given, registers at other addresses are
                                    // skipped. Once a match has been collected, the rest of this
                                    // symbol's registers are not scanned.
                                    if (informationsRegister[targetSymbol][indexValueRegister].Address != valueAddressTarget)
                                    {
                                        // 該当情報が既に存在するなら中止、存在しないなら次のレジスタへ
                                        if (0 < informationAddresses.Count())
                                        {
                                            break;
                                        }
                                        continue;
                                    }
                                }

                                // メッセージ初期化
                                stringBuilder = new StringBuilder();

                                // カテゴリID情報格納
                                stringBuilder.Append(((UInt32)idCategoryModbus).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString004));
                                stringBuilder.Append(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma);

                                // アドレス情報格納
                                stringBuilder.Append(informationsRegister[targetSymbol][indexValueRegister].Address.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003));
                                stringBuilder.Append(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma);

                                // オフセット位置情報格納
                                stringBuilder.Append(indexValueRegister.ToString());
                                stringBuilder.Append(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma);

                                // 記号情報格納
                                if (VirtualSlaveMachine == null)
                                {
                                    // This tests the member VirtualSlaveMachine, not the local
                                    // slave. Only when that member is null does a register with no
                                    // value get the reserved symbol in place of its own.
                                    if (informationsRegister[targetSymbol][indexValueRegister].Value == null)
                                    {
                                        stringBuilder.Append(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolRsv);
                                    }
                                    else
                                    {
                                        stringBuilder.Append(informationsRegister[targetSymbol][indexValueRegister].Symbol);
                                    }
                                }
                                else
                                {
                                    stringBuilder.Append(informationsRegister[targetSymbol][indexValueRegister].Symbol);
                                }
                                stringBuilder.Append(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma);

                                // サイズデータワードを格納
                                stringBuilder.Append(informationsRegister[targetSymbol][indexValueRegister].SizeDataWord);
                                stringBuilder.Append(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma);

                                // 使用不可能な場合は、属性情報を格納しない
                                if (VirtualSlaveMachine == null && informationsRegister[targetSymbol][indexValueRegister].Value == null)
                                {
                                    // This uses the same condition as the symbol choice above. A
                                    // register with no value is reported as not writable and gets
                                    // an empty bit list, so the field count per entry stays the
                                    // same.
                                    stringBuilder.Append(false.ToString().ToLower());
                                    stringBuilder.Append(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma);
                                    stringBuilder.Append(String.Empty);
                                }
                                else
                                {
                                    // 使用可能
                                    stringBuilder.Append(informationsRegister[targetSymbol][indexValueRegister].CanWrite.ToString().ToLower());
                                    stringBuilder.Append(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma);

                                    // ビット情報が入っているかどうか
                                    if (informationsRegister[targetSymbol][indexValueRegister].AttributeBits != null)
                                    {
                                        // ビットのシンボル情報を取得
                                        List<String> informationSymbolBits = new List<String>();
                                        informationSymbolBits.Clear();

                                        // レジスタ内ビット数の回数分
                                        for (byte indexBit = 0; indexBit < (informationsRegister[targetSymbol][indexValueRegister].SizeDataWord * 16); indexBit++)
                                        {
                                            // シンボル情報が設定されているなら
                                            if (informationsRegister[targetSymbol][indexValueRegister].AttributeBits.ContainsKey(indexBit))
                                            {
                                                // ビット属性からシンボル格納
                                                informationSymbolBits.Add(informationsRegister[targetSymbol][indexValueRegister].AttributeBits[indexBit].Symbol);
                                            }
                                            else
                                            {
                                                // 空白格納
                                                informationSymbolBits.Add(String.Empty);
                                            }
                                        }

                                        // ビット属性情報を結合して格納
                                        stringBuilder.Append(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, informationSymbolBits));
                                    }
                                    else
                                    {
                                        // 空白格納
                                        stringBuilder.Append(String.Empty);
                                    }
                                }

                                // 戻り値の格納
                                informationAddresses.Add(stringBuilder.ToString());

                                // アドレス指定がある場合は、1回のみ検索
                                if (valueAddressTarget != null)
                                {
                                    // With an address given, only the first matching register is
                                    // returned.
                                    break;
                                }
                            }

                            // アドレス指定がある場合に該当情報が存在するなら、中止
                            if (valueAddressTarget != null)
                            {
                                // With an address given, a collected match also stops the scan of
                                // the remaining symbols in this category.
                                if (0 < informationAddresses.Count())
                                {
                                    break;
                                }
                            }
                        }

                        // アドレス指定がある場合に該当情報が存在するなら、中止
                        if (valueAddressTarget != null)
                        {
                            // With an address given, a collected match also stops the scan of
                            // the remaining categories.
                            if (0 < informationAddresses.Count())
                            {
                                break;
                            }
                        }
                    }

                    // アドレス指定がある場合に該当情報が存在しない場合
                    if (valueAddressTarget != null)
                    {
                        // This check runs after all categories have been scanned. Error 51461 is
                        // raised when no category holds the requested address.
                        if (informationAddresses.Count() == 0)
                        {
                            throw new FunctionProfile.MessageTriggerProcessingException(51461, messageRequest[1], new String[] { });
                        }
                    }

                    // 応答メッセージに格納
                    informationMessageAnswer.AddRange(informationAddresses);
                }
                // ユーザパラメータ属性情報取得
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestUser) == true)
                {
                    // 整数に変換するための変数
                    UInt16? valueAddressTarget = null;

                    // ビット数取得格納用
                    bool? valueEnglishNameGet = null;
                    // This stays empty when no bit names follow, and the bit dictionary below is
                    // then left empty rather than null.
                    String[] englishNames = new String[] { };

                    // レジスタアドレス指定情報が存在する場合
                    if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false) == true)
                    {
                        // 数値変換に失敗した場合
                        if (!Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternStringDecimalUnsigned))
                        {
                            // オプションメッセージ不正発行
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                        else
                        {
                            // レジスタアドレスを格納
                            valueAddressTarget = UInt16.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                        }

                        // 英語名情報が存在する場合
                        if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false) == true)
                        {
                            // ビット数情報を格納
                            try
                            {
                                // The third option (common field count + 2) must be "true" or
                                // "false". Boolean.Parse ignores case here; anything else is a
                                // format error.
                                valueEnglishNameGet = Boolean.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                            }
                            catch (Exception exception)
                            {
                                IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }

                            // ビット数存在の有無
                            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false) == true)
                            {
                                // 要求されたビット名を格納
                                englishNames = new String[messageRequest.GetLength(0) - (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3)];
                                // Every element from common field count + 3 to the end is taken as
                                // a bit-name entry. For example, with 4 common fields and a
                                // 9-element request, elements 7 and 8 are copied.
                                Array.Copy(messageRequest, (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3), englishNames, 0, englishNames.GetLength(0));
                            }
                        }
                    }

                    // 全ユーザパラメータ情報列挙されているか
                    this.EnumrateUserParameter(idSequence, true);

                    // レジスタビット属性情報取得
                    Dictionary<UInt16, String> informationRegisterUserBits = null;
                    // The bit dictionary stays null unless the flag was given and is true, and
                    // that null is passed on to GetUserParameterAttribute.
                    if (valueEnglishNameGet != null)
                    {
                        if ((Boolean)valueEnglishNameGet == true)
                        {
                            informationRegisterUserBits = new Dictionary<UInt16, String>();
                            informationRegisterUserBits.Clear();
                            if (englishNames.GetLength(0) != 0)
                            {
                                // カンマ区切りで情報を分割
                                String[] data = null;

                                // レジスタアドレスを解析
                                UInt16 valueAddress = 0;
                                for (int indexEnglishName = 0; indexEnglishName < englishNames.GetLength(0); indexEnglishName++)
                                {
                                    // カンマ区切りで分割
                                    data = englishNames[indexEnglishName].Split(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma.ToCharArray()[0], System.StringSplitOptions.None);
                                    // Each entry is split on the first character of StringComma.
                                    // It must have exactly as many fields as InformationRegister
                                    // has names, and its address must parse as an unsigned
                                    // decimal. The same address given twice makes Dictionary.Add
                                    // throw.
                                    if(data.GetLength(0) != Enum.GetNames(typeof(InformationRegister)).GetLength(0) || UInt16.TryParse(data[(int)InformationRegister.Address], out valueAddress) == false)
                                    {
                                        // オプションメッセージ不正発行
                                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                                    }

                                    // 有効なアドレスであるかチェック
                                    if (this.informationAttributeParameterUser.ContainsKey(valueAddress) == false)
                                    {
                                        // This check depends on EnumrateUserParameter having
                                        // filled informationAttributeParameterUser above, so that
                                        // call must stay before this loop.
                                        throw new FunctionProfile.MessageTriggerProcessingException(51472, messageRequest[1], new String[] { valueAddress.ToString() });
                                    }

                                    // ビット属性情報を格納
                                    informationRegisterUserBits.Add(valueAddress, data[(int)InformationRegister.Bit]);
                                }
                            }
                        }
                    }

                    // ユーザパラメータ属性割り当て用情報を格納
                    List<String> informationRegisterUserAssigns = new List<String>();
                    informationRegisterUserAssigns.Clear();

                    // パラメータ情報を格納
                    Dictionary<IdCategoryModbus, Dictionary<String, ValueRegister[]>> informationsDictionaryParameterRegister = new Dictionary<IdCategoryModbus, Dictionary<String, ValueRegister[]>>();
                    // The dictionary created on the line above is discarded and replaced by this
                    // one.
                    informationsDictionaryParameterRegister = GetParameterRegisters();

                    // オプションメッセージの情報によって検索の条件を変更
                    if (valueAddressTarget == null)
                    {
                        // 全ユーザパラメータ属性情報取得
                        informationRegisterUserAssigns = GetUserParameterAttribute(idSequence, informationAttributeParameterUser.Keys.ToList(), informationRegisterUserBits, informationsDictionaryParameterRegister);
                    }
                    else
                    {
                        // レジスタアドレスが情報にない場合
                        if (informationAttributeParameterUser.ContainsKey((UInt16)valueAddressTarget) == false)
                        {
                            // A single requested address must be a known user parameter, or error
                            // 51472 is raised with that address.
                            throw new FunctionProfile.MessageTriggerProcessingException(51472, messageRequest[1], new String[] { ((UInt16)valueAddressTarget).ToString() });
                        }

                        // 割り当て用情報を取得
                        informationRegisterUserAssigns.AddRange(GetUserParameterAttribute(idSequence, new List<UInt16>() { (UInt16)valueAddressTarget }, informationRegisterUserBits, informationsDictionaryParameterRegister));
                    }

                    // 戻り値配列に格納
                    informationMessageAnswer.AddRange(informationRegisterUserAssigns);
                }
                // 低周波振れ回り抑止力の場合
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestNoise) == true)
                {
                    // オプションメッセージ形式確認
                    if (this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false) == true)
                    {
                        // オプションメッセージ不正発行
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // 戻り値格納用
                    TypeOperatingNoiseAdjustment valueTypeOperatingNoiseAdjustment = TypeOperatingNoiseAdjustment.Non;

                    // パラメータ値格納用
                    UInt32 valueParameter = 0;

                    // 解析用仮想スレーブ機器取得
                    VirtualSlaveMachine virtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

                    // 機能オブジェクト一覧のフィルタリング制御(Z端速度フィルタ)があるかチェック
                    if (GetSupportFunctionStatusParameter(idSequence, ObjectSupport.TorqueNotchFilter) == true)
                    {
                        // 戻り値にSTNFをセットする
                        valueTypeOperatingNoiseAdjustment = TypeOperatingNoiseAdjustment.Stnf;
                    }
                    // Z端速度フィルタ(TRQF)周波数情報取得
                    else
                    {
                        // レジスタ情報取得
                        Dictionary<string, ValueRegister[]> informationsRegister = GetInformationsRegister(virtualSlaveMachine, IdCategoryModbus.ControlDriver, new String[] { global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolTrqf }, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestParameter);

                        // Z端速度フィルタのパラメータ記号が存在するなら
                        if (informationsRegister.ContainsKey(global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolTrqf) == true)
                        {
                            // Z端速度フィルタのパラメータ値が存在するなら
                            if (informationsRegister[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolTrqf][0].Value != null)
                            {
                                // 戻り値にTRFをセットする
                                valueTypeOperatingNoiseAdjustment = TypeOperatingNoiseAdjustment.Trf;

                                // Z端速度フィルタのパラメータの値を取得
                                valueParameter = (UInt32)informationsRegister[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolTrqf][0].Value;
                            }
                        }
                    }

                    // 答えを格納
                    informationMessageAnswer.Add(LowercaseFirstLetter(valueTypeOperatingNoiseAdjustment.ToString()));

                    // 振れ回り抑止力で利用するパラメータの範囲情報を取得
                    String filterLowFrequency = String.Empty;

                    // STNFのパターンのとき
                    if (valueTypeOperatingNoiseAdjustment == TypeOperatingNoiseAdjustment.Stnf)
                    {
                        // トルクノッチフィルタの設定値を取得
                        Dictionary<string, ValueRegister[]> informationsRegister = GetInformationsRegister(virtualSlaveMachine, IdCategoryModbus.MonitorController, new String[] { global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMxtf }, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestParameter);

                        // 低周波振れ回り抑止(アドバンスト)の入力可能範囲はトルクノッチフィルタの設定値と同じ
                        List<String> informationInputRange = new List<String>();
                        informationInputRange.Clear();

                        // 0固定
                        informationInputRange.Add("0");

                        // "2"～トルクノッチフィルタの設定値
                        informationInputRange.Add(String.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringInputRangeJoin, new String[] { "2", informationsRegister[global::FunctionsLayerLibrary.Properties.Resource_fll.SymbolMxtf][0].Value.Value.ToString() }));

                        // The result is "0", then "2" joined with the notch filter value, with the
                        // two parts joined by StringSemicolon. The notch filter value must exist,
                        // or reading .Value.Value throws.
                        filterLowFrequency = String.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringSemicolon, informationInputRange);

                    }
                    // TRFのパターンのとき
                    else if (valueTypeOperatingNoiseAdjustment == TypeOperatingNoiseAdjustment.Trf)
                    {
                        // 低周波振れ回り抑止力(TRF)で利用するパラメータの範囲情報を取得
                        filterLowFrequency = String.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringColon, new Object[] { valueParameter % 50, 50, CountValueNoiseAdjustment });
                    }

                    // For TRF the range is the value mod 50, then 50, then
                    // CountValueNoiseAdjustment, joined by StringColon. For example, a TRQF value
                    // of 130 gives 30, 50 and the count. For Non this field is empty.
                    informationMessageAnswer.Add(filterLowFrequency);
                }
                else
                {
                    // Any other first option is treated as a malformed request.
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }

            // ワークメモリを削除
            this.RemoveInformationSequence(idSequence);

            // Sequence work memory is removed only on the normal return path, not when an
            // exception leaves the method.
            return informationMessageAnswer.ToArray();
        }


        /// <summary>
        /// パラメータ拡張情報取得要求を実行する。
        /// </summary>
        /// <param name="idTargetSource">送信側機能IDを表す番号</param>
        /// <param name="idFunctionSource">送信側機能IDを表す文字列</param>
        /// <param name="idSequence">シーケンスを表す文字列</param>
        /// <param name="messageRequest">要求データを表す文字列配列</param>
        /// <returns>パラメータ拡張情報取得応答データを表す文字列配列</returns>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">メッセージトリガ処理を続行できない場合に発生する。</exception>
        private String[] ExecuteGetParameterExtension(UInt16? idTargetSource, String idFunctionSource, String idSequence, String[] messageRequest)
        {
            // 戻り値初期化
            List<String> informationMessageAnswer = new List<String>();
            informationMessageAnswer.Clear();

            // コマンド情報を格納
            informationMessageAnswer.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);
            informationMessageAnswer.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseParameter);
            informationMessageAnswer.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseExtension);

            // オプションメッセージ形式確認
            if (this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false) == true)
            {
                // オプションメッセージ不正発行
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // システムIDとユニットIDを格納
            byte? valueCodeSystem = null;
            byte? valueCodeUnit = null;

            // システムID指定情報が存在する場合
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false) == true)
            {
                // システムIDを格納
                try
                {
                    // The system ID is the first option element (at the common field count) and is
                    // read as a hexadecimal byte. A value above FF is a format error.
                    valueCodeSystem = Byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], global::System.Globalization.NumberStyles.HexNumber);
                }
                catch (Exception exception)
                {
                    IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // ユニットID指定情報が存在する場合
                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false) == true)
                {
                    // ユニットIDを格納
                    try
                    {
                        // The unit ID is read only when a system ID was also given. Otherwise both
                        // stay null when passed to GetFileExtension.
                        valueCodeUnit = Byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], global::System.Globalization.NumberStyles.HexNumber);
                    }
                    catch (Exception exception)
                    {
                        IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
            }

            // ファイル情報を取得
            ExtensionParameterFile[] informationExtensionParameterFiles = GetFileExtension(valueCodeSystem, valueCodeUnit);

            // 存在しない場合は、何も返さない
            if (informationExtensionParameterFiles.GetLength(0) != 0)
            {
                // 戻り値格納用
                List<String> informationParameterExtensions = new List<String>();
                informationParameterExtensions.Clear();

                // ファイル情報分走査
                List<String> data = new List<String>();
                data.Clear();

                // The same list is cleared for each file. This is safe because string.Join copies
                // its contents into a new string before the next pass.
                foreach (ExtensionParameterFile informationExtensionParameterFile in informationExtensionParameterFiles)
                {
                    // 一時メッセージ初期化
                    data.Clear();

                    // 単情報格納
                    data.Add(informationExtensionParameterFile.Extensions);
                    // System and unit codes use the same hex format as the attribute answer, so
                    // both answers render these codes the same way.
                    data.Add(informationExtensionParameterFile.CodeSystem.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001));
                    data.Add(informationExtensionParameterFile.CodeUnit.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001));
                    data.Add(informationExtensionParameterFile.NameSlaveMachine);
                    data.Add(this.GetListTypeRestrictionExtension(informationExtensionParameterFile.TypeRestrictionExtension));

                    // 値情報格納用
                    Dictionary<String, List<Int32>> informationValues = new Dictionary<String, List<Int32>>();
                    informationValues.Clear();

                    // ファイル内の拡張情報の情報を取得してメッセージに格納
                    SearchExtensionParameterFileCanConvert(informationExtensionParameterFile.CodeSystem, informationExtensionParameterFile.CodeUnit, informationValues);

                    // メッセージ格納
                    data.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringSemicolon, informationValues.Keys.ToArray()));

                    // コンマ区切りで結合して格納
                    informationParameterExtensions.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, data));
                }

                // 応答メッセージに格納
                informationMessageAnswer.AddRange(informationParameterExtensions);
            }

            // ワークメモリを削除
            this.RemoveInformationSequence(idSequence);

            return informationMessageAnswer.ToArray();
        }
        #endregion
    }
}
