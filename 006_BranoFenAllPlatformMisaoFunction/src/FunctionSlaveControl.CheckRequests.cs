using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// スレーブマシン制御機能クラス
    /// </summary>
    public partial class FunctionSlaveControl : FunctionProfileSlaveMachine
    {
        #region メッセージ解析実行処理:モード駆動状態取得

        /// <summary>
        /// モード駆動状態取得メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteGetModeDriveData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Reports whether the unit supports pulse drive, as lowercase "true" or "false".
            bool hasModeDrive = false;
            var listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            // モード駆動対応の取得
            try
            {
                var resultCheckCommand = ProcessCheckModeDriveStatusGet(idSequence);
                // The third argument makes a failed check stop the request before support is
                // queried.
                CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                hasModeDrive = GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.PulseDrive);
                listMessageResponse.Add(Resource_fll.MessageResponseGot);
                listMessageResponse.Add(Resource_fll.MessageResponseModeDrive);
                listMessageResponse.Add(Resource_fll.MessageResponseData);
                // bool.ToString gives "True" or "False", so ToLower yields "true" or "false".
                listMessageResponse.Add(hasModeDrive.ToString().ToLower());
            }
            finally
            {
                // The sequence is removed whether the query succeeds or throws.
                RemoveInformationSequence(idSequence);
            }

            return listMessageResponse.ToArray();
        }

        #endregion

        #region メッセージ解析実行処理:スレーブマシン機能状態確認

        /// <summary>
        /// スレーブマシン機能状態確認メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteCheckSlaveMachineStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // A second option is not accepted for this command and is reported as malformed.
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            var option = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            // With no option, a single check covers get, check and set together.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 取得/確認/設定処理
                resultCheckCommand = ProcessCheckSlaveMachineStatus(idSequence);
            }
            else
            {
                // The option is the first field after the common header. The header's field count
                // equals the number of IndexMessageCommon names, so adding a name to that enum
                // moves every option index by one.
                option = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestGet))
                {
                    // 取得処理
                    resultCheckCommand = ProcessCheckSlaveMachineStatusGet(idSequence);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestCheck))
                {
                    // 確認処理
                    resultCheckCommand = ProcessCheckSlaveMachineStatusCheck(idSequence);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestSet))
                {
                    // 設定処理
                    resultCheckCommand = ProcessCheckSlaveMachineStatusSet(idSequence);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            // The sequence is removed before the response is built, so the response step cannot
            // look it up. This call is not in a finally block, so it only runs if the chosen check
            // returns.
            RemoveInformationSequence(idSequence);

            // The option text is echoed back in the response. It stays empty when the request had
            // no option.
            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], option, idTargetSource, idFunctionSource, messageRequest);
        }

        #endregion

        #region メッセージ解析実行処理:スレーブマシンデータ確認

        /// <summary>
        /// スレーブマシンデータ確認メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteCheckSlaveMachineData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            var listMessageResponse = new List<string>();
            listMessageResponse.Clear();
            try
            {
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // The first field after the common header is passed on as the data to check.
                var result = ProcessCheckSlaveMachineData(idSequence, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                // Any status other than False is answered with its lowercase enum name. False
                // becomes an exception that carries the application error code, the history and
                // the details from the result.
                if (result.Status != StatusResultCheck.False)
                {
                    listMessageResponse.AddRange(new string[] { Resource_fll.MessageResponseChecked, Resource_fll.MessageResponseSlaveMachine, Resource_fll.MessageResponseData, result.Status.ToString().ToLower() });
                }
                else
                {
                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)result.CodeErrorApplication, result.HistoryTargetProcess, result.Details);
                }
            }
            finally
            {
                // This runs in finally, so the sequence is removed even when the result is turned
                // into an exception.
                RemoveInformationSequence(idSequence);
            }

            return listMessageResponse.ToArray();
        }

        #endregion

        #region メッセージ解析実行処理:時刻状態確認

        /// <summary>
        /// 時刻状態確認メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteCheckTimeStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            var option = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 取得/確認/設定処理
                resultCheckCommand = ProcessCheckTimeStatus(idSequence);
            }
            else
            {
                // The option is taken from the first field after the common header, and it is
                // echoed back in the response.
                option = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestStart))
                {
                    // 開始処理
                    resultCheckCommand = ProcessCheckTimeStatusStart(idSequence, string.Empty);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestGet))
                {
                    // 取得処理
                    resultCheckCommand = ProcessCheckTimeStatusGet(idSequence);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestCheck))
                {
                    // 確認処理
                    resultCheckCommand = ProcessCheckTimeStatusCheck(idSequence);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestSet))
                {
                    // 設定処理
                    resultCheckCommand = ProcessCheckTimeStatusSet(GetInformationSequence<InformationSequenceSlaveControl>(idSequence), idSequence, string.Empty);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestSynchronize))
                {
                    // 同期処理
                    resultCheckCommand = ProcessCheckTimeStatusSynchronize(idSequence);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], option, idTargetSource, idFunctionSource, messageRequest);
        }

        #endregion

        #region メッセージ解析実行処理:時刻データ確認

        /// <summary>
        /// 時刻データ確認メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteCheckTimeData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            var listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            // The three header fields are added before validation, so the response always starts
            // with them.
            listMessageResponse.Add(Resource_fll.MessageResponseChecked);
            listMessageResponse.Add(Resource_fll.MessageResponseTime);
            listMessageResponse.Add(Resource_fll.MessageResponseData);

            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            var dateTime = DateTime.MinValue;
            try
            {
                // Any failure here, whether in parsing or in the check, is answered as "false" and
                // not as an error.
                dateTime = DateTime.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                var result = ProcessCheckTimeData(dateTime, idSequence);
                // Only StatusResultCheck.True counts as "true". Every other status gives "false".
                listMessageResponse.Add((result.Status == StatusResultCheck.True).ToString().ToLower());
            }
            catch
            {
                listMessageResponse.Add(false.ToString().ToLower());
            }

            // This is outside the try, so it runs after both the success path and the catch path.
            RemoveInformationSequence(idSequence);

            return listMessageResponse.ToArray();
        }

        #endregion

        #region メッセージ解析実行処理:軸番号状態確認

        /// <summary>
        /// 軸番号状態確認メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteCheckAxisNumberStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            var option = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 取得/設定処理
                resultCheckCommand = ProcessCheckAxisNumberStatus(idSequence);
            }
            else
            {
                // The option is echoed back. Only get and set are accepted here.
                option = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestGet))
                {
                    // 取得処理
                    resultCheckCommand = ProcessCheckAxisNumberStatusGet(idSequence);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestSet))
                {
                    // 設定処理
                    resultCheckCommand = ProcessCheckAxisNumberStatusSet(idSequence);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], option, idTargetSource, idFunctionSource, messageRequest);
        }

        #endregion

        #region メッセージ解析実行処理:スレーブ名称状態確認

        /// <summary>
        /// スレーブ名称状態確認メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteCheckNameStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            var option = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 取得/確認/設定処理
                resultCheckCommand = ProcessCheckNameStatus(idSequence);
            }
            else
            {
                // The option is echoed back. Get, check and set are accepted.
                option = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestGet))
                {
                    // 取得処理
                    resultCheckCommand = ProcessCheckNameStatusGet(idSequence);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestCheck))
                {
                    // 確認処理
                    resultCheckCommand = ProcessCheckNameStatusCheck(idSequence);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestSet))
                {
                    // 設定処理
                    resultCheckCommand = ProcessCheckNameStatusSet(idSequence);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], option, idTargetSource, idFunctionSource, messageRequest);
        }

        #endregion

        #region メッセージ解析実行処理:スレーブ名称データ確認

        /// <summary>
        /// スレーブ名称データ確認メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteCheckNameData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            var listMessageResponse = new List<string>();
            listMessageResponse.Clear();
            try
            {
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // The response carries the result's integer value, not its name.
                var configuration = ProcessCheckNameData(idSequence, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                listMessageResponse.AddRange(new string[] { Resource_fll.MessageResponseChecked, Resource_fll.MessageResponseName, Resource_fll.MessageResponseData, ((int)configuration).ToString() });
            }
            finally
            {
                // The sequence is removed even if the name check throws.
                RemoveInformationSequence(idSequence);
            }

            return listMessageResponse.ToArray();
        }

        #endregion

        #region メッセージ解析実行処理:ドライバ状態状態確認

        /// <summary>
        /// ドライバ状態状態確認メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteCheckDriverStatusStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            var option = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 取得/開始処理
                resultCheckCommand = ProcessCheckDriverStatusStatus(idSequence);
            }
            else
            {
                // The option is echoed back. Only start and get are accepted. Start is called with
                // an empty string.
                option = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestStart))
                {
                    // 開始処理
                    resultCheckCommand = ProcessCheckDriverStatusStatusStart(idSequence, string.Empty);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestGet))
                {
                    // 取得処理
                    resultCheckCommand = ProcessCheckDriverStatusStatusGet(idSequence);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], option, idTargetSource, idFunctionSource, messageRequest);
        }

        #endregion

        #region メッセージ解析実行処理:電源状態状態確認

        /// <summary>
        /// 電源状態状態確認メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteCheckPowerSupplyStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            var option = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 取得/開始処理
                resultCheckCommand = ProcessCheckPowerSupplyStatus(idSequence);
            }
            else
            {
                // The option is echoed back. Only start and get are accepted. Start is called with
                // an empty string.
                option = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestStart))
                {
                    // 開始処理
                    resultCheckCommand = ProcessCheckPowerSupplyStatusStart(idSequence, string.Empty);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestGet))
                {
                    // 取得処理
                    resultCheckCommand = ProcessCheckPowerSupplyStatusGet(idSequence);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], option, idTargetSource, idFunctionSource, messageRequest);
        }

        #endregion

        #region メッセージ解析実行処理:ペアリング状態状態確認

        /// <summary>
        /// ペアリング状態状態確認メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteCheckPairingStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            var option = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 取得/クリア処理
                resultCheckCommand = ProcessCheckPairingStatus(idSequence);
            }
            else
            {
                // The option is echoed back. Clear is the only option accepted.
                option = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestClear))
                {
                    // クリア処理
                    resultCheckCommand = ProcessCheckPairingStatusClear(idSequence);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], option, idTargetSource, idFunctionSource, messageRequest);
        }

        #endregion

        #region メッセージ解析実行処理:モード駆動状態状態確認

        /// <summary>
        /// モード駆動状態状態確認メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteCheckModeDriveStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {

            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            var option = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            // This length check passes true, while the other status commands pass false at this
            // step.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                // 取得/設定処理
                resultCheckCommand = ProcessCheckModeDriveStatus(idSequence);
            }
            else
            {
                // The option is echoed back. Only set and get are accepted.
                option = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestSet))
                {
                    // 設定処理
                    resultCheckCommand = ProcessCheckModeDriveStatusSet(idSequence);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestGet))
                {
                    // 取得処理
                    resultCheckCommand = ProcessCheckModeDriveStatusGet(idSequence);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], option, idTargetSource, idFunctionSource, messageRequest);
        }

        #endregion

        #region メッセージ解析実行処理:オプションユニット状態確認

        /// <summary>
        /// オプションユニット状態確認メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteCheckOptionUnitStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // Up to two options are allowed: a kind and a value. A third option is rejected.
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // The kind is at the first option index and its value is at the next one.
            var kind = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
            var option = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];

            FunctionProfile.ResultCheckCommand resultCheckCommand = null;
            // "Communicate" is the only kind handled. Every other kind is reported as malformed.
            if (kind == Resource_fll.MessageRequestCommunicate)
            {
                byte sid = 0;
                try
                {
                    // The value must parse as a byte, 0 to 255. For example "12" gives 12, while
                    // "300" or "-1" fail and are reported with the exception attached.
                    sid = byte.Parse(option);
                }
                catch (Exception exception)
                {
                    IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // If the error report returns without throwing, sid keeps 0.
                resultCheckCommand = ProcessCheckOptionUnitStatusCommunicate(idSequence, sid);
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            RemoveInformationSequence(idSequence);

            // The kind, not the numeric value, is echoed as the response option.
            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], kind, idTargetSource, idFunctionSource, messageRequest);
        }

        #endregion

        #region メッセージ解析実行処理:スレーブマシンデータ設定

        /// <summary>
        /// スレーブマシンデータ設定メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteSetSlaveMachineData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            var listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            // The sequence must already exist for this request. A missing sequence is answered
            // with MisunderstoodContext, and the request's own sequence id goes into the details.
            var informationSequenceProcessing = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            if (informationSequenceProcessing != null)
            {
                try
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // The set permission is checked before the data itself. A refusal reported by
                    // CheckResultCheckCommand therefore stops processing before any parameter
                    // write is built.
                    var resultCheckCommandSelf = ProcessCheckSlaveMachineStatusSet(idSequence);
                    CheckResultCheckCommand(resultCheckCommandSelf, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    var name = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                    var resultCheckCommand = ProcessCheckSlaveMachineData(idSequence, name);
                    CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    var stringBuilder = new StringBuilder();
                    var listCode = new List<string>();

                    // The name is turned into bytes with the encoding named in resources, then
                    // each byte is written as hex text. Both the encoding and the digit format
                    // come from resources, so the hex length per character depends on them.
                    var bytes = Encoding.GetEncoding(Resource_fll.StringSJIS).GetBytes(name);
                    foreach (var code in bytes)
                    {
                        stringBuilder.Append(code.ToString(Resource_fll.HexadecimalFormatString001));
                    }
                    var hex = stringBuilder.ToString();

                    // 32byte符号列から文字列アスキーコード列に変換
                    hex = hex.PadRight(32, '0');
                    listCode.Clear();
                    // For example, 32 hex characters split into the chunks 0-7, 8-15, 16-23 and
                    // 24-31, one chunk per symbol in order.
                    for (var i = 0; i < hex.Length; i += 8)
                    {
                        listCode.Add(hex.Substring(i, 8));
                    }

                    // パラメータ書込み
                    var index = (uint)6;
                    var symols = new string[] { Resource_fll.SymbolAcs1, Resource_fll.SymbolAcs2, Resource_fll.SymbolAcs3, Resource_fll.SymbolAcs4 };

                    var messageRequestLast = new List<string>();
                    messageRequestLast.Clear();
                    messageRequestLast.Add(Resource_fll.MessageRequestSet);
                    messageRequestLast.Add(Resource_fll.MessageRequestParameter);
                    messageRequestLast.Add(Resource_fll.MessageRequestData);
                    messageRequestLast.Add(Resource_fll.MessageRequestMachine);
                    messageRequestLast.Add(Resource_fll.MessageRequestSystem);
                    messageRequestLast.Add(Resource_fll.MessageRequestOwn);

                    // Symbols and chunks are paired by position, so the order of the symols array
                    // must match the order of the chunks.
                    for (var i = 0; i < symols.GetLength(0); i++)
                    {
                        // Each entry is built as index, 0, symbol and code chunk, joined with the
                        // resource comma.
                        messageRequestLast.Add(string.Concat(index.ToString(Resource_fll.HexadecimalFormatString004), Resource_fll.StringComma, 0.ToString(), Resource_fll.StringComma, symols[i], Resource_fll.StringComma, listCode[i]));
                    }

                    var messageExchangeEventArgsLast = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence, messageRequestLast.ToArray());
                    // The request's own sequence id is stored before sending, so the later
                    // parameter reply can be matched to this request.
                    informationSequenceProcessing.CommandRequestSource = messageRequest[(int)IndexMessageCommon.IdTargetProcess];

                    FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), new List<InformationMessageTriggerProcessing>());
                    // This registers ExecuteSetedParameterData to handle the parameter layer's
                    // reply. It is added to the sequence before the message is sent, so a fast
                    // reply still finds its handler.
                    AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Resource_fll.MessageRequestSeted, Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestData, null, ExecuteSetedParameterData);
                    informationSequenceProcessing.AddInformationMessageCommunication(informationMessageCommunication);

                    // The status is set before the exchange. While it is not None, the finally
                    // block keeps the sequence for the pending reply.
                    informationSequenceProcessing.StatusProcessingSource = StatusProcessingSource.RequestTransferParameter;
                    ExchangeMessageHasResponseCheck(this, messageExchangeEventArgsLast, Resource_fll.MessageResponseProcessing);
                    // The immediate answer only reports "processing". The final result comes
                    // through the registered reply handler.
                    listMessageResponse.Add(Resource_fll.MessageResponseProcessing);
                    listMessageResponse.Add(Resource_fll.MessageResponseSlaveMachine);
                    listMessageResponse.Add(Resource_fll.MessageResponseData);
                }
                finally
                {
                    // The sequence is removed only while its status is still None. Once a
                    // parameter transfer has been started, the sequence must outlive this call.
                    if (informationSequenceProcessing.StatusProcessingSource == StatusProcessingSource.None)
                    {
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)Status.MisunderstoodContext, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { idSequence });
            }
            return listMessageResponse.ToArray();
        }

        #endregion

        #region メッセージ解析実行処理:時刻データ設定

        /// <summary>
        /// 時刻データ設定メッセージ解析実行処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">送信元対象識別子</param>
        /// <param name="idFunctionSource">送信元機能識別子</param>
        /// <param name="idSequence">識別シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ配列</param>
        /// <returns>応答メッセージ配列</returns>
        private string[] ExecuteSetTimeData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            var listMessageResponse = new List<string>();
            listMessageResponse.Clear();

            // The sequence must already exist. A missing sequence is answered with
            // MisunderstoodContext.
            var informationSequenceProcessing = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
            if (informationSequenceProcessing != null)
            {
                try
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    var resultCheckCommandSelf = ProcessCheckTimeStatusSet(informationSequenceProcessing, idSequence, messageRequest[2]);
                    CheckResultCheckCommand(resultCheckCommandSelf, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                    var dateTime = DateTime.MinValue;
                    try
                    {
                        // DateTime.Parse uses the current culture, so accepted date formats follow
                        // the host's settings. A parse failure is reported as a malformed request.
                        dateTime = DateTime.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                    }
                    catch(Exception exception)
                    {
                        IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    // If the parse error report returns without throwing, dateTime stays
                    // DateTime.MinValue and that value is checked here.
                    var resultCheckCommand = ProcessCheckTimeData(dateTime, idSequence);
                    // The time keyword from resources is passed here instead of the request's
                    // sequence id, unlike the other checks in this method.
                    CheckResultCheckCommand(resultCheckCommand, Resource_fll.MessageRequestTime, true);

                    // The status is set before the send, so that a reply arriving during the send
                    // finds the sequence in the sending state.
                    informationSequenceProcessing.StatusProcessingSource = StatusProcessingSource.SendingSetTime;
                    try
                    {
                        // Year is cast to ushort and the other fields to byte. All of them are in
                        // range for any DateTime, for example 2024 and 12, 31, 23, 59, 59. Seconds
                        // are sent as whole seconds, so any fraction is dropped.
                        VirtualSlaveMachine.CommandSetTime(GenerateInformationRouteCommunication(informationSequenceProcessing), 0, (ushort)dateTime.Year, (byte)dateTime.Month, (byte)dateTime.Day, (byte)dateTime.Hour, (byte)dateTime.Minute, (byte)dateTime.Second, false);
                    }
                    catch (Exception exception)
                    {
                        // The status is reset to None on a send failure, so the finally block
                        // removes the sequence instead of leaving it waiting for a reply that will
                        // not come.
                        informationSequenceProcessing.StatusProcessingSource = StatusProcessingSource.None;
                        // The error details carry the slave address formatted with the resource
                        // hex format.
                        throw new FunctionProfile.MessageTriggerProcessingException(exception, (ushort)Status.NetworkSendMessageError, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) });
                    }

                    listMessageResponse.Add(Resource_fll.MessageResponseProcessing);
                    listMessageResponse.Add(Resource_fll.MessageResponseTime);
                    listMessageResponse.Add(Resource_fll.MessageResponseData);
                }
                finally
                {
                    // The sequence is kept only once a send has started. Every earlier failure
                    // leaves the status at whatever it was when the sequence was looked up.
                    if (informationSequenceProcessing.StatusProcessingSource == StatusProcessingSource.None)
                    {
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)Status.MisunderstoodContext, messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { idSequence });
            }
            return listMessageResponse.ToArray();
        }
        #endregion
    }
}
