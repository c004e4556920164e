using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System.Globalization;
using System.Xml.Serialization;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

/// <summary>
/// 機能クラス-システム設定に関する制御
/// </summary>
public partial class FunctionPositionControl : FunctionProfileSlaveMachine
{
    #region method：元データファイルにより設定される値の確認

    /// <summary>
    /// 押当-しきい値サポート単位更新処理
    /// </summary>
    /// <param name="idSequence">シーケンスID</param>
    /// <param name="isSupportForceControl">推力制御サポートフラグ</param>
    /// <param name="isSupportForceNewtonUnit">推力制御単位ニュートンサポート時</param>
    /// <param name="dataParameters">データ-パラメータ</param>
    private void UpdatePushingThresholdSupportUnitReal(string idSequence, bool isSupportForceControl, bool isSupportForceNewtonUnit, Dictionary<string, int> dataParameters)
    {
        // Percent is the default for both units and the force type. It is kept whenever force
        // control is unsupported, MXPP or MXPF is missing or 0, or any step below throws.
        SupportUnitReal pushingSupportUnitReal = SupportUnitReal.Percent;
        SupportUnitReal thresholdSupportUnitReal = SupportUnitReal.Percent;
        TypeUnitForce typeUnitForce = TypeUnitForce.Percent;

        // Both the pushing force (MXPP) and the threshold (MXPF) must be present and nonzero
        // before any device or file lookup is done.
        if ( // サポート状態の場合
            isSupportForceControl &&
            //// 押し当て力/しきい値指定が実施されている場合
            dataParameters.ContainsKey(Resource_fll.SymbolMxpp) && dataParameters.ContainsKey(Resource_fll.SymbolMxpf) &&
            dataParameters[Resource_fll.SymbolMxpp] != 0 && dataParameters[Resource_fll.SymbolMxpf] != 0)
        {
            try
            {
                bool? isDirectInputDeviceFfrc;

                //// Ffrcビット情報の抽出
                isDirectInputDeviceFfrc = null;
                // With no virtual slave, the bit is read from the file header. With a slave, it is
                // read from the Ffrc value in dataParameters, so that key must exist or the outer
                // catch applies.
                if (null == VirtualSlaveMachine)
                {
                    int? valueFileFfrc = GetValueHexadecimalDictionaryFileInformationHeader(Resource_fll.SymbolFfrc);
                    if (valueFileFfrc.HasValue)
                    {
                        isDirectInputDeviceFfrc = Convert.ToBoolean(GetMaskedValue((uint)valueFileFfrc, 1, 1)); // [isDirectInputDeviceFfrc]ビットマスクサイズは1、そのビットは下位から1ビット目
                    }
                }
                else
                {
                    isDirectInputDeviceFfrc = ExtractBitValue(IdCategoryModbus.ControlDriver, Resource_fll.SymbolFfrc, Resource_fll.BitSymbolCtps, (uint)dataParameters[Resource_fll.SymbolFfrc], Resource_fll.MessageRequestPosition);
                }
                // A null result, from a missing header symbol or a failed extraction, is handled
                // the same as "not direct input", and the units stay at Percent.
                if (isDirectInputDeviceFfrc.HasValue && isDirectInputDeviceFfrc.Value)
                {
                    //// ダイレクト入力機能かつ推力制御単位ニュートンサポートの場合
                    if (isSupportForceNewtonUnit)
                    {
                        //// Ffrcビット情報の抽出
                        bool? isForceNewtonUnitFfrc = null;
                        if (null == VirtualSlaveMachine)
                        {
                            int? valueFileFfrc = GetValueHexadecimalDictionaryFileInformationHeader(Resource_fll.SymbolFfrc);
                            if (valueFileFfrc.HasValue)
                            {
                                isForceNewtonUnitFfrc = Convert.ToBoolean(GetMaskedValue((uint)valueFileFfrc, 10, 3)); // [SLUN]ビットマスクサイズは「10」、そのビットは下位から3ビット目
                            }
                        }
                        else
                        {
                            isForceNewtonUnitFfrc = ExtractBitValue(IdCategoryModbus.ControlDriver, Resource_fll.SymbolFfrc, Resource_fll.BitSymbolSlun, (uint)dataParameters[Resource_fll.SymbolFfrc], Resource_fll.MessageRequestPosition);
                        }
                        //// 押当/しきい値サポート単位を更新
                        if (isForceNewtonUnitFfrc.HasValue && isForceNewtonUnitFfrc.Value)
                        {
                            //// Unf[2:0] 値の抽出
                            uint valueUnf = 0;
                            if (null == VirtualSlaveMachine)
                            {
                                int? valueFileFfrc = GetValueHexadecimalDictionaryFileInformationHeader(Resource_fll.SymbolFfrc);
                                if (valueFileFfrc.HasValue)
                                {
                                    for (int i = 0; i < 3; i++)
                                    {
                                        // Assembles Unf[2:0] from bits 24 to 26 of the Ffrc header
                                        // value, with bit 24 as the lowest bit. For example, Ffrc
                                        // 0x05000000 has bits 24 and 26 set, which gives valueUnf
                                        // 5.
                                        valueUnf += Convert.ToUInt32((((int)valueFileFfrc >> (24 + i)) & 1) << i);
                                    }
                                }
                            }
                            else
                            {
                                valueUnf = ExtractBitValue(VirtualSlaveMachine, IdCategoryModbus.ControlDriver, Resource_fll.SymbolFfrc, Resource_fll.BitSymbolUnf0, 3, (uint)dataParameters[Resource_fll.SymbolFfrc], Resource_fll.MessageRequestPosition);
                            }
                            // 仮想スレーブ実機を利用する場合のみの処理
                            if (null != VirtualSlaveMachine)
                            {
                                //// 値に対応した力単位とスケール単位の確認（力単位：力単位コードコマンドから確認可能な内容、スケール単位：ファンクションレイヤーからは確認不可能な内容）
                                // 送信データ作成
                                List<string> listDataMessageTemporary = new List<string>
                                {
                                     // 処理要求
                                     Resource_fll.MessageRequestCheck
                                     // パラメータ
                                    ,Resource_fll.MessageRequestParameter
                                     // データ名
                                    ,Resource_fll.MessageRequestData
                                     // 提供者
                                    ,Resource_fll.MessageRequestUser
                                     // 区分
                                    ,Resource_fll.MessageRequestOwn
                                     // 内容（固定：スレーブとの確認処理）
                                    ,true.ToString().ToLower()
                                     // 内容（固定：サーボコマンド、ui16Data：「力単位コード+力スケール単位コード」）
                                    ,206u.ToString() + Resource_fll.StringComma + valueUnf.ToString()
                                };

                                // (1) 送信･応答情報を作成(ExchangeMessageHasResponse用)
                                string idSequenceTemporary = Guid.NewGuid().ToString(Resource_fll.StringGuidFormat);

                                // 機能付加情報
                                InformationSequencePositionControl informationSequencePositionControl = new InformationSequencePositionControl
                                        (
                                                idSequenceTemporary, // 上記で作成したシーケンスID
                                                IdTarget, // 送信先ターゲットプロセスID
                                                IdFunctionFunctionLayer.PositionControl.ToString(), // 受信したメッセージと判断された機能レイヤー機能ID
                                                new List<InformationMessageTriggerProcessing>()
                                        );

                                // 要求処理元
                                informationSequencePositionControl.TargetProcessing = Resource_fll.MessageRequestPosition;

                                // 上記の(1)で生成した送受信情報を関数{AddInformationSequence}で機能ファサードレイヤーライブラリで管理するセッション処理リストに追加
                                AddInformationSequence(idSequenceTemporary, informationSequencePositionControl);

                                // (2) (1)で生成した送受信情報を行いメッセージを、待受けキューへ投函
                                MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequenceTemporary, listDataMessageTemporary.ToArray());

                                // 送受信関数実行
                                ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Resource_fll.MessageResponseChecked);

                                // 送受信情報(ExchangeMessageHasResponse用)を削除
                                RemoveInformationSequence(idSequenceTemporary);

                                //// 取得値が製品コントローラからサポート可能かの確認
                                for (int i = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0; i < messageExchangeEventArgs.MessageResponse.Length; i = i + 1)
                                {
                                    // The response loop starts after the common header entries
                                    // counted by IndexMessageCommon. Each remaining entry is comma
                                    // separated, and the third field holds the value as hex.
                                    string[] wordParameter = messageExchangeEventArgs.MessageResponse[i].Split(Resource_fll.StringComma[0]);

                                    // 0：ArrayIndex、1：ServoParameterTypeCommon、2：Value、3：ユーザパラメータ、4：ユーザ入力情報
                                    int parameterIndex = int.Parse(wordParameter[0]);
                                    // The value is parsed as hex, so a response value of "0"
                                    // passes and "A" fails.
                                    int parameterValue = int.Parse(wordParameter[2], NumberStyles.HexNumber);

                                    // A nonzero value in any returned entry means the controller
                                    // rejected the unit code. The exception is caught below, so
                                    // the result is Percent for both units.
                                    if (parameterValue != 0)
                                    {
                                        throw new MessageTriggerProcessingException((ushort)51495, Resource_fll.MessageRequestPosition, new string[] { string.Empty });
                                    }
                                }
                            }
                            // 力単位 出力値は下記の見解となっている
                            //　0:絶対値
                            //　1:％
                            //　2:[N]
                            //　3:[Kg]
                            // だが対象のファームではサポートしているバージョンは[N]や[%]のみであるのでそれ以外はエラー
                            if (2 > valueUnf || 3 < valueUnf)
                            {
                                throw new MessageTriggerProcessingException((ushort)51495, Resource_fll.MessageRequestPosition, new string[] { string.Empty });
                            }
                            pushingSupportUnitReal = SupportUnitReal.UnitNewton;
                            thresholdSupportUnitReal = SupportUnitReal.UnitNewton;

                            if (2 == valueUnf)
                            {
                                typeUnitForce = TypeUnitForce.Digit1Newton;
                            }
                            else if (3 == valueUnf)
                            {
                                typeUnitForce = TypeUnitForce.Digit2Newton;
                            }
                            else
                            {// Unitが特定できないのでパーセントの表示としておく
                                pushingSupportUnitReal = SupportUnitReal.Percent;
                                thresholdSupportUnitReal = SupportUnitReal.Percent;
                            }
                        }
                    }
                    else // ダイレクト入力機能かつ推力制御単位%
                    if (null != VirtualSlaveMachine) // 仮想スレーブ実機を利用する場合のみの処理
                    {
                        //// 型式種別の確認
                        bool? isReferenceValueAtyp = ExtractBitValue(IdCategoryModbus.Axis, Resource_fll.SymbolAtyp, Resource_fll.BitSymbolType, (uint)dataParameters[Resource_fll.SymbolAtyp], Resource_fll.MessageRequestPosition);
                        // サポート型式種別の場合
                        if (isReferenceValueAtyp.HasValue && isReferenceValueAtyp == false)
                        {
                            pushingSupportUnitReal = SupportUnitReal.ReferenceValue;

                            //// 力データサポートビットの確認
                            try
                            {
                                // .Value throws when the extraction returns null. The inner catch
                                // turns that into a Percent threshold, while pushing stays at
                                // ReferenceValue.
                                bool isTorquePercentageDisplaySpio = ExtractBitValue(IdCategoryModbus.ControlController, Resource_fll.SymbolSpio, Resource_fll.BitSymbolCodt, (uint)dataParameters[Resource_fll.SymbolSpio], Resource_fll.MessageRequestPosition).Value;
                                // パーセント表示未サポートの場合、基準値
                                if (isTorquePercentageDisplaySpio == false)
                                {
                                    thresholdSupportUnitReal = SupportUnitReal.ReferenceValue;
                                }
                            }
                            catch
                            {
                                // 専用データ属性ファイルquaninfo.datに情報がないと判断しパーセントの表示とする
                                thresholdSupportUnitReal = SupportUnitReal.Percent;
                            }
                        }
                    }
                }

                //// 単位情報更新
                this.typeUnitForce = typeUnitForce;
            }
            catch
            {
                // 単位を特定できないので指定値の表示としておく
                pushingSupportUnitReal = SupportUnitReal.Percent;
                thresholdSupportUnitReal = SupportUnitReal.Percent;
            }
        }

        //// 単位サポート状態情報更新
        this.pushingSupportUnitReal = pushingSupportUnitReal;
        this.thresholdSupportUnitReal = thresholdSupportUnitReal;
    }

    /// <summary>
    /// 種別-機能付き拡張ECの設定
    /// </summary>
    /// <param name="virtualSlaveMachine">仮想スレーブコントローラー</param>
    private void SetTypeFunctionalExtensionEc(VirtualSlaveMachine virtualSlaveMachine)
    {
        // Ec16Word の場合、データファイルから読み取り
        if (formatPositionData == FormatPositionData.Ec16Word)
        {
            try
            {
                int? ecNo = null;
                bool isCodeSpio = false;
                uint maximumCountPosition = 0;
                // 仮想スレーブコントローラーが未使用の場合、EXTNo.とビット情報の取得をファイルヘッダーから取得
                if (null == virtualSlaveMachine)
                {
                    if (dictionaryFileInformationHeader.ContainsKey(Resource_fll.SymbolAccl))
                    {
                        // Takes bits 8 to 11 of ACCL as the EC number. For example, ACCL "1234" is
                        // masked to 0x0200 and shifted to 2.
                        ecNo = int.Parse(dictionaryFileInformationHeader[Resource_fll.SymbolAccl], NumberStyles.HexNumber) & 0x00000f00;
                        ecNo = ecNo >> 8;
                        if (dictionaryFileInformationHeader.ContainsKey(IdentifierDataFileHeaderPositionEc16Word.Position.ToString().ToUpper()))
                        {
                            maximumCountPosition = uint.Parse(dictionaryFileInformationHeader[IdentifierDataFileHeaderPositionEc16Word.Position.ToString().ToUpper()]);
                        }
                        if (dictionaryFileInformationHeader.ContainsKey(Resource_fll.SymbolSpio))
                        {
                            // Bit 13 (0x2000) of SPIO gives the extension flag read from the file
                            // header.
                            isCodeSpio = Convert.ToBoolean((int.Parse(dictionaryFileInformationHeader[Resource_fll.SymbolSpio], NumberStyles.HexNumber) & 0x00002000));
                        }
                    }
                }
                else // 仮想スレーブコントローラーが使用の場合、EXTNo.とビット情報の取得対象メッセージを送信
                {
                    // 対象レジスタから情報を抽出し、EcNoおよびビット（EXTBTYPE）を取得
                    FunctionProfile.ExtractValueDifferentBitSymbolResult exExtractValueDifferentBitSymbolResult
                        = ExtractValueDifferentBitSymbol
                        (
                             virtualSlaveMachine, // 仮想スレーブコントローラー
                             IdCategoryModbus.ProductController, // カテゴリModbus情報ID[製品コントローラー]
                             Resource_fll.SymbolAccl, // EXTNo.
                             new string[] { Resource_fll.BitSymbolFex1, Resource_fll.BitSymbolFex2, Resource_fll.BitSymbolFex4, Resource_fll.BitSymbolFex8 },
                             Resource_fll.MessageRequestPosition // 呼出し元情報
                        );
                    if (exExtractValueDifferentBitSymbolResult.Result)
                    {
                        ecNo = exExtractValueDifferentBitSymbolResult.Value;
                    }
                    else
                    {
                        throw new MessageTriggerProcessingException(exExtractValueDifferentBitSymbolResult.Exception.CodeDecision, exExtractValueDifferentBitSymbolResult.Exception.HistoryTargetProcess, exExtractValueDifferentBitSymbolResult.Exception.Details);
                    }
                    // The cast to bool throws if the bit extraction returns null. The catch below
                    // then sets the EC type to null.
                    isCodeSpio = (bool)ExtractBitValue(virtualSlaveMachine, IdCategoryModbus.ControlController, Resource_fll.SymbolSpio, Resource_fll.BitSymbolExfn, GetInformationsRegister(virtualSlaveMachine, IdCategoryModbus.ControlController, new string[] { Resource_fll.SymbolSpio }, Resource_fll.MessageRequestPosition)[Resource_fll.SymbolSpio][0].Value.Value, Resource_fll.MessageRequestPosition);
                    maximumCountPosition = GetMaximumCountPosition();
                }

                // 種別-機能付き拡張ECを設定
                switch (ecNo)
                {
                    case 0:
                        typeFunctionalExtensionEc = TypeFunctionalExtensionEc.Default;
                        break;
                    case 1:
                        if (maximumCountPosition == 3)
                        {
                            typeFunctionalExtensionEc = TypeFunctionalExtensionEc.Position3Special;
                        }
                        else
                        {
                            typeFunctionalExtensionEc = TypeFunctionalExtensionEc.Default;
                        }
                        break;
                    case 2:
                        if (isCodeSpio)
                        {
                            if (maximumCountPosition == 3)
                            {
                                typeFunctionalExtensionEc = TypeFunctionalExtensionEc.Position3Extension;
                            }
                            else
                            {
                                typeFunctionalExtensionEc = TypeFunctionalExtensionEc.Position2Extension;
                            }
                        }
                        else
                        {
                            typeFunctionalExtensionEc = TypeFunctionalExtensionEc.Default;
                        }
                        break;
                    case null:
                        typeFunctionalExtensionEc = TypeFunctionalExtensionEc.Default;
                        break;
                    default:
                        // An EC number outside 0 to 2 has no known type, so null is stored instead
                        // of Default.
                        typeFunctionalExtensionEc = null;
                        break;
                }
            }
            catch
            {
                // Any parse or device failure leaves the EC type null, not Default. Formats other
                // than Ec16Word leave the field untouched.
                typeFunctionalExtensionEc = null;
            }
        }
    }

    #endregion

    #region method：共通メソッド

    /// <summary>
    /// ヘッダー辞書から16進数文字列を数値に変換する
    /// </summary>
    /// <param name="symbol">シンボル</param>
    /// <returns>変換した数値</returns>
    /// <exception cref="FormatException">16進数でないかパラメータがnull</exception>
    private int? GetValueHexadecimalDictionaryFileInformationHeader(string symbol)
    {
        int? valueMask = null;
        if (dictionaryFileInformationHeader.ContainsKey(symbol))
        {
            // Throws FormatException when the header text is not hex. A missing symbol returns
            // null instead of throwing.
            valueMask = int.Parse(dictionaryFileInformationHeader[symbol], NumberStyles.HexNumber);
        }
        return valueMask;
    }

    /// <summary>
    /// Easyプログラムのデータヘッダーを作成
    /// </summary>
    /// <param name="numbersEasyProgram">Easyプログラム用管理番号、情報のないものは空文字</param>
    /// <param name="easyProgram1">`Easyプログラム用管理番号0` - `Easyプログラム用管理番号7`</param>
    /// <param name="easyProgram2">`Easyプログラム用管理番号8` - `Easyプログラム用管理番号15`</param>
    private void CreateDataHeaderEasyProgram(string numbersEasyProgram, out string[] easyProgram1, out string[] easyProgram2)
    {
        // 番号カンマ区切り分割
        string[] wordsNumbersEasyProgram = numbersEasyProgram.Split(Resource_fll.StringComma[0]);

        // out変数の初期化
        easyProgram1 = new string[8];
        easyProgram2 = new string[8];

        // ループ：`Easyプログラム用管理番号0` - `Easyプログラム用管理番号15`
        for (int i = 0; i < easyProgram1.GetLength(0) + easyProgram2.GetLength(0); i++)
        {
            // Only the first 16 comma-separated entries are used, and any extra entries are
            // ignored. Missing or empty slots are written as ushort.MaxValue.
            if (i < wordsNumbersEasyProgram.GetLength(0)) // 出力：numbersEasyProgram のデータを格納
            {
                // The symbol match here is case sensitive even though Enum.Parse below ignores
                // case. Lowercase symbols therefore fall through to ushort.Parse.
                if (SymbolSpecificEasyProgram.T1.ToString() == wordsNumbersEasyProgram[i] || SymbolSpecificEasyProgram.T2.ToString() == wordsNumbersEasyProgram[i] || SymbolSpecificEasyProgram.T3.ToString() == wordsNumbersEasyProgram[i] || SymbolSpecificEasyProgram.T4.ToString() == wordsNumbersEasyProgram[i] || SymbolSpecificEasyProgram.T5.ToString() == wordsNumbersEasyProgram[i] || SymbolSpecificEasyProgram.R.ToString() == wordsNumbersEasyProgram[i])
                {// Easyプログラム専用記号の場合、数値を格納
                    if (i < easyProgram1.GetLength(0))
                    {
                        // A special symbol is stored as its enum's numeric value in the same hex
                        // format as plain numbers.
                        easyProgram1[i] = ((ushort)(SymbolSpecificEasyProgram)Enum.Parse(typeof(SymbolSpecificEasyProgram), wordsNumbersEasyProgram[i], true)).ToString(Resource_fll.HexadecimalFormatString003);
                    }
                    else
                    {
                        easyProgram2[i - easyProgram1.GetLength(0)] = ((ushort)(SymbolSpecificEasyProgram)Enum.Parse(typeof(SymbolSpecificEasyProgram), wordsNumbersEasyProgram[i], true)).ToString(Resource_fll.HexadecimalFormatString003);
                    }
                }
                else if (string.Empty == wordsNumbersEasyProgram[i]) // 要素にデータがない場合
                {
                    if (i < easyProgram1.GetLength(0))
                    {
                        easyProgram1[i] = ushort.MaxValue.ToString(Resource_fll.HexadecimalFormatString003);
                    }
                    else
                    {
                        easyProgram2[i - easyProgram1.GetLength(0)] = ushort.MaxValue.ToString(Resource_fll.HexadecimalFormatString003);
                    }
                }
                else // その他は数値を格納
                {
                    if (i < easyProgram1.GetLength(0))
                    {
                        // ushort.Parse throws for negative numbers, values over 65535 or
                        // non-numeric text. The exception is not caught here.
                        easyProgram1[i] = ushort.Parse(wordsNumbersEasyProgram[i]).ToString(Resource_fll.HexadecimalFormatString003);
                    }
                    else
                    {
                        easyProgram2[i - easyProgram1.GetLength(0)] = ushort.Parse(wordsNumbersEasyProgram[i]).ToString(Resource_fll.HexadecimalFormatString003);
                    }
                }
            }
            else // 要求のパラメータ数より多い場合はデータがない処理として扱う
            {
                if (i < easyProgram1.GetLength(0))
                {
                    easyProgram1[i] = ushort.MaxValue.ToString(Resource_fll.HexadecimalFormatString003);
                }
                else
                {
                    easyProgram2[i - easyProgram1.GetLength(0)] = ushort.MaxValue.ToString(Resource_fll.HexadecimalFormatString003);
                }
            }
        }
    }

    /// <summary>
    /// Easyプログラムの開始前停止時間のデータヘッダーを作成
    /// </summary>
    /// <param name="timesStopEasyProgram">Easyプログラム用停止時間、情報のないものは空文字</param>
    /// <returns>連結した16進数データ</returns>
    /// <exception cref="OverflowException">数値変換エラー、データレイヤーでの生成値が正しくない</exception>
    private string CreateDataHeaderTimeStopEasyProgram(string timesStopEasyProgram)
    {
        // 停止時間カンマ区切り分割
        string[] wordsTimesStopEasyProgram = timesStopEasyProgram.Split(Resource_fll.StringComma[0]);
        string[] hexadecimals = new string[5];

        // ループ：`Easyプログラム用停止時間0` - `Easyプログラム用停止時間4`
        for (int i = 0; i < hexadecimals.GetLength(0); i++)
        {
            if (i < wordsTimesStopEasyProgram.GetLength(0))// 出力：timesStopEasyProgram のデータを格納
            {
                // An empty entry, such as the middle of "1,,3", throws FormatException here. Only
                // entries past the end of the list become ushort.MaxValue.
                hexadecimals[i] = ushort.Parse(wordsTimesStopEasyProgram[i]).ToString(Resource_fll.HexadecimalFormatString003);
            }
            else // 要求のパラメータ数より多い場合はデータがない処理として扱う
            {
                hexadecimals[i] = ushort.MaxValue.ToString(Resource_fll.HexadecimalFormatString003);
            }
        }

        // The five hex words are joined with no separator, so the caller must split by fixed
        // width.
        return string.Join(string.Empty, hexadecimals);
    }

    /// <summary>
    /// レジスタグループ「位置データ」の更新日時情報取得
    /// </summary>
    /// <param name="idSequence">シーケンスID</param>
    /// <param name="listDataPositionNormal">通常のデータ-位置をModbusで取得した場合の生データ</param>
    /// <param name="digitDecimalPlace">小数部表示桁数</param>
    /// <param name="targetFormatPositionData">フォーマット位置データ</param>
    /// <returns>実行結果</returns>
    private bool CheckVirtualSlaveMachineFunctionControlPosition(string idSequence, List<string> listDataPositionNormal, int? digitDecimalPlace, FormatPositionData? targetFormatPositionData)
    {
        bool isCheckVirtualSlaveMachineVirtualSlaveMachineFunctionControlPositionCheck = true;
        uint wordCountMessageRequestRegisterPositionDataUpdateDateTime = 16;
        // Reads 16 words of the position register group from the virtual slave before the format
        // is known.
        Dictionary<string, ValueRegister[]> informationsRegisterPosition = virtualSlaveMachineFunctionControlPosition.GetRegisters(wordCountMessageRequestRegisterPositionDataUpdateDateTime, null);

        // Rc16Word is overwritten on both branches below. The explicit format argument wins over
        // the field formatPositionData.
        FormatPositionData targetFormatPositionDataCheck = FormatPositionData.Rc16Word;
        if (targetFormatPositionData.HasValue)
        {
            targetFormatPositionDataCheck = targetFormatPositionData.Value;
        }
        else
        {
            targetFormatPositionDataCheck = formatPositionData;
        }

        // Any exception gives false. Rows already added to listDataPositionNormal before the
        // failure stay in the list.
        try
        {
            if (targetFormatPositionDataCheck == FormatPositionData.Rc16Word)
            {
                // データ-位置＜レジスタ＞
                listDataPositionNormal.AddRange
                    (
                        ConvertInformationPositionDataRegisterRc
                            (
                                informationsRegisterPosition, // モジュールから取得した生データ
                                false,// 倍精度データであるか（Rc16Wordの場合は使用しない）
                                false, // 未設定を場所データで埋めるか
                                digitDecimalPlace, // 小数点位置
                                targetFormatPositionData // データ生成対象のフォーマット
                            )
                    );
            }
            else if (FormatPositionData.Rc32Word == targetFormatPositionDataCheck)
            {
                // データ-位置＜レジスタ＞
                listDataPositionNormal.AddRange
                    (
                        ConvertInformationPositionDataRegisterRc
                            (
                                informationsRegisterPosition, // モジュールから取得した生データ
                                true, // 倍精度データであるか
                                false, // 未設定を場所データで埋めるか
                                digitDecimalPlace, // 小数点位置
                                targetFormatPositionData // データ生成対象のフォーマット
                            )
                    );
            }
            else
            {
                // パラメータファイル/環境設定ファイルから参照情報を抽出
                Dictionary<string, int> dataParameters = GetParameterUsedConvertEc16Word(idSequence);

                // データ-位置＜レジスタ＞
                dictionaryDataPosition = GetInstanceDataPositionEc16Word(dataParameters, dictionaryAttributeItemPosition, true, idSequence);

                // データ-位置＜レジスタ＞（モジュールから取得した生データの変換データ参照の辞書）
                listDataPositionNormal.AddRange
                    (
                        ConvertInformationPositionDataRegisterEc16Word
                            (
                                idSequence, // ID文字列
                                false, // 未設定を場所データで埋めるか
                                informationsRegisterPosition, // モジュールから取得した生データ
                                dictionaryDataPosition // データ-位置（サーボコマンドで取得した生データの変換データ参照の辞書）
                            )
                    );

                // 通常のデータ-位置をEc16Wordで取得した場合の[MXCR,MXPP,MXPF,MINf,MINv,CURR,PCUR3,PPUR3]の再設定
                SetListDataPositionEc16Word
                (// データ-位置を編集[MXCR,MXPP,MXPF]、プログラム値に変更ある場合再編集要求
                        idSequence,
                        dataParameters, // パラメータファイル/環境設定ファイルから参照情報を抽出した結果
                        listDataPositionNormal, // 通常のデータ-位置をEc16Wordで取得した場合のデータ-位置（Modbus）
                        dictionaryDataPosition, // データ-位置（サーボコマンドで取得した生データの変換データ参照の辞書）
                        false, // ダイレクト入力機能のためfalse
                        GetTargetListTypeItemPositionData(null, TypeListItemPositionData.All) // 設定する対象
                );

                // Ec16Wordのサーボパラメータ情報取得して保持
                Dictionary<string, ValueRegister[]> informationsNotificationSystemSpeed = virtualSlaveMachineFunctionControlPosition.GetRegisters(3, new string[] { Resource_fll.SymbolMinv, Resource_fll.SymbolMini });
                // speedMinimum and widthPositioningMinimum are only updated when both MINV and
                // MINI return a first register with a value. Otherwise they keep their earlier
                // values.
                if (informationsNotificationSystemSpeed.ContainsKey(Resource_fll.SymbolMinv) &&// 速度-制限下限
                0 < informationsNotificationSystemSpeed[Resource_fll.SymbolMinv].GetLength(0))
                {
                    if (informationsNotificationSystemSpeed[Resource_fll.SymbolMinv][0].Value.HasValue &&
                    informationsNotificationSystemSpeed.ContainsKey(Resource_fll.SymbolMini) && // 幅決め-制限下限
                    0 < informationsNotificationSystemSpeed[Resource_fll.SymbolMini].GetLength(0))
                    {
                        if (informationsNotificationSystemSpeed[Resource_fll.SymbolMini][0].Value.HasValue)
                        {
                            speedMinimum = Convert.ToUInt32(informationsNotificationSystemSpeed[Resource_fll.SymbolMinv][0].Value.Value);
                            widthPositioningMinimum = informationsNotificationSystemSpeed[Resource_fll.SymbolMini][0].Value.Value;
                        }
                    }
                }
            }
        }
        catch
        {
            isCheckVirtualSlaveMachineVirtualSlaveMachineFunctionControlPositionCheck = false;
        }

        return isCheckVirtualSlaveMachineVirtualSlaveMachineFunctionControlPositionCheck;
    }

    #endregion

    #region method：データ項目属性に従う位置データの取得

    /// <summary>
    /// 位置データの指定項目を指定の値に設定
    /// </summary>
    /// <param name="dataPosition">編集対象の位置データ</param>
    /// <param name="type">編集対象の項目</param>
    /// <param name="valueSetting">設定する値 ※入力上の最大桁数以内であること（外側で要チェック）</param>
    /// <returns>結果コード</returns>
    /// <remarks>
    ///  仮に押し当て方向が Plus の際、原点復帰方向を Plus にした要求はエラーとなるが、
    ///  DataPosition クラスは 位置データの構成を表現しているので、そうした指示の制御は別クラスの責務とする。
    /// </remarks>
    private CodeResultCheckDataPosition SetDataPositionItem(DataPosition dataPosition, TypeItemPositionData type, string valueSetting)
    {
        // 属性事前取得
        AttributeItemPosition attribute = dataPosition.AttributeItemPositions[type];

        // 数値項目の場合しか参照されない
        bool isFormatNumeric = attribute.TypeFormatData == TypeFormatData.Decimal || attribute.TypeFormatData == TypeFormatData.Binary || attribute.TypeFormatData == TypeFormatData.Hexadecimal;

        // The value is stored before validation, so it stays in dataPosition even when an error
        // code is returned. Callers must revert it themselves if needed.
        dataPosition[type] = valueSetting;

        if (isFormatNumeric)
        {
            // A conversion failure ends the check before any range test. Valid-range errors take
            // priority over recommended-range ones.
            if (!TryConvertToNumeric(valueSetting, attribute, out long valueNumeric, out CodeResultCheckDataPosition errorCodeConvert))
            {
                return errorCodeConvert;
            }

            CodeResultCheckDataPosition errorCodeValidRange = CheckValidRange(valueNumeric, attribute);
            if (errorCodeValidRange != CodeResultCheckDataPosition.Ok)
            {
                return errorCodeValidRange;
            }

            return CheckRecommendedRange(valueNumeric, attribute);
        }
        else
        {
            // コメント項目の禁則文字禁止処理
            // TypeItemPositionDataがComment以外の場合は(二重引用符)禁則文字チェックしない
            if (attribute.TypeItemPositionData == TypeItemPositionData.Comment && valueSetting.Contains(Resource_fll.StringDoubleQuotation))
            {
                return CodeResultCheckDataPosition.CommentIncludedProhibitedCharacters;
            }

            // 最大桁数以下であること
            if (valueSetting.Length > attribute.MaximumLength)
            {
                // A text item longer than the maximum reuses the numeric "exceeding maximum" code.
                return CodeResultCheckDataPosition.ExceedingMaximumValue;
            }

            return CodeResultCheckDataPosition.Ok;
        }
    }

    /// <summary>
    /// データ-位置の文字列数値変換処理
    /// </summary>
    /// <param name="valueString">チェック対象の値</param>
    /// <param name="attribute">チェック対象の属性</param>
    /// <param name="result">無符号整数値</param>
    /// <param name="errorCode">エラーコード</param>
    /// <returns>成功/失敗</returns>
    private bool TryConvertToNumeric(string valueString, AttributeItemPosition attribute, out long result, out CodeResultCheckDataPosition errorCode)
    {
        result = 0L;
        errorCode = CodeResultCheckDataPosition.Ok;

        // 空文字の場合はエラー
        if (string.IsNullOrEmpty(valueString))
        {
            errorCode = CodeResultCheckDataPosition.ErrorFormat;
            return false;
        }

        // 数値変換
        try
        {
            result = ConvertDataStringDataNumeric(valueString, attribute);
            return true;
        }
        // 変換失敗時のエラー
        catch
        {
            errorCode = CodeResultCheckDataPosition.ErrorFormat;
            return false;
        }
    }

    /// <summary>
    /// データ-位置の有効範囲チェック
    /// </summary>
    /// <param name="valueNumeric">数値値</param>
    /// <param name="attribute">属性</param>
    /// <returns>チェック結果コード</returns>
    private CodeResultCheckDataPosition CheckValidRange(long valueNumeric, AttributeItemPosition attribute)
    {
        // Any count other than 1 is treated as several disjoint ranges, and the value is valid if
        // it lies inside any pair. An empty range list therefore always gives OutOfRangeEffective.
        if (attribute.LowerLimitValues.GetLength(0) != 1)
        {
            // 逆範囲が存在する場合
            bool isOutOfRangeEffective = true;
            for (int i = 0; i < attribute.LowerLimitValues.GetLength(0); i++) // 参照範囲をループ
            {
                if (attribute.LowerLimitValues[i] <= valueNumeric && valueNumeric <= attribute.UpperLimitValues[i])
                {
                    isOutOfRangeEffective = false; // 有効な範囲内
                    break;
                }
            }

            if (isOutOfRangeEffective)
            {
                return CodeResultCheckDataPosition.OutOfRangeEffective; // 有効範囲外
            }
        }
        else
        {
            // 逆範囲が存在しない場合
            if (valueNumeric < attribute.LowerLimitValues[0]) // 有効範囲の下限未満
            {
                return CodeResultCheckDataPosition.BelowingMinimumValue;
            }

            if (valueNumeric > attribute.UpperLimitValues[0]) // 有効範囲の上限超過
            {
                return CodeResultCheckDataPosition.ExceedingMaximumValue;
            }
        }
        return CodeResultCheckDataPosition.Ok;
    }

    /// <summary> 
    /// 位置データの推奨範囲チェック
    /// </summary>
    /// <param name="valueNumeric">数値値</param>
    /// <param name="attribute">属性</param>
    /// <returns>チェック結果コード</returns>
    private CodeResultCheckDataPosition CheckRecommendedRange(long valueNumeric, AttributeItemPosition attribute)
    {
        // With several recommended ranges, a value outside all of them counts as above only when
        // it exceeds the last upper bound. Every other gap counts as below. For example, with
        // ranges 0 to 10 and 20 to 30, the value 15 is below and 35 is above.
        if (attribute.LowerRecommendationValues.GetLength(0) > 1)
        {// 逆範囲が存在する場合
            bool isFindRange = false; // 範囲内はtrue
            bool isOverUpper = false; // 推奨範囲超過はtrue
            for (int i = 0; i < attribute.LowerRecommendationValues.GetLength(0); i++) // 推奨値範囲をループ
            {
                if (attribute.LowerRecommendationValues[i] <= valueNumeric && valueNumeric <= attribute.UpperRecommendationValues[i])
                {// 推奨範囲範囲内
                    isFindRange = true;
                    break;
                }
                if (i == attribute.LowerRecommendationValues.GetLength(0) - 1 && attribute.UpperRecommendationValues[i] < valueNumeric)
                {// 推奨範囲の上限超過
                    isOverUpper = true;
                }
            }
            if (!isFindRange)
            {
                if (!isOverUpper)
                {// 推奨範囲の下限未満
                    return CodeResultCheckDataPosition.BelowingRecommendMinimumValue;
                }
                else
                {// 推奨範囲の上限超過
                    return CodeResultCheckDataPosition.ExceedingRecommendMaximumValue;
                }
            }
        }
        else
        {// 逆範囲が存在しない場合
            // With one or zero ranges, index 0 is read directly, so an empty recommendation list
            // throws IndexOutOfRangeException here.
            if (valueNumeric < attribute.LowerRecommendationValues[0])
            {// 推奨範囲の下限未満
                return CodeResultCheckDataPosition.BelowingRecommendMinimumValue;
            }
            if (valueNumeric > attribute.UpperRecommendationValues[0])
            {// 推奨範囲の上限超過
                return CodeResultCheckDataPosition.ExceedingRecommendMaximumValue;
            }
        }

        // 推奨間隔が設定されている場合
        if (attribute.CountOffset != null)
        {
            foreach (int countOffset in attribute.CountOffset)
            {
                if (countOffset != 0 && valueNumeric % countOffset != 0)
                {
                    // A spacing violation reuses the valid-range error code, not a recommendation
                    // code.
                    return CodeResultCheckDataPosition.OutOfRangeEffective;
                }
            }
        }

        return CodeResultCheckDataPosition.Ok;
    }

    /// <summary>
    /// データ-位置（機能付加情報）-結果の追加処理
    /// </summary>
    /// <param name="listResult">結果リスト</param>
    /// <param name="code">コード</param>
    /// <param name="numberPosition">位置番号</param>
    /// <param name="detail">詳細（項目名など）</param>
    private void AddResultSetInstanceDataPosition(List<DataCheckResult> listResult, CodeResultCheckDataPosition code, string numberPosition, string detail)
    {
        listResult.Add(new DataCheckResult((int)code, numberPosition, detail));
    }

    /// <summary>
    /// データ-位置（機能付加情報）-結果の追加処理（Normal群）
    /// </summary>
    /// <param name="listResult">結果リスト</param>
    /// <param name="code">コード</param>
    /// <param name="numberPosition">位置番号</param>
    /// <param name="type">データ項目種別</param>
    private void AddResultSetInstanceDataPositionPatternNormal(List<DataCheckResult> listResult, CodeResultCheckDataPosition code, string numberPosition, TypeItemPositionData type)
    {
        // Ok results are never recorded, so the list holds only failures. The item name is passed
        // with its first letter lowercased.
        if (code != CodeResultCheckDataPosition.Ok)
        {
            AddResultSetInstanceDataPosition(listResult, code, numberPosition, LowercaseFirstLetter(type.ToString()));
        }
    }

    #endregion
}
