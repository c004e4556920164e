using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    ///  ファンクションプロファイルスレーブ「FLL」の「パラメータ制御機能」のうち、ファイルデータ関連処理部を定義します。<br/>
    /// </summary>
    public partial class FunctionParameterControl
    {
        /// <summary>
        ///  パラメータ設定を実行します。
        /// </summary>
        /// <param name="idTargetSource">
        ///  指令元コード
        /// </param>
        /// <param name="idFunctionSource">
        ///  指令元ファンクションID
        /// </param>
        /// <param name="idSequence">
        ///  シーケンスを一意となるよう識別するID
        /// </param>
        /// <param name="messageRequest">
        ///  実行要求メッセージ
        /// </param>
        /// <returns>
        ///  結果通知メッセージ
        /// </returns>
        /// <exception cref="Exception">
        ///  予期しない事態が発生した場合、ファンクションプロファイル例外がスローされます。
        /// </exception>
        /// <remarks>
        ///   本メソッドから処理チェック要求するメソッドは、当該メソッド内では個別の例外処理を行わないため別途、呼出し元で例外処理を行う必要があります。
        /// </remarks>
        /// <seealso cref="CheckResultCheckCommand(ResultCheckCommand, string, bool)"/>
        /// <seealso cref="ProcessCheckParameterStatusSetMachine(string, string)"/>
        /// <seealso cref="ProcessCheckParameterStatusSetEncoder(string)"/>
        /// <seealso cref="ProcessCheckParameterStatusSetBrake(string)"/>
        /// <seealso cref="ProcessCheckParameterStatusSetFile(string, string)"/>
        /// <seealso cref="ProcessCheckParameterStatusSetLocal(string, string)"/>
        /// <seealso cref="ProcessCheckParameterStatusDataUser(string, bool, string[], bool)"/>
        /// <seealso cref="ProcessSetParameterDataMachine(ushort?, string, string, string[], InformationSequenceParameterControl)"/>
        /// <seealso cref="ProcessSetParameterDataEncoderRegister(ushort?, string, string, string[], InformationSequenceParameterControl)"/>
        /// <seealso cref="ProcessPrepareEncoderData(ushort?, string, string)"/>
        /// <seealso cref="ProcessPrepareSoftwareResetMachine(ushort?, string, string, InformationSequenceParameterControl)"/>
        /// <seealso cref="CreateFileDataParameterUser"/>
        /// <seealso cref="CreateFileDataParameterSystem"/>
        /// <seealso cref="ConvertSaveData(ValueRegister, uint)"/>
        /// <seealso cref="CheckLackParameterFileData(Dictionary{ushort, ushort})"/>
        /// <seealso cref="OffsetIndexMessageRequest"/>
        /// <seealso cref="IndexMessageCommon"/>
        /// <seealso cref="ResultCheckCommandUserParameter"/>
        /// <seealso cref="CheckMessageFillLength(string[], OffsetIndexMessageRequest, bool)"/>
        /// <seealso cref="CheckMessageOption(string[], OffsetIndexMessageRequest, string)"/>
        /// <seealso cref="IssueErrorFormatMessageImpropriety(Exception?, ushort?, string, string, string, string[])"/>
        /// <seealso cref="IssueErrorFormatMessageImpropriety(ushort?, string, string, string, string[])"/>
        /// <seealso cref="SetFileDataSystemParameter(string, string, Dictionary{ushort, ushort}, Dictionary{ushort, ushort})"/>
        /// <seealso cref="GetFileExtension(byte?, byte?)"/>
        /// <seealso cref="GetIdCategoryAddicationFileUsingCommonHeader(VirtualSlaveMachine)"/>
        /// <seealso cref="GetCodeMachine(VirtualSlaveMachine)"/>
        /// <seealso cref="GetExtensionPathFile(string)"/>
        /// <seealso cref="GetInformationExtensionParameterFile(string, byte?, byte?)"/>
        /// <seealso cref="GetInformationsRegister(VirtualSlaveMachine, IdCategoryModbus, string[]?, string)"/>
        private string[] ExecuteSetParameterData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージキューを初期化
            List<string> responseMessageQueue = new List<string>();
            responseMessageQueue.Clear();

            // 本ファンクションIDにおける動作種別「パラメータ設定」に固有な未来図（パスタ）情報を取得
            InformationSequenceParameterControl informationSequenceFunctionParameterControl
                = GetInformationSequence<InformationSequenceParameterControl>(idSequence);
            // Without sequence information nothing is processed, and error 52480 is thrown with
            // the sequence ID.
            if (informationSequenceFunctionParameterControl != null)
            {
                // 遷移先メッセージ要求の項目数でメッセージ判定
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
                {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                    // 運用に基づくメッセージ書式不備の例外メッセージを応答メッセージに出力
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                }

                // パラメータ設定デバイスの判別より処理を切替え
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestMachine))
                {
                    // 処理中の応答メッセージを追加
                    responseMessageQueue.Add(Resource_fll.MessageResponseProcessing);

                    // パラメータ設定の応答メッセージを追加
                    responseMessageQueue.Add(Resource_fll.MessageResponseParameter);

                    // パラメータ設定ソフトウェアリセットの応答メッセージを追加
                    responseMessageQueue.Add(Resource_fll.MessageResponseData);

                    // メッセージ書式不備のチェック
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestSystem)
                        || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestUser)
                        || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestRegister)
                    )
                    {
                        // 項目指定数でメッセージを判定
                        if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
                        {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                            // 運用に基づくメッセージ書式不備の例外メッセージを応答メッセージに出力
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                        }

                        // パラメータ状態チェック要求
                        // 指定種別：「パラメータ設定」データ（軸動作機器）
                        ResultCheckCommand resultCheckCommand
                            = ProcessCheckParameterStatusSetMachine(idSequence, Resource_fll.MessageRequestData);
                        // The item at index 1 is passed as the request identifier that error
                        // messages are raised against. The same index is used for every error in
                        // this method.
                        CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                        // パラメータ設定データ登録
                        ProcessSetParameterDataMachine(idTargetSource, idFunctionSource, idSequence, messageRequest, informationSequenceFunctionParameterControl);
                    }
                    else
                    {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                        // 運用に基づくメッセージ書式不備の例外メッセージを応答メッセージに出力
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                    }
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestEncoder))
                {
                    // 処理中の応答メッセージを追加
                    responseMessageQueue.Add(Resource_fll.MessageResponseProcessing);

                    // パラメータ設定の応答メッセージを追加
                    responseMessageQueue.Add(Resource_fll.MessageResponseParameter);

                    // パラメータ設定ソフトウェアリセットの応答メッセージを追加
                    responseMessageQueue.Add(Resource_fll.MessageResponseData);

                    // メッセージ書式不備のチェック
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
                    {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                        // 運用に基づくメッセージ書式不備の例外メッセージを応答メッセージに出力
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                    }

                    // 遷移先メッセージ要求ごとにメッセージを判定
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestRegister))
                    {
                        // 項目指定数でメッセージを判定
                        if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false))
                        {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                            // 運用に基づくメッセージ書式不備の例外メッセージを応答メッセージに出力
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                        }

                        // パラメータ状態チェック要求
                        // 指定種別：「パラメータ設定」データ（エンコーダ）
                        ResultCheckCommand resultCheckCommand
                            = ProcessCheckParameterStatusSetEncoder(idSequence);
                        // The status is set only after the check succeeds, so a failed check
                        // leaves the sequence status unchanged.
                        CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                        // 未来図（パスタ）情報.<ステータス処理元>に「エンコーダデータ準備１（Encoder data prepare1）」をセットする
                        informationSequenceFunctionParameterControl.StatusProcessingSource
                            = StatusProcessingSource.PreparingEncoderData1;

                        // パラメータ設定データ（エンコーダ）登録
                        ProcessSetParameterDataEncoderRegister(idTargetSource, idFunctionSource, idSequence, messageRequest, informationSequenceFunctionParameterControl);
                    }
                    else
                    {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                        // 運用に基づくメッセージ書式不備の例外メッセージを応答メッセージに出力
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                    }
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestBrake))
                {
                    // 処理中の応答メッセージを追加
                    responseMessageQueue.Add(Resource_fll.MessageResponseProcessing);

                    // パラメータ設定の応答メッセージを追加
                    responseMessageQueue.Add(Resource_fll.MessageResponseParameter);

                    // パラメータ設定ソフトウェアリセットの応答メッセージを追加
                    responseMessageQueue.Add(Resource_fll.MessageResponseData);

                    // メッセージ書式不備のチェック
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
                    {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                        // 運用に基づくメッセージ書式不備の例外メッセージを応答メッセージに出力
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                    }

                    // The brake flag sits one position after the first option item: the number of
                    // names in IndexMessageCommon plus 1. For example, 4 names give index 5.
                    // bool.Parse accepts only "True" or "False", ignoring case and surrounding
                    // white space. A missing item or any other text is reported as a format error.
                    try
                    {
                        // ブレーキ取付け有無の項目位置を取得
                        int indexAttachmentBrake
                            = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)
                            + 1;

                        // ブレーキの取付けを取得
                        informationSequenceFunctionParameterControl.IsAttachmentBrake
                            = bool.Parse(messageRequest[indexAttachmentBrake]);
                    }
                    // 上記以外（特に実行時系）のインスタンスの場合
                    catch (Exception exception)
                    {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                        // 運用に基づくメッセージ書式不備の例外メッセージをスロー
                        IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                    }

                    // パラメータ状態チェック要求
                    // 指定種別：「パラメータ設定」データ（ブレーキ）
                    ResultCheckCommand resultCheckCommand
                        = ProcessCheckParameterStatusSetBrake(idSequence);
                    // The brake path always sets IsChangeBrake and the encoder-prepare status
                    // before deciding between encoder preparation and a software reset. Both
                    // follow-up steps can rely on those values.
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                    // 未来図（パスタ）情報.<ブレーキ変更可否>に「真（True）」を設定する
                    informationSequenceFunctionParameterControl.IsChangeBrake = true;

                    // 未来図（パスタ）情報.<ステータス処理元>に「エンコーダデータ準備１（Encoder data prepare1）」をセットする
                    informationSequenceFunctionParameterControl.StatusProcessingSource
                        = StatusProcessingSource.PreparingEncoderData1;

                    // パラメータ設定の書込みデータ（エンコーダ）の有無を判定
                    if (CheckWriteBrakeDataEncoder(idSequence))
                    {
                        // エンコーダデータ準備処理を実行
                        ProcessPrepareEncoderData(idTargetSource, idFunctionSource, idSequence);
                    }
                    else
                    {
                        // パラメータ設定ソフトウェアリセット処理を実行
                        ProcessPrepareSoftwareResetMachine(idTargetSource, idFunctionSource, idSequence, informationSequenceFunctionParameterControl);
                    }
                }
                else if (Resource_fll.MessageRequestFile == messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)])
                {
                    // 項目指定数でメッセージを判定
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
                    {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                        // 運用に基づくメッセージ書式不備の例外メッセージを応答メッセージに出力
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                    }

                    // 未来図（パスタ）情報.<ステータス処理元>に「パラメータ保存（Parameter store）」をセットする
                    informationSequenceFunctionParameterControl.StatusProcessingSource
                        = StatusProcessingSource.ParameterSave;

                    // メッセージ書式不備のチェック
                    // 統合開発環境で編集したパラメータファイルの設定を指定した場合
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestSystem)
                        || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestUser))
                    {
                        // 処理済の応答メッセージを追加
                        responseMessageQueue.Add(Resource_fll.MessageResponseSeted);

                        // パラメータ設定の応答メッセージを追加
                        responseMessageQueue.Add(Resource_fll.MessageResponseParameter);

                        // パラメータ設定ソフトウェアリセットの応答メッセージを追加
                        responseMessageQueue.Add(Resource_fll.MessageResponseData);

                        // 項目値を取得
                        // ファイルフルパスを取得
                        string pathFile
                            = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2];

                        // 項目値を判定
                        if (string.IsNullOrEmpty(pathFile))
                        {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                            // 運用に基づくメッセージ書式不備の例外メッセージを応答メッセージに出力
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                        }

                        // 判定用となる仮想スレーブマシンを取得
                        VirtualSlaveMachine virtualSlaveMachineTemporary
                            = GetTemporaryVirtualSlaveMachine();

                        // 拡張子を取得
                        string extentionPathFile
                            = GetExtensionPathFile(pathFile);

                        // 実行中のシステムに対応したファイル拡張子情報を取得
                        ExtensionParameterFile[] extensionParameterFiles
                            = GetFileExtension(virtualSlaveMachineTemporary.CodeSystem, virtualSlaveMachineTemporary.CodeUnit);

                        // 判定用フラグを初期化
                        bool isSupportedFile = false;

                        // 対応したファイル拡張子種別の有無を判定
                        for (int idxExtension = 0; idxExtension < extensionParameterFiles.Length; idxExtension++)
                        {
                            // The extension must match exactly; string == is ordinal and
                            // case-sensitive. The entry must also not carry the DisabledWrite
                            // restriction, so a known but write-disabled extension is treated as
                            // unsupported.
                            if (extensionParameterFiles[idxExtension].Extensions == extentionPathFile
                                && !CheckAcceptingTypeRestrictionExtension(extensionParameterFiles[idxExtension].TypeRestrictionExtension, TypeRestrictionExtension.DisabledWrite))
                            {
#pragma warning disable IDE0059 // 値の不必要な代入
                                isSupportedFile = true;
#pragma warning restore IDE0059 // 値の不必要な代入
                                // The first acceptable entry ends the search.
                                break;
                            }
                        }

                        // 対応したファイル拡張子の有無を判定
                        if (!isSupportedFile)
                        {
                            // The unsupported-file error carries the file path and the machine
                            // code of the temporary machine, so the message names both.
                            throw new MessageTriggerProcessingException(
                                (ushort)51277
                                , messageRequest[1]
                                , new string[] { pathFile, GetCodeMachine(virtualSlaveMachineTemporary) });
                        }

                        // パラメータ状態チェック要求
                        // 指定種別：統合開発環境で編集したパラメータファイルの設定
                        ResultCheckCommand resultCheckCommand
                            = ProcessCheckParameterStatusSetFile(idSequence, pathFile);
                        // The status check for the file runs only after the extension is accepted,
                        // so a rejected file never reaches it. User parameter lines, if present,
                        // start at the position after the file path: the common item count plus 3.
                        // For example, a common item count of 4 and a message length of 10 give 3
                        // lines copied from index 7.
                        CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                        // ファイルの設定確認時に採取したファイルデータの値を確認するユーザーパラメータ情報を初期化
                        string[] attributeTargetParameter = new string[] { };

                        // 項目指定数でメッセージを判定
                        if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false))
                        {
                            // 追加されたユーザーパラメータの項目数を算出
                            int idxStartEndPointImportance
                                = messageRequest.GetLength(0)
                                - (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2 + 1);

                            // ユーザーパラメータ情報のサイズを調整
                            attributeTargetParameter = new string[idxStartEndPointImportance];

                            // 実行要求メッセージ（編集したパラメータファイルの設定）のパラメータ情報をユーザーパラメータ情報のサイズ分だけ複写
                            Array.Copy(messageRequest, Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3, attributeTargetParameter, 0, idxStartEndPointImportance);
                        }

                        // パラメータ作成用情報（ファイルデータ-レジスタ情報）を初期化
                        Dictionary<ushort, ushort> parameterCreateResisters = new Dictionary<ushort, ushort>();
                        // parameterCreateResisters takes the index table and the category member
                        // IDs. parameterCreateRequisites takes file-derived and maintenance
                        // values. Both are passed to SetFileDataSystemParameter.
                        parameterCreateResisters.Clear();

                        // パラメータ作成用情報（ファイルデータ-拡張パラメータ）を初期化
                        Dictionary<ushort, ushort> parameterCreateRequisites = new Dictionary<ushort, ushort>();
                        // Keys are register addresses and values are 16-bit register contents.
                        // Duplicate addresses are not tolerated by the Add calls that fill this
                        // dictionary.
                        parameterCreateRequisites.Clear();

                        // 対象ファイルに関する上位の拡張パラメータを取得
                        ExtensionParameterFile informationExtensionParameterFile
                            = GetInformationExtensionParameterFile(extentionPathFile, virtualSlaveMachineTemporary.CodeSystem, virtualSlaveMachineTemporary.CodeUnit);

                        // 取得種別リストを初期化
                        List<IdCategoryModbus> categoryAdditionals = new List<IdCategoryModbus>();
                        // This list is only filled for common-header files, so later
                        // category-based merging is skipped for every other format.
                        categoryAdditionals.Clear();

                        // 共通ヘッダ形式の有無を判定
                        if (informationExtensionParameterFile.TypeFormatFile == TypeFormatFile.CommonHeader)
                        {
                            // 種別を追加
                            categoryAdditionals.AddRange(GetIdCategoryAddicationFileUsingCommonHeader(virtualSlaveMachineTemporary));

                            // ファンクション対応情報の集合に含まれたファイルデータの有無を判定
                            if (categoryAdditionals.Contains(IdCategoryModbus.FunctionSupport))
                            {
                                // ファンクション対応情報を取得
                                Dictionary<string, ValueRegister[]> informationExtensionParameters
                                    = GetInformationsRegister(virtualSlaveMachineTemporary, IdCategoryModbus.FunctionSupport, null, messageRequest[1]);

                                // 始点終点.対象種別番号/アドレス
                                foreach (string inlisionPointOfPoleUltimate in informationExtensionParameters.Keys)
                                {
                                    // 対象レジスタ集合情報
                                    foreach (ValueRegister informationExtensionParameter in informationExtensionParameters[inlisionPointOfPoleUltimate])
                                    {
                                        // 拡張パラメータを定義
                                        uint extention = 0;

                                        // Value項目を判定
                                        if (informationExtensionParameter.Value != null)
                                        {
                                            // 拡張パラメータをValue値で初期化
                                            extention = (uint)informationExtensionParameter.Value;
                                        }
                                        // 取得できなかった場合
                                        else
                                        {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                                            // 管理レジスタマップに基づき有効なファイルデータ取得不可能の例外メッセージをスロー
                                            throw new MessageTriggerProcessingException(
                                                (ushort)51458
                                                , messageRequest[1]
                                                , new string[] { pathFile, string.Join(Resource_fll.StringNewLine, attributeTargetParameter) });
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                                        }

                                        // 対象レジスタID―取得値に変換
                                        Dictionary<ushort, ushort> idResisterValues
                                            = ConvertSaveData(informationExtensionParameter, extention);

                                        // Dictionary.Add throws ArgumentException if
                                        // ConvertSaveData yields an address that is already
                                        // present. Each function-support register must therefore
                                        // map to addresses that no earlier register produced.
                                        foreach (ushort inInlisionPointOfPoleUltimate in idResisterValues.Keys)
                                        {
                                            // パラメータ作成用情報を追加
                                            parameterCreateRequisites.Add(inInlisionPointOfPoleUltimate, idResisterValues[inInlisionPointOfPoleUltimate]);
                                        }
                                    }
                                }

                                // ファンクション対応情報は処理対象から除外
                                categoryAdditionals.Remove(IdCategoryModbus.FunctionSupport);
                            }
                        }

                        // 対象種別モードに基づき取得したファイルデータあり値をレジスタ管理タスクに書き込むためのデータ作成
                        // ユーザーパラメータ情報からファイルデータ作成
                        Dictionary<IdCategoryModbus, Dictionary<string, uint?[]>> parameterRegistersUser
                            = new Dictionary<IdCategoryModbus, Dictionary<string, uint?[]>>();
                        // This dictionary is filled as a side effect by
                        // CreateFileDataParameterUser or CreateFileDataParameterSystem. It is read
                        // again only in the offline branch near the end.
                        parameterRegistersUser.Clear();

                        // ユーザーパラメータのパラメータファイルの有無を判定
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Resource_fll.MessageRequestUser))
                        {
                            // ユーザーパラメータのファイルデータ設定可否を要求
                            ResultCheckCommand resultCheckCommandUserParameter
                                = ProcessCheckParameterStatusDataUser(idSequence, true, attributeTargetParameter);
                            // 処理停止かチェック
                            if (resultCheckCommandUserParameter.Status == StatusResultCheck.False)
                            {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                                // 対象のユーザーパラメータにおいて、書込みデータなしの例外メッセージをスロー
                                throw new MessageTriggerProcessingException(
                                    (ushort)51458
                                    , messageRequest[1]
                                    , new string[] { pathFile, string.Join(Resource_fll.StringNewLine, attributeTargetParameter) });
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                            }

#pragma warning disable IDE0983 // null 非許容の struct 型に対し既定の値とのオブジェクトの等値比較を行っています
                            // パラメータ作成用情報（ファイルデータ-ユーザーパラメータ）を作成
                            Dictionary<ushort, ushort> parameterCreateResisterInUser
                                = CreateFileDataParameterUser(attributeTargetParameter, pathFile, idSequence
                                    , informationSequenceFunctionParameterControl, parameterRegistersUser, (ResultCheckCommandUserParameter)resultCheckCommandUserParameter);
#pragma warning restore IDE0983 // null 非許容の struct 型に対し既定の値とのオブジェクトの等値比較を行っています

                            // Addresses from the user-parameter file data are added to what the
                            // function-support step produced. An address already present from that
                            // step makes Add throw rather than overwrite.
                            foreach (ushort inInlisionPointOfPoleUltimate in parameterCreateResisterInUser.Keys)
                            {
                                // パラメータ作成用情報を追加
                                parameterCreateRequisites.Add(inInlisionPointOfPoleUltimate, parameterCreateResisterInUser[inInlisionPointOfPoleUltimate]);
                            }
                        }
                        // 実行要求メッセージ（編集したパラメータファイルの設定）がシステムパラメータのパラメータファイルの場合（残りの分岐判定）
                        else
                        {
                            // パラメータ作成用情報（ファイルデータ-システムパラメータ）を作成
                            Dictionary<ushort, ushort> parameterCreateResisterInSystem
                                = CreateFileDataParameterSystem(attributeTargetParameter, idTargetSource, idFunctionSource, messageRequest, parameterRegistersUser);

                            // This works the same way for system-parameter data. A duplicate
                            // address with the function-support data throws ArgumentException
                            // instead of replacing the value.
                            foreach (ushort inInlisionPointOfPoleUltimate in parameterCreateResisterInSystem.Keys)
                            {
                                // パラメータ作成用情報を追加
                                parameterCreateRequisites.Add(inInlisionPointOfPoleUltimate, parameterCreateResisterInSystem[inInlisionPointOfPoleUltimate]);
                            }
                        }

                        // 仮想スレーブマシンの登録レジスタ情報が初期化されている場合
                        if (virtualSlaveMachineTemporary.IndexTable != null)
                        {
                            // 値レジスタ集合情報取得用登録レジスタ情報を定義
                            ValueRegister[] indexTableVirtualSlaveMachine
                                = virtualSlaveMachineTemporary.IndexTable;

                            // The position in IndexTable is used as the register address, and its
                            // Value is cast to ushort. An entry whose Value is null therefore
                            // throws here, and a value above 65535 is truncated.
                            for (int idxTable = 0; idxTable < indexTableVirtualSlaveMachine.Length; idxTable++)
                            {
                                // 取得情報にレジスタ情報を追加
                                parameterCreateResisters.Add((ushort)idxTable, (ushort)virtualSlaveMachineTemporary.IndexTable[idxTable].Value!);
                            }

                            // 属性別にファイルデータを補正（差し替え）
                            for (int idxAttributesCategory = 0; idxAttributesCategory < virtualSlaveMachineTemporary.AttributesCategory.Length; idxAttributesCategory++)
                            {
                                // 種別登録レジスタアドレスが初期化されているか判定
                                if (virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].AddressStartIdMember != 0)
                                {
                                    // 種別項目数分の取得値のレジスタ情報を置き換え
                                    for (ushort idxIdMembers = 0; idxIdMembers < virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].IdMembers.Length; idxIdMembers++)
                                    {
                                        // Hiレベル値を補正
                                        if (!parameterCreateResisters.ContainsKey((ushort)(virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].AddressStartIdMember + idxIdMembers * 2)))
                                        {
                                            // 取得情報にレジスタ情報を追加
                                            parameterCreateResisters.Add(
                                                (ushort)(virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].AddressStartIdMember + idxIdMembers * 2),
                                                (ushort)virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].IdMembers[idxIdMembers]);
                                        }
                                        else
                                        {
                                            // Category member IDs are stored as Hi/Lo word pairs
                                            // starting at AddressStartIdMember. Member i goes to
                                            // address start + i * 2 and its Lo word to start + i *
                                            // 2 + 1. For example, start 256 and i = 3 give 262 and
                                            // 263. The machine's own ID always replaces any value
                                            // already present at the Hi address.
                                            parameterCreateResisters[(ushort)(virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].AddressStartIdMember + idxIdMembers * 2)]
                                                = (ushort)virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].IdMembers[idxIdMembers];
                                        }

                                        // Hiレベル値のアドレスが拡張パラメータ側に設定されているか判定
                                        if (parameterCreateRequisites.ContainsKey((ushort)(virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].AddressStartIdMember + idxIdMembers * 2)))
                                        {
                                            // 重複する値レジスタ情報を削除
                                            parameterCreateRequisites.Remove((ushort)(virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].AddressStartIdMember + idxIdMembers * 2));
                                        }

                                        // Loレベル値を補正
                                        if (!parameterCreateResisters.ContainsKey((ushort)(virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].AddressStartIdMember + idxIdMembers * 2 + 1)))
                                        {
                                            // 取得情報にレジスタ情報を追加
                                            parameterCreateResisters.Add(
                                                (ushort)(virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].AddressStartIdMember + idxIdMembers * 2 + 1),
                                                (ushort)0);
                                        }
                                        else
                                        {
                                            // The Lo word of each member ID is always forced to
                                            // zero, whatever the file held. The address is then
                                            // dropped from parameterCreateRequisites so the two
                                            // dictionaries never carry the same address with
                                            // different values.
                                            parameterCreateResisters[(ushort)(virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].AddressStartIdMember + idxIdMembers * 2 + 1)]
                                                = (ushort)0;
                                        }

                                        // Loレベル値のアドレスが拡張パラメータ側に設定されているか判定
                                        if (parameterCreateRequisites.ContainsKey((ushort)(virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].AddressStartIdMember + idxIdMembers * 2 + 1)))
                                        {
                                            // 重複する値レジスタ情報を削除
                                            parameterCreateRequisites.Remove((ushort)(virtualSlaveMachineTemporary.AttributesCategory[idxAttributesCategory].AddressStartIdMember + idxIdMembers * 2 + 1));
                                        }
                                    }
                                }
                            }

                            // 軸動作機器・統合Ctrl型式の場合
                            if (TypeSlaveMachine.AdaPositioner == virtualSlaveMachineTemporary.TypeSlaveMachine
                                || TypeSlaveMachine.IntegratorControllerFOC == virtualSlaveMachineTemporary.TypeSlaveMachine
                                || TypeSlaveMachine.IntegratorControllerSVON == virtualSlaveMachineTemporary.TypeSlaveMachine
                                || TypeSlaveMachine.IoLinkUnitType01 == virtualSlaveMachineTemporary.TypeSlaveMachine)
                            {
                                // 保守管理レジスタの書込み値を取得
                                if (informationMaintenanceRegister.Count != 0)
                                {
                                    // Maintenance register values override whatever the file gave
                                    // for the same address, and are added if the address is
                                    // absent. This only applies to the four unit types checked
                                    // above.
                                    foreach (ushort inInlisionPointOfPoleUltimate in informationMaintenanceRegister.Keys)
                                    {
                                        // 取得情報にレジスタ情報を追加
                                        if (parameterCreateRequisites.ContainsKey(inInlisionPointOfPoleUltimate))
                                        {
                                            parameterCreateRequisites[inInlisionPointOfPoleUltimate]
                                                = informationMaintenanceRegister[inInlisionPointOfPoleUltimate];
                                        }
                                        else
                                        {
                                            parameterCreateRequisites.Add(
                                                inInlisionPointOfPoleUltimate,
                                                informationMaintenanceRegister[inInlisionPointOfPoleUltimate]);
                                        }
                                    }
                                }

                                // 保守管理レジスタ（エンコーダ）の書込み値を取得
                                if (informationEncoderMaintenanceRegister.Count != 0)
                                {
                                    // Encoder maintenance values are applied after the machine
                                    // maintenance values, so on a shared address the encoder value
                                    // is the one kept.
                                    foreach (ushort inInlisionPointOfPoleUltimate in informationEncoderMaintenanceRegister.Keys)
                                    {
                                        // 取得情報にレジスタ情報を追加
                                        if (parameterCreateRequisites.ContainsKey(inInlisionPointOfPoleUltimate))
                                        {
                                            parameterCreateRequisites[inInlisionPointOfPoleUltimate]
                                                = informationEncoderMaintenanceRegister[inInlisionPointOfPoleUltimate];
                                        }
                                        else
                                        {
                                            parameterCreateRequisites.Add(
                                                inInlisionPointOfPoleUltimate,
                                                informationEncoderMaintenanceRegister[inInlisionPointOfPoleUltimate]);
                                        }
                                    }
                                }
                            }

                            {
                                // 共通ヘッダ形式のファイルで追加される種別のレジスタ情報
                                Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>>
                                    anotherParameterFilesRegistersUsingCommonHeader
                                        = new Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>>();
                                // This holds the registers of the categories that a common-header
                                // file adds beyond function support. It is keyed by category.
                                anotherParameterFilesRegistersUsingCommonHeader.Clear();

                                // 仮想スレーブマシンが定義されている場合
                                if (VirtualSlaveMachine != null)
                                {
                                    // 共通ヘッダ形式の場合
                                    if (informationExtensionParameterFile.TypeFormatFile == TypeFormatFile.CommonHeader)
                                    {
                                        // FunctionSupport has already been removed from
                                        // categoryAdditionals, so it is not fetched a second time.
                                        // A category listed twice would make the Add below throw.
                                        foreach (IdCategoryModbus inlisionAdditionals in categoryAdditionals)
                                        {
                                            // The collection is only filled for common-header
                                            // files. For other formats it stays empty and the
                                            // merge loop below does nothing.
                                            anotherParameterFilesRegistersUsingCommonHeader.Add(
                                                inlisionAdditionals,
                                                GetInformationsRegister(virtualSlaveMachineTemporary, inlisionAdditionals, null, messageRequest[1]));
                                        }
                                    }

                                    // 対象種別にファイルデータがあるか判定
                                    if (anotherParameterFilesRegistersUsingCommonHeader.Count != 0)
                                    {
                                        // 種別ごとに
                                        foreach (IdCategoryModbus inlisionAdditionals in anotherParameterFilesRegistersUsingCommonHeader.Keys)
                                        {
                                            // 始点終点.対象種別番号/アドレス
                                            foreach (string inlisionPointOfPoleUltimate in anotherParameterFilesRegistersUsingCommonHeader[inlisionAdditionals].Keys)
                                            {
                                                // 対象レジスタ集合情報
                                                foreach (ValueRegister informationFileData in anotherParameterFilesRegistersUsingCommonHeader[inlisionAdditionals][inlisionPointOfPoleUltimate])
                                                {
                                                    // 対象レジスタ値を定義
                                                    uint registerValue = 0;

                                                    // Value項目を判定
                                                    if (informationFileData.Value != null)
                                                    {
                                                        // 対象レジスタ値を作成
                                                        registerValue = (uint)informationFileData.Value;
                                                    }
                                                    // 取得できなかった場合
                                                    else
                                                    {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                                                        // 管理レジスタマップに基づき有効なファイルデータ取得不可能の例外メッセージをスロー
                                                        throw new MessageTriggerProcessingException(
                                                            (ushort)51458
                                                            , messageRequest[1]
                                                            , new string[] { pathFile, string.Join(Resource_fll.StringNewLine, attributeTargetParameter) });
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                                                    }

                                                    // レジスタ値作成
                                                    Dictionary<ushort, ushort> parameterCreateRegisters = ConvertSaveData(informationFileData, registerValue);

                                                    // Registers from the extra common-header categories
                                                    // are merged with Add. This runs after the
                                                    // category-ID and maintenance steps, so an address
                                                    // those steps left in parameterCreateRequisites
                                                    // causes an ArgumentException here rather than an
                                                    // override.
                                                    foreach (ushort inInlisionPointOfPoleUltimate in parameterCreateRegisters.Keys)
                                                    {
                                                        // パラメータ作成用情報を追加
                                                        parameterCreateRequisites.Add(inInlisionPointOfPoleUltimate, parameterCreateRegisters[inInlisionPointOfPoleUltimate]);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // 仮想スレーブマシンが定義されていない場合
                                else
                                {
                                    // 取得済のファイルデータからレジスタ情報を作成
                                    foreach (ushort inInlisionPointOfPoleUltimate in informationFileDataFileMode.Keys)
                                    {
                                        // With no connected machine, data cached from the local
                                        // backup only fills addresses that neither the index
                                        // table, the category IDs nor the file data have already
                                        // set. It never overrides them.
                                        if (!parameterCreateResisters.ContainsKey(inInlisionPointOfPoleUltimate)
                                            && !parameterCreateRequisites.ContainsKey(inInlisionPointOfPoleUltimate))
                                        {
                                            // This value comes from informationFileDataFileMode,
                                            // which the local branch of this method fills from the
                                            // backup message.
                                            parameterCreateRequisites.Add(inInlisionPointOfPoleUltimate, informationFileDataFileMode[inInlisionPointOfPoleUltimate]);
                                        }
                                    }
                                }
                            }
                        }

                        // パラメータファイルで値を持たない状態がないか確認
                        string[] attributeNotSetting
                            = CheckLackParameterFileData(parameterCreateRequisites);
                        // This check must run after every merge and removal above. It has to see
                        // the final set of addresses that will be written, or it would report gaps
                        // that later steps fill, or miss ones they open.
                        if (attributeNotSetting.Length != 0)
                        {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                            // 対象のユーザーパラメータに値が得られていない（統合開発環境側の値が足りないと判断される）ファイルデータ未設定の例外メッセージをスロー
                            throw new MessageTriggerProcessingException(
                                (ushort)51460
                                , messageRequest[1]
                                , attributeNotSetting);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                        }

                        // ファイルデータ配下のレジスタ値修正処理
                        SetFileDataSystemParameter(idSequence, pathFile, parameterCreateResisters, parameterCreateRequisites);

                        // オフラインシミュレーションの場合
                        if (VirtualSlaveMachine == null)
                        {
                            // パラメータファイル生成
                            foreach (IdCategoryModbus inlisionParameterRegistersFile in parameterRegistersUser.Keys)
                            {
                                // User-parameter registers are written into the temporary machine
                                // only in offline simulation. With a connected machine,
                                // parameterRegistersUser is built but not applied here.
                                foreach (string inlisionRegisterMainframe in parameterRegistersUser[inlisionParameterRegistersFile].Keys)
                                {
                                    // Null entries mean the file gave no value for that member.
                                    // They are skipped so the register keeps its current content.
                                    for (ushort inlisionIdMembers = 0; inlisionIdMembers < parameterRegistersUser[inlisionParameterRegistersFile][inlisionRegisterMainframe].Length; inlisionIdMembers++)
                                    {
                                        // 値が存在する場合
                                        if (parameterRegistersUser[inlisionParameterRegistersFile][inlisionRegisterMainframe][inlisionIdMembers] != null)
                                        {
                                            // 保有するエリアへ値を登録
                                            virtualSlaveMachineTemporary.SetRegister(
                                                (uint)inlisionParameterRegistersFile,
                                                inlisionRegisterMainframe,
                                                inlisionIdMembers,
                                                parameterRegistersUser[inlisionParameterRegistersFile][inlisionRegisterMainframe][inlisionIdMembers]!.Value);
                                        }
                                    }
                                }
                            }
                        }

                        // 未来図（パスタ）情報.<ステータス処理元>のクリア
                        informationSequenceFunctionParameterControl.StatusProcessingSource
                            = StatusProcessingSource.None;
                    }
                    else
                    {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                        // 運用に基づくメッセージ書式不備の例外メッセージを応答メッセージに出力
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                    }
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestLocal))
                {
                    // 項目指定数で判定
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
                    {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                        // 運用に基づくメッセージ書式不備の例外メッセージを応答メッセージに出力
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                    }

                    // 処理済の応答メッセージを追加
                    responseMessageQueue.Add(Resource_fll.MessageResponseSeted);

                    // パラメータ設定の応答メッセージを追加
                    responseMessageQueue.Add(Resource_fll.MessageResponseParameter);

                    // パラメータ設定ソフトウェアリセットの応答メッセージを追加
                    responseMessageQueue.Add(Resource_fll.MessageResponseData);

                    // パラメータ状態チェック要求
                    // 指定種別：「パラメータ設定」データ（ローカル）
                    ResultCheckCommand resultCheckCommand
                        = ProcessCheckParameterStatusSetLocal(idSequence, Resource_fll.MessageRequestData);

                    CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                    // Any failure from here on clears the file-mode state through the catch below,
                    // so a partly built offline machine is not left behind.
                    try
                    {
                        // 項目値を取得
                        // スレーブマシン情報を取得
                        string[] informationSlaveMachine
                            = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1].Split(Resource_fll.StringComma.ToCharArray()[0]);

                        // スレーブマシン情報の取得数を判定
                        if (informationSlaveMachine.Length != Enum.GetNames(typeof(FunctionPositionControl.IndexInformationSlaveMachine)).GetLength(0)
                            || !Regex.IsMatch(informationSlaveMachine[0], Resource_fll.RegexPatternStringHexadecimalLength02)
                            || !Regex.IsMatch(informationSlaveMachine[1], Resource_fll.RegexPatternStringHexadecimalLength02)
                            || !Regex.IsMatch(informationSlaveMachine[2], Resource_fll.RegexPatternStringHexadecimalLength04)
                            || !Regex.IsMatch(informationSlaveMachine[3], Resource_fll.RegexPatternStringHexadecimalLength02))
                        {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                            // 運用に基づくメッセージ書式不備の例外メッセージを応答メッセージに出力
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                        }

                        // 項目値を変換
                        byte codeSystemSlaveMachine
                            = byte.Parse(informationSlaveMachine[0], System.Globalization.NumberStyles.HexNumber);

                        // The regex checks above fix the lengths at 2, 2, 4 and 2 hex digits, so
                        // each value fits its target type. For example, "0A" gives 10 and "1F03"
                        // gives 7939.
                        byte codeUnitSlaveMachine
                            = byte.Parse(informationSlaveMachine[1], System.Globalization.NumberStyles.HexNumber);

                        // The four-digit hex field is the only one parsed as ushort. Its maximum,
                        // FFFF, is 65535.
                        ushort versionSlaveMachine
                            = ushort.Parse(informationSlaveMachine[2], System.Globalization.NumberStyles.HexNumber);

                        // The unit type is read as one byte and passed first to
                        // GenerateVirtualSlaveMachineOffline.
                        byte typeSlaveMachine
                            = byte.Parse(informationSlaveMachine[3], System.Globalization.NumberStyles.HexNumber);

                        // パラメータバックアップからファイルデータの登録用の一時ワーク作成
                        Dictionary<ushort, ushort> parameterBackups = new Dictionary<ushort, ushort>();
                        // This is filled from every item after the slave-machine information,
                        // which starts at the common item count plus 2.
                        parameterBackups.Clear();

                        // 項目を順次参照するカウンタを初期化
                        int idxReadMessageRequest
                            = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)
                            + 2;

                        // 全項目の判定が終了するまでループ
                        while (idxReadMessageRequest < messageRequest.GetLength(0))
                        {
                            // 設定値情報を取得
                            foreach (ushort[] informationDataFile in GetInformationDataFile(messageRequest[idxReadMessageRequest]))
                            {
                                // パラメータバックアップからファイルデータの登録用の一時ワークにレジスタ情報を追加
                                // レジスタ値の状態で判定
                                if (parameterBackups.ContainsKey(informationDataFile[0]))
                                {
                                    // When the same address appears more than once in the backup
                                    // items, the later item wins.
                                    parameterBackups[informationDataFile[0]]
                                        = informationDataFile[1];
                                }
                                else
                                {
                                    // New addresses are added in the order they are met.
                                    parameterBackups.Add(
                                    informationDataFile[0],
                                    informationDataFile[1]);
                                }
                            }

                            // 次の項目値の取得位置へ移動
                            idxReadMessageRequest++;
                        }

                        // A separate copy is stored, so the file-mode cache and the dictionary
                        // handed to the offline machine builder do not share one instance.
                        informationFileDataFileMode
                            = new Dictionary<ushort, ushort>(parameterBackups);

                        // 実行要求メッセージから取得したパラメータバックアップの値レジスタ集合情報より仮想スレーブマシンを作成する
                        virtualSlaveMachineFileMode
                            = GenerateVirtualSlaveMachineOffline(
                                typeSlaveMachine,
                                parameterBackups,
                                codeSystemSlaveMachine,
                                codeUnitSlaveMachine,
                                versionSlaveMachine);

                        // レジスタ値を表示用書式に調整
                        AdjustValueRegisterVirtualSlaveMachineFileMode(virtualSlaveMachineFileMode);

                        // レジスタ値チェック結果リストを作成
                        List<string> informationRegistersStatusChecks = new List<string>();
                        informationRegistersStatusChecks.Clear();

                        // ファイルデータ状態を取得
                        CheckStatusGettingDataParameter(informationRegistersStatusChecks);

                        // スレーブマシン情報を16進数文字列に変換
                        codeSystem
                            = virtualSlaveMachineFileMode.CodeSystem.ToString(Resource_fll.HexadecimalFormatString001);
                        // The code system, unit and version strings are taken back from the
                        // generated machine rather than from the request text, so they reflect
                        // what the machine builder accepted.
                        codeUnit
                            = virtualSlaveMachineFileMode.CodeUnit.ToString(Resource_fll.HexadecimalFormatString001);
                        // The version uses its own format string, separate from the one for the
                        // two byte-sized codes.
                        version
                            = virtualSlaveMachineFileMode.Version.ToString(Resource_fll.HexadecimalFormatString003);

                        // 作業対象ファンクションパラメータ情報を更新
                        UpdateFunctionTuningFunctionParameter(idSequence);

                        // バックアップ取得済みの状態にする
                        isGettingInformationBackup = true;
                    }
                    // 上記以外（特に実行時系）のインスタンスの場合
                    catch (Exception exception)
                    {
                        // ファイルモードから作り上げる仮想スレーブマシンをクリア
                        ClearInformationFileFunctionParameter();

                        // 想定する例外がファンクションプロファイル例外にキャストできるか判定
                        if (exception is MessageTriggerProcessingException exceptionMassageTriggerProcessing)
                        {
                            // MessageTriggerProcessingException is passed on as is, and any other
                            // exception is rethrown. Callers therefore see the error only after
                            // the file-mode state has been cleared.
                            throw exceptionMassageTriggerProcessing;
                        }

                        // 上記以外の例外をスロー
                        throw;
                    }
                }
                // メッセージ書式不備の場合
                else
                {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                    // 運用に基づくメッセージ書式不備の例外メッセージを応答メッセージに出力
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                }

                // パラメータ設定状態の判定
                if (informationSequenceFunctionParameterControl.StatusProcessingSource == StatusProcessingSource.None)
                {
                    // 「未来図（パスタ）情報」の除去
                    RemoveInformationSequence(idSequence);
                }
            }
            else
            {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                // 運用に基づくプログラム条件違背の例外メッセージをスロー
                throw new MessageTriggerProcessingException(
                    (ushort)52480
                    , messageRequest[1]
                    , new string[] { idSequence });
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
            }

            // The machine, encoder and brake paths always queue three responses before any checks,
            // so a later exception discards them along with the return value. The file and local
            // paths queue theirs only after format checks.
            return responseMessageQueue.ToArray();
        }

        /// <summary>
        ///  書込み禁止のユーザーパラメータをパラメータ情報から削除します。
        /// </summary>
        /// <param name="idSequence">
        ///  シーケンスを一意となるよう識別するID
        /// </param>
        /// <param name="isDependencyConsideration">
        ///  依存関係を考慮するか
        /// </param>
        /// <param name="parametersUser">
        ///  統合開発環境で編集したパラメータファイルのパラメータ情報（ユーザパラメータ）
        /// </param>
        /// <returns>
        ///  書込み禁止のユーザーパラメータを削除したパラメータ情報
        /// </returns>
        /// <seealso cref="GetInformationSequence{T}(string)"/>
        /// <seealso cref="GetTemporaryVirtualSlaveMachine"/>
        /// <seealso cref="GetParameterRegisters"/>
        /// <seealso cref="GetInformationsAttributeValidParameterUser"/>
        private string[] DeleteWriteProhibitedParameterUser(string idSequence, bool isDependencyConsideration, string[] parametersUser)
        {
            // 書込み禁止のユーザーパラメータを除外するワークリストを作成
            List<string> parameterUser
                = parametersUser.ToList();

            // 判定用の仮想スレーブマシンを取得
            VirtualSlaveMachine virtualslaveMachineTemporary
                = GetTemporaryVirtualSlaveMachine();

            // ユーザーパラメータの属性考慮依存向け
            // 位置*アドレス判定用の辞書
            Dictionary<ushort, string> parameterUserAttibuteConsiders = new Dictionary<ushort, string>();
            // Keys are the parsed leading numbers of the lines. A repeated number makes Add throw
            // ArgumentException rather than the format error used for other bad lines.
            parameterUserAttibuteConsiders.Clear();

            // 統合開発環境で編集したパラメータファイルのパラメータ情報（ユーザパラメータ）
            foreach (string parameterFileLine in parametersUser)
            {
                // ユーザーパラメータの書式
                string[] informationLines = parameterFileLine.Split(Resource_fll.StringComma.ToCharArray()[0]);
                // The first loop checks every line's item count and number format before any
                // attribute lookup. A malformed file is rejected before anything is removed.
                ushort pointOfPole = 0;

                // 項目数を判定
                if (informationLines.Length != Enum.GetNames(typeof(InformationUserParameter)).GetLength(0))
                {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                    // 「統合開発環境で編集したパラメータファイルのパラメータ情報（ユーザパラメータ）」の書式不備に基づく例外メッセージをスロー
                    throw new MessageTriggerProcessingException(
                        (ushort)51299
                        , Resource_fll.MessageRequestParameter
                        , new string[] { parameterFileLine, TypeFormatImpropriety.MistakingCountItem.ToString() });
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                }

                // 数値変換可否を判定
                if (ushort.TryParse(informationLines[0], out pointOfPole))
                {
                    // 属性名 - *アドレスを追加
                    parameterUserAttibuteConsiders.Add(pointOfPole, informationLines[1]);
                }
                // 変換できなかった場合
                else
                {
#pragma warning disable CA2201 // 例外の種類はユーザーに表示してはなりません
                    // 「統合開発環境で編集したパラメータファイルのパラメータ情報（ユーザパラメータ）」の書式不備に基づく例外メッセージをスロー
                    throw new MessageTriggerProcessingException(
                        (ushort)51299
                        , Resource_fll.MessageRequestParameter
                        , new string[] { parameterFileLine, TypeFormatImpropriety.FailureConvertNumeric.ToString() });
#pragma warning restore CA2201 // 例外の種類はユーザーに表示してはなりません
                }
            }

            // 依存関係考慮情報を初期化
            Dictionary<uint, Dictionary<string, uint?[]>>? informationDependencyConsiderations = null;

            // 未来図（パスタ）情報が取得できた場合
            FunctionParameterControl.InformationSequenceParameterControl? informationSequenceParameterControl
                = GetInformationSequence<InformationSequenceParameterControl>(idSequence);
            // A missing sequence is allowed here. The dependency information is then null when
            // passed to the attribute lookup.
            if (informationSequenceParameterControl != null)
            {
                // Only the system-parameter information held in the sequence is used as dependency
                // input.
                informationDependencyConsiderations
                    = informationSequenceParameterControl.InformationParameterSystemOther;
            }

            // パラメータのレジスタ集合情報の取得
            Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> parameterRegisters
                = GetParameterRegisters();

            // 属性考慮情報集合を作成
            Dictionary<ushort, InformationAttributeValidPrameterUser> informationAttibutes
                = GetInformationsAttributeValidParameterUser(
                    idSequence
                    , virtualslaveMachineTemporary
                    , parameterUserAttibuteConsiders.Keys.ToList()
                    , informationDependencyConsiderations
                    , isDependencyConsideration ? parameterUserAttibuteConsiders : null
                    , parameterRegisters);

            // 属性考慮情報集合.有効性Valueを判定
            foreach (KeyValuePair<ushort, InformationAttributeValidPrameterUser> informationAttibute in informationAttibutes)
            {
                // 属性値を判定
                if (!informationAttibute.Value.CanWrite)
                {
                    // This search runs through the work list linearly for each non-writable
                    // attribute.
                    foreach (string eachParameterUser in parameterUser)
                    {
                        // 解析中のパラメータ情報からアドレスを抽出
                        string[] informationLines = eachParameterUser.Split(Resource_fll.StringComma.ToCharArray()[0]);

                        // This Parse cannot fail. Every line in parameterUser came from
                        // parametersUser, and each of those lines already passed ushort.TryParse
                        // in the first loop. The work list only ever loses elements.
                        ushort pointOfPole = ushort.Parse(informationLines[0]);

                        // 属性情報のアドレスと一致するか判定
                        if (informationAttibute.Key == pointOfPole)
                        {
                            // ユーザーパラメータリストから該当する属性情報を削除
                            parameterUser.Remove(eachParameterUser);

                            // The list is being enumerated by the enclosing foreach and has just
                            // been changed by Remove, so this break must stay. Moving to the next
                            // element of a modified List throws InvalidOperationException. Because
                            // of the break, only the first line with this address is removed for
                            // each non-writable attribute.
                            break;
                        }
                    }
                }
            }

            // A new array is returned in the original line order, minus removed lines. The
            // caller's parametersUser array is not changed.
            return parameterUser.ToArray();
        }
    }
}
