using System;
using System.Collections.Generic;
using System.Linq;
using OffBrdTuneDll;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// プレスプログラム制御機能クラス
    /// </summary>
    /// <remarks>
    /// 本クラスは、プレスプログラム制御機能を実現するクラスの基底クラスです。
    /// </remarks>
    public partial class FunctionPressProgramControl : FunctionProfileSlaveMachine
    {
        #region メッセージ応答処理

        /// <summary>
        /// プレスプログラムデータ取得要求
        /// </summary>
        /// <param name="idTargetSource">要求送信ターゲット識別子、メッセージ送信ターゲット識別子から要求が発行された場合に指定</param>
        /// <param name="idFunctionSource">要求送信機能識別子、メッセージ送信機能識別子から要求が発行された場合に指定</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException"></exception> 
        private string[] ExecuteGetPressData(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 処理をチェックスルー
            // 変数宣言
            List<string> stackMessageResponse = [];

            // 応答メッセージスタック初期化
            stackMessageResponse.Clear();

            // シーケンス情報連携情報型取得
            InformationSequencePressProgramControl? informationSequencePressProgramControl = GetInformationSequence<InformationSequencePressProgramControl>(idSequence);
            // A null sequence record skips everything below and throws 0xCD00 with the sequence
            // id. When it is present, the record is removed at the end only if
            // StatusProcessingSource is still None. The machine path with trigger-all set changes
            // that status, so the record stays in place for the later parameter-data reply.
            if (informationSequencePressProgramControl != null)
            {
                // プレスプログラム制御関連アタッチメント未割当か
                if ((VirtualSlaveMachine != null) && (dictionaryAttributeItemPressProgramMaster.Count() == 0))
                {
                    // プレスプログラム一時的な属性項目を作成
                    SetAttributeItemPressProgram(idSequence, null);
                }

                // 取得要求メッセージを正常形式としているか
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestMachine))
                {
                    // 取得要求メッセージ内容を不適合形式としているか(二重取得禁止)
                    CheckInformationSequenceAsynchronousProcessing(messageRequest[(int)IndexMessageCommon.IdTargetProcess], messageRequest[(int)IndexMessageCommon.OperationCommand], messageRequest[(int)IndexMessageCommon.TypeData]);

                    // チェック実行
                    ResultCheckCommand resultCheckCommand = ProcessCheckPressStatusGetMachine(idSequence);

                    // チェック結果確認
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    // メカニカルプレスプログラムNo指定指示とメカニカルプレスプログラム取得処理を取得しているか
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestNormal)
                            || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestRegister))
                    {
                        // トリガ処理全指定か
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, bool.TrueString.ToLower()) ||
                            CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, bool.FalseString.ToLower()))
                        {
                            // プレスプログラム制御要求処理種別
                            string keyProcessing = messageRequest[(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 1];

                            // 取得対象プレスプログラムNoリスト
                            List<Byte> listTargetPressProgramNumber = [];

                            // 取得対象プレスプログラムNoリスト初期化
                            listTargetPressProgramNumber.Clear();

                            // メカニカルプレス稼働後表情報取得処理
                            if (keyProcessing == Resource_fll.MessageRequestNormal)
                            {
                                // メッセージ充足内容チェック
                                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, true))
                                {
                                    // 例外捕捉
                                    try
                                    {
                                        // プレスプログラムNoリスト生成
                                        listTargetPressProgramNumber = GenerateListPressProgramNumber(messageRequest[(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 3]);
                                    }
                                    catch
                                    {
                                        // 指定形式不正メッセージ送信要求・送信
                                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                                    }
                                }
                                else
                                {
                                    // 指定形式不正メッセージ送信要求・送信
                                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                                }
                            }
                            else if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
                            {
                                // 指定形式不正メッセージ送信要求・送信
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }

                            // プレスプログラム制御関連アタッチメント割当済かつトリガ処理全指定か
                            if ((VirtualSlaveMachine != null) && (bool.TrueString.ToLower() == messageRequest[(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 2]))
                            {
                                // 例外捕捉（変換の際に値型以外が入力された場合も考慮）
                                try
                                {
                                    // プレスプログラム制御要求処理種別
                                    if (keyProcessing == Resource_fll.MessageRequestNormal)
                                    {
                                        // プレスプログラム稼働後表情報取得処理更新
                                        informationSequencePressProgramControl.StatusProcessingSource = StatusProcessingSource.InquiryPressProgramNormal;

                                        // 取得対象プレスプログラムNo追加
                                        informationSequencePressProgramControl.ListTargetPressProgramNumber.AddRange(listTargetPressProgramNumber.ToArray());
                                    }
                                    else
                                    {
                                        // プレスプログラム稼働後表情報取得処理更新
                                        informationSequencePressProgramControl.StatusProcessingSource = StatusProcessingSource.InquiryPressProgramRegister;
                                    }
                                    // プレスプログラムデータ取得要求
                                    MessageExchangeEventArgs messageExchangeEventArgsImti = new(
                                        idTarget: IdTarget,
                                        idFunction: IdFunctionFunctionLayer.ParameterControl.ToString(),
                                        idSequence: idSequence,
                                        messageRequest: [Resource_fll.MessageRequestGet, Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestData, Resource_fll.MessageRequestMachine, Resource_fll.MessageRequestSystem, bool.TrueString.ToLower()]
                                    );

                                    // 情報メッセージ通信
                                    InformationMessageCommunication informationMessageCommunication = new(
                                        idTarget: this.IdTarget,
                                        idFunction: IdFunctionFunctionLayer.ParameterControl.ToString(),
                                        informationMessageTriggerProcessingList: []
                                    );

                                    // メッセージトリガ処理実行情報関数生成・追加呼出
                                    AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Resource_fll.MessageRequestGot, Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestData, null, ExecuteGotParameterData);

                                    // シーケンス情報にプレスプログラム関連情報情報メッセージ通信を追加
                                    informationSequencePressProgramControl.AddInformationMessageCommunication(informationMessageCommunication);

                                    // メッセージ交換(応答確認)
                                    ExchangeMessageHasResponseCheck(this, messageExchangeEventArgsImti, Resource_fll.MessageResponseProcessing);

                                    // 応答メッセージ追加
                                    stackMessageResponse.Add(Resource_fll.MessageResponseProcessing);
                                    // This path answers with the "processing" header only, with no
                                    // program data after it. The data comes later through the
                                    // ExecuteGotParameterData trigger registered above. The status
                                    // and target numbers stored on the sequence record are what
                                    // that trigger uses to continue.
                                    stackMessageResponse.Add(Resource_fll.MessageResponsePress);
                                    // Keep these three header entries in this order. The response
                                    // layout depends on the header coming before any data items.
                                    stackMessageResponse.Add(Resource_fll.MessageResponseData);
                                }
                                catch (Exception ex)
                                {
                                    // トリガ処理例外生成・送出(システム起先のエラー事象の場合、ターゲット識別子在り)
                                    throw new FunctionProfile.MessageTriggerProcessingException(ex, 0xC980, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [((UInt16)IdTarget & 0x00FF).ToString(Resource_fll.HexadecimalFormatString001)]);
                                }
                            }
                            else
                            {
                                // プレスプログラム情報取得処理（データアクセス）
                                stackMessageResponse.Add(Resource_fll.MessageResponseGot);
                                // The synchronous path starts with the "got" header, and the data
                                // items follow it. For the normal kind, every requested number is
                                // checked against dictionaryDataPressProgram before any item is
                                // built. One unknown number throws 0xC980, so the caller never
                                // gets a partial list.
                                stackMessageResponse.Add(Resource_fll.MessageResponsePress);
                                // The register kind with no attachment goes through a temporary
                                // virtual slave machine below. Every register value from index 0
                                // up to the largest Number upper limit must be present, or 0xC88B
                                // is thrown. If that largest limit is 31, for example, indices 0
                                // through 31 are checked for each key.
                                stackMessageResponse.Add(Resource_fll.MessageResponseData);

                                // メカニカルプレス稼働後表情報取得処理か
                                if (keyProcessing == Resource_fll.MessageRequestNormal)
                                {
                                    // プレスプログラムNoリスト分処理
                                    foreach (byte targetNumber in listTargetPressProgramNumber)
                                    {
                                        // プレスプログラムデータ対象プレスプログラムNo存在チェック
                                        if (!dictionaryDataPressProgram.ContainsKey(targetNumber))
                                        {
                                            // トリガ処理事象発生アプリケーション事象例外生成・送出
                                            throw new FunctionProfile.MessageTriggerProcessingException(0xC980, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [((UInt16)IdTarget & 0x00FF).ToString(Resource_fll.HexadecimalFormatString001)]);
                                        }
                                    }
                                    // 例外捕捉
                                    try
                                    {
                                        // プレスプログラムNoリスト分処理(ループ)
                                        foreach (byte targetNumber in listTargetPressProgramNumber)
                                        {
                                            // プレスプログラム制御対応応答メッセージ作成
                                            stackMessageResponse.Add(CreatePressProgramDataNormal(dictionaryDataPressProgram[targetNumber]));
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // トリガ処理例外生成・送出(システム起先のエラー事象の場合、ターゲット識別子在り)
                                        throw new FunctionProfile.MessageTriggerProcessingException(ex, 0xC980, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [((UInt16)IdTarget & 0x00FF).ToString(Resource_fll.HexadecimalFormatString001)]);
                                    }
                                }
                                else
                                {
                                    // プレスプログラム制御対応仮想スレーブマシン一時生成
                                    VirtualSlaveMachine virtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

                                    {
                                        // テーブルアドレス対応スレーブレジスタアドレス情報辞書取得
                                        Dictionary<string, ValueRegister[]> dictionaryScheduledSlaveRegisterAddress = GetInformationsRegister(virtualSlaveMachine, IdCategoryModbus.TablePressProgram, null, Resource_fll.MessageRequestPress);

                                        {
                                            // 属性項目プレスプログラムNo上限範囲最大値
                                            int maximumAttributeItemPressProgramNumber = dictionaryAttributeItemPressProgramMaster[TypeItemPressProgram.Number].UpperLimitValues.Last<int>();

                                            // スレーブレジスタアドレス情報辞書分処理
                                            foreach (string valueKey in dictionaryScheduledSlaveRegisterAddress.Keys)
                                            {
                                                // プレスプログラムNo上限値分処理
                                                for (int indexPressProgramNumber = 0; indexPressProgramNumber <= maximumAttributeItemPressProgramNumber; indexPressProgramNumber++)
                                                {
                                                    // 取得値情報存在チェック
                                                    if (!dictionaryScheduledSlaveRegisterAddress[valueKey][indexPressProgramNumber].Value.HasValue)
                                                    {
                                                        // 定義値,値域,アドレス異常・欠落 例外コード追加
                                                        throw new FunctionProfile.MessageTriggerProcessingException(0xC88B, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [virtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001), 22u.ToString(Resource_fll.HexadecimalFormatString003), valueKey]);
                                                    }
                                                }
                                            }
                                        }

                                        // 例外捕捉
                                        try
                                        {
                                            // プレスプログラムNoリスト分制御関連応答メッセージ生成
                                            List<string> responseMessageControl = [];

                                            // 制御関連応答メッセージ初期化
                                            responseMessageControl.Clear();

                                            // 制御関連応答メッセージ追加
                                            responseMessageControl.AddRange(CreatePressProgramRegisterData(idSequence, dictionaryDataPressProgram));

                                            // インデックステーブルか
                                            if (virtualSlaveMachine.IndexTable != null)
                                            {
                                                // インデックステーブル情報生成
                                                responseMessageControl.AddRange(GenerateIndexTableInformation(virtualSlaveMachine));

                                                // ソート
                                                responseMessageControl.Sort();
                                            }

                                            // 要求内容に応じた応答メッセージ追加
                                            stackMessageResponse.AddRange(responseMessageControl);
                                        }
                                        catch (Exception ex)
                                        {
                                            // トリガ処理例外生成・送出(システム起先のエラー事象の場合、ターゲット識別子在り)
                                            throw new FunctionProfile.MessageTriggerProcessingException(ex, 0xC980, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [((UInt16)IdTarget & 0x00FF).ToString(Resource_fll.HexadecimalFormatString001)]);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // 指定形式不正メッセージ送信要求・送信
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else
                    {
                        // 指定形式不正メッセージ送信要求・送信
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestFile)
                    && CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                {
                    // プレスプログラム情報取得処理
                    stackMessageResponse.Add(Resource_fll.MessageResponseGot);
                    // In the file path the header is added before the status check and the file
                    // access. Any of the exceptions thrown below abandons this list, so the caller
                    // receives only the exception.
                    stackMessageResponse.Add(Resource_fll.MessageResponsePress);
                    // No data items follow this header here. The file contents go into the
                    // function's own state instead: the slave machine, the attribute items and the
                    // reorganised program data.
                    stackMessageResponse.Add(Resource_fll.MessageResponseData);

                    // チェック実行
                    ResultCheckCommand resultCheckCommand = ProcessCheckPressStatusGetFile(idSequence, Resource_fll.MessageRequestData);

                    // チェック結果確認
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    // 取得要求メッセージ要素2（ファイルパス情報）取得
                    string filePath = messageRequest[(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 1];

                    // プレスプログラムファイル存在確認
                    if (!VirtualFile.ExistFile(filePath))
                    {
                        // トリガ処理例外生成・送出(ターゲット所依存ファイル処理関連例外)
                        throw new FunctionProfile.MessageTriggerProcessingException(0xC848, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [filePath]);
                    }

                    // 拡張子・ファイルプレスプログラムの設定種別取得
                    ExtensionPressProgramFile extensionPressProgramFile = GetExtensionSupported(GetExtensionPathFile(filePath), filePath, informationSequencePressProgramControl.TargetProcessing);

                    // プレスプログラムファイル情報
                    string[]? valuesPressProgramFile = null;

                    // 例外捕捉
                    try
                    {
                        // プレスプログラムファイル情報取得
                        valuesPressProgramFile = VirtualFile.ReadText(filePath);
                    }
                    catch (Exception ex)
                    {
                        // トリガ処理例外生成・送出(ターゲット所依存ファイル処理関連例外)
                        throw new FunctionProfile.MessageTriggerProcessingException(ex, 0xC84B, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [filePath]);
                    }
                    // The extension is recorded as soon as the read returns without throwing. This
                    // happens before the null check, so the field holds the new extension even
                    // when the read gives null and 0xC84B is thrown.
                    extensionRead = extensionPressProgramFile;

                    // 小数点以下桁数の既定値取得
                    int beforeProcessSpecifiesNumberDecimalPlacesDefault = extensionPressProgramFile.DigitsDecimalPlacesDefault;

                    // プレスプログラムファイル正常返信か
                    if (valuesPressProgramFile != null)
                    {
                        // The slave-machine information built from the file is used twice: to
                        // update the index table and to generate the offline virtual slave
                        // machine. It must be built before either step.
                        Dictionary<UInt16, UInt16> dictionaryInformationSlaveMachine = GetInformationSlaveMachineFile(filePath, extensionPressProgramFile, valuesPressProgramFile);
                        // インデックステーブルの更新
                        if (!dictionaryInformationSlaveMachine.ContainsKey(0x0000))
                        {
                            // The index table is only updated when the information has no entry
                            // for key 0x0000. When that key is present, the current index table is
                            // left unchanged.
                            SetIndexTableData(dictionaryInformationSlaveMachine);
                        }

                        // ヘッダ情報にデシマルポジション情報がある場合、その値をセットする（ヘッダ情報がないとエラーを起こしてしまう為のチェック）
                        if (dictionaryFileInformationHeader.ContainsKey(Resource_fll.DataHeaderLENDEC_POS))
                        {
                            // The header value is parsed as hexadecimal, so "0A" becomes 10
                            // decimal places. It replaces the extension's default and is only used
                            // when the header key exists. This parse is outside any try block, so
                            // text that is not hex throws out of the method without a trigger
                            // error code.
                            beforeProcessSpecifiesNumberDecimalPlacesDefault = int.Parse(dictionaryFileInformationHeader[Resource_fll.DataHeaderLENDEC_POS], System.Globalization.NumberStyles.HexNumber);
                        }

                        // 読み込んだファイルの情報からスレーブアドレスや通信情報を参考に仮想スレーブマシンを生成してプレスプログラム制御機能内に生成する
                        // generateVirtualSlaveMachineOfflineを利用する
                        try
                        {
                            // codeSystem, codeUnit and version must already hold hex strings here.
                            // Any parse failure, or a failure in generation itself, is reported as
                            // 0xC884 with the low byte of IdTarget.
                            virtualSlaveMachineFunctionControlPressProgram
                                = GenerateVirtualSlaveMachineOffline(GetAddressSlave(), dictionaryInformationSlaveMachine, byte.Parse(codeSystem, System.Globalization.NumberStyles.HexNumber), byte.Parse(codeUnit, System.Globalization.NumberStyles.HexNumber), ushort.Parse(version, System.Globalization.NumberStyles.HexNumber));

                            // AppCode格納用
                            codeSystem = virtualSlaveMachineFunctionControlPressProgram.CodeSystem.ToString(Resource_fll.HexadecimalFormatString001);
                            // After generation the three fields are rewritten from the generated
                            // machine in the resource hex formats. Later reads therefore see the
                            // machine's values, not the text that went in.
                            codeUnit = virtualSlaveMachineFunctionControlPressProgram.CodeUnit.ToString(Resource_fll.HexadecimalFormatString001);
                            // The version uses a different format string from the code fields.
                            // Keep the two formats paired with their own fields.
                            version = virtualSlaveMachineFunctionControlPressProgram.Version.ToString(Resource_fll.HexadecimalFormatString003);

                        }
                        catch (Exception ex)
                        {
                            //入力データ不正
                            throw new FunctionProfile.MessageTriggerProcessingException(ex, 0xC884, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [((UInt16)IdTarget & 0x00FF).ToString(Resource_fll.HexadecimalFormatString001)]);
                        }

                        // プレスプログラムデータ属性項目設定
                        try
                        {
                            // The attribute items must be set, with the decimal-place count chosen
                            // above, before UpdatePressProgramData rebuilds the program data. A
                            // failure in either call is reported as 0xC990 with no extra
                            // arguments.
                            SetAttributeItemPressProgram(idSequence, beforeProcessSpecifiesNumberDecimalPlacesDefault);

                            // プレスプログラムデータ再編成情報生成
                            UpdatePressProgramData(null, null);
                        }
                        catch (Exception ex)
                        {
                            // トリガ処理例外生成・送出(システム起先のエラー事象の場合、ターゲット識別子在り)
                            throw new FunctionProfile.MessageTriggerProcessingException(ex, 0xC990, messageRequest[(int)IndexMessageCommon.IdTargetProcess], []);
                        }
                    }
                    else
                    {
                        // トリガ処理例外生成・送出(ターゲット所依存ファイル処理関連例外)
                        throw new FunctionProfile.MessageTriggerProcessingException(0xC84B, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [messageRequest[(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) + 1]]);
                    }
                }
                else
                {
                    // 指定形式不正メッセージ送信要求・送信
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // プレスプログラム制御要求処理種別情報削除
                if (informationSequencePressProgramControl.StatusProcessingSource == StatusProcessingSource.None)
                {
                    // シーケンス情報削除
                    RemoveInformationSequence(idSequence);
                }
            }
            else
            {
                // トリガ処理例外生成・送出(トリガ処理過程にて対応情報取得失敗)
                throw new FunctionProfile.MessageTriggerProcessingException(0xCD00, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [idSequence]);
            }

            // 応答メッセージ戻す
            return stackMessageResponse.ToArray();
        }

        /// <summary>
        /// プレスプログラムチェック要求
        /// </summary>
        /// <param name="idTargetSource">要求送信ターゲット識別子、メッセージ送信ターゲット識別子から要求が発行された場合に指定</param>
        /// <param name="idFunctionSource">要求送信機能識別子、メッセージ送信機能識別子から要求が発行された場合に指定</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException"></exception>
        private string[] ExecuteCheckPressStatus(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 処理をチェックスルー
            // 変数宣言
            string actionType = string.Empty;

            // 処理結果チェック返却情報
            ResultCheckCommand? resultCheckCommand = null;

            // 処理形態チェックか
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 要求処理（基本）を処理
                resultCheckCommand = ProcessCheckPressStatus(idSequence);
            }
            else
            {
                // 処理種別更新
                actionType = messageRequest[(Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0))];

                // 取得要求か
                if (actionType == Resource_fll.MessageRequestGet && CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                {
                    // メカニカルプレス取得指示か
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestMachine))
                    {
                        // 要求処理（基本）を処理
                        resultCheckCommand = ProcessCheckPressStatusGetMachine(idSequence);
                    }
                    // ファイル情報取得指示か
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestFile))
                    {
                        // 要求処理（ファイル転送）を処理
                        resultCheckCommand = ProcessCheckPressStatusGetFile(idSequence, Resource_fll.MessageRequestStatus);
                    }
                    else
                    {
                        // 指定形式不正メッセージ送信要求・送信
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                // チェック要求か
                else if (actionType == Resource_fll.MessageRequestCheck && CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    // 要求処理（データ検査）を処理
                    resultCheckCommand = ProcessCheckPressStatusCheck(idSequence);
                }
                // 設定要求か
                else if (actionType == Resource_fll.MessageRequestSet && CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                {
                    // 設定先がメカニカルプレス指示か
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestMachine))
                    {
                        // 要求処理（基本）を処理
                        resultCheckCommand = ProcessCheckPressStatusSetMachine(idSequence, string.Empty);
                    }
                    // 設定先がファイル指示か
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestFile))
                    {
                        // 要求処理（ファイル転送）を処理
                        resultCheckCommand = ProcessCheckPressStatusSetFile(idSequence, string.Empty);
                    }
                    // 設定先がローカル指示か
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestLocal))
                    {
                        // 要求処理（ローカル操作）を処理
                        resultCheckCommand = ProcessCheckPressStatusSetLocal(idSequence, string.Empty);
                    }
                    else
                    {
                        // 指定形式不正メッセージ送信要求・送信
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                // クリア要求か
                else if (actionType == Resource_fll.MessageRequestClear && CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    // 要求処理（強制クリア）を処理
                    resultCheckCommand = ProcessCheckPressStatusClear(idSequence, string.Empty);
                }
                else
                {
                    // 指定形式不正メッセージ送信要求・送信
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }

            // シーケンス情報削除
            RemoveInformationSequence(idSequence);

            // 応答メッセージ戻す
            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], actionType, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// プレスプログラムチェック要求(プレスデータ)
        /// </summary>
        /// <param name="idTargetSource">要求送信ターゲット識別子、メッセージ送信ターゲット識別子から要求が発行された場合に指定</param>
        /// <param name="idFunctionSource">要求送信機能識別子、メッセージ送信機能識別子から要求が発行された場合に指定</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException"></exception>
        private string[] ExecuteCheckPressData(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 処理をチェックスルー
            // 変数宣言
            List<string> stackMessageResponse = [];

            // 応答メッセージスタック初期化
            stackMessageResponse.Clear();

            // 応答メッセージスタック追加
            stackMessageResponse.Add(Resource_fll.MessageResponseChecked);
            // The header is written before the check runs. For True and False results the check
            // output is appended after it. A NotOk result clears the header again.
            stackMessageResponse.Add(Resource_fll.MessageResponsePress);
            // When the request is too short, only the format error is issued, and this three-entry
            // header is still returned.
            stackMessageResponse.Add(Resource_fll.MessageResponseData);

            // 処理結果チェック返却情報
            ResultCheckCommand? resultCheckCommand = null;

            // 処理形態チェックか
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // プレスデータ検査
                resultCheckCommand = ProcessCheckPressData(idSequence, [.. messageRequest.Skip((Enum.GetNames(typeof(IndexMessageCommon))).GetLength(0))]);

                // 処理結果
                if (resultCheckCommand.Status == StatusResultCheck.True)
                {
                    // A True result appends the check's Options after the header.
                    stackMessageResponse.AddRange(resultCheckCommand.Options);
                }
                else if (resultCheckCommand.Status == StatusResultCheck.False)
                {
                    // A False result appends the check's Details instead. Any status other than
                    // True, False or NotOk returns the header alone.
                    stackMessageResponse.AddRange(resultCheckCommand.Details);
                }
                else if (resultCheckCommand.Status == StatusResultCheck.NotOk)
                {
                    // 応答メッセージスタッククリア
                    stackMessageResponse.Clear();

                    // 処理結果チェック返却情報確認 
                    stackMessageResponse.AddRange(CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], [], idTargetSource, idFunctionSource, messageRequest));
                }
            }
            else
            {
                // 指定形式不正メッセージ送信要求・送信
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // シーケンス情報削除
            RemoveInformationSequence(idSequence);

            // 応答メッセージ戻す
            return stackMessageResponse.ToArray();
        }
        #endregion
    }
}
