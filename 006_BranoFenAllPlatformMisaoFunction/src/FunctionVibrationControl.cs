using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 振動制御機能
    /// </summary>
    public class FunctionVibrationControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// ステータス処理元
        /// </summary>
        private enum StatusProcessingSource
        {
            /// <summary>
            /// 無し
            /// </summary>
            None,
        }

        /// <summary>
        /// 情報シーケンス振動制御
        /// </summary>
        private class InformationSequenceVibrationControl : InformationSequence
        {
            /// <summary>
            /// ステータス処理元
            /// </summary>
            internal StatusProcessingSource StatusProcessingSource { get; set; }

            /// <summary>
            /// 宛先機能ID
            /// </summary>
            internal IdFunctionFunctionLayer IdFunctionDestination { get; set; } = IdFunctionFunctionLayer.VibrationControl;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="idSequence">シーケンスID</param>
            /// <param name="idTargetSource">送信元ターゲットID</param>
            /// <param name="idFunctionSource">送信元機能ID</param>
            /// <param name="informationMessageTriggerProcessingList">情報メッセージトリガ処理リスト</param>
            internal InformationSequenceVibrationControl(string idSequence, ushort? idTargetSource,
                                                         string idFunctionSource,
                                                         List<InformationMessageTriggerProcessing> informationMessageTriggerProcessingList)
                : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList)
            {
            }
        }

        /// <summary>
        /// 情報メッセージトリガ処理リスト
        /// </summary>
        List<InformationMessageTriggerProcessing> _informationMessageTriggerProcessing = null;

        /// <summary>
        /// 振動制御機能をサポートするか
        /// </summary>
        bool? _isSupportVibrationControl = null;

        /// <summary>
        /// FAMインスタンス
        /// </summary>
        FamDll.FamDll _famDll = new FamDll.FamDll();

        /// <summary>
        /// 機能ID
        /// </summary>
        public override string IdFunction
        {
            get
            {
                return IdFunctionFunctionLayer.VibrationControl.ToString();
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idTarget">対象ターゲットID</param>
        /// <param name="virtualSlaveMachine">仮想従機</param>
        /// <param name="virtualFile">仮想ファイル</param>
        /// <param name="virtualDb">仮想DB</param>
        /// <param name="parametersStartup">起動時パラメータ</param>
        /// <param name="parametersNormal">通常時パラメータ</param>
        /// <param name="pathDirectoryApplicationAssembly">アプリケーションアセンブリのパスを格納したディレクトリ</param>
        /// <param name="pathDirectoryApplicationArea">アプリケーションエリアのパスを格納したディレクトリ</param>
        public FunctionVibrationControl(ushort? idTarget,
                                        PhysicalTargetVirtualizationLayer.VirtualSlaveMachine virtualSlaveMachine,
                                        PhysicalTargetVirtualizationLayer.VirtualFile virtualFile,
                                        PhysicalTargetVirtualizationLayer.VirtualDb virtualDb,
                                        Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal,
                                        string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea)
            : base(idTarget, virtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal,
                   pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            // The file and DB wrappers are required, but the slave machine may be null. With no
            // machine the code strings below keep the base class values.
            if (virtualFile == null || virtualDb == null)
            {
                throw new ArgumentNullException();
            }

            // These strings are filled only when a slave machine is attached, and they are used as
            // hex text in responses and logs.
            if (VirtualSlaveMachine != null)
            {
                codeSystem = VirtualSlaveMachine.CodeSystem.ToString(Resource_fll.HexadecimalFormatString001);
                codeUnit = VirtualSlaveMachine.CodeUnit.ToString(Resource_fll.HexadecimalFormatString001);
                version = VirtualSlaveMachine.Version.ToString(Resource_fll.HexadecimalFormatString003);
                // The axis number is one less than the slave address, formatted as hex. For
                // example, slave address 3 gives axis 2.
                numberAxis = (VirtualSlaveMachine.AddressSlave - 1).ToString(Resource_fll.HexadecimalFormatString001);
            }

            // This table is built once per instance and shared by every sequence that Execute
            // creates. Register each request pattern here, before any message arrives.
            _informationMessageTriggerProcessing = new List<InformationMessageTriggerProcessing>();

            // The function status request has no validity check, so it answers even when vibration
            // control is unusable.
            AddTriggerProcessingInformationMessageCommunicationConstructer(_informationMessageTriggerProcessing,
                                                                           Resource_fll.MessageRequestGet,         // メッセージ要求コード1、2
                                                                           Resource_fll.MessageRequestFunction,
                                                                           Resource_fll.MessageRequestStatus,
                                                                           null,                                   //機能有効性チェック処理
                                                                           GetFunctionStatus);

            // The attribute request runs only after ProcessCheckVibrationStatus passes for the
            // connected machine.
            AddTriggerProcessingInformationMessageCommunicationConstructer(_informationMessageTriggerProcessing,
                                                                           Resource_fll.MessageRequestGet,         // メッセージ要求コード1、2
                                                                           Resource_fll.MessageRequestVibration,
                                                                           Resource_fll.MessageRequestAttribute,
                                                                           new FunctionValidityCheckDelegate(ProcessCheckVibrationStatus),
                                                                           ExecuteGetVibrationAttribute);

            // The status check has no gate because it reports the outcome of the same check
            // itself.
            AddTriggerProcessingInformationMessageCommunicationConstructer(_informationMessageTriggerProcessing,
                                                                           Resource_fll.MessageRequestCheck,       // メッセージ要求コード1、2
                                                                           Resource_fll.MessageRequestVibration,
                                                                           Resource_fll.MessageRequestStatus,
                                                                           null,                                   //機能有効性チェック処理
                                                                           ExecuteCheckVibrationStatus);

            // The calculation is gated by the same check as the attribute request, and it checks
            // again inside the calculation.
            AddTriggerProcessingInformationMessageCommunicationConstructer(_informationMessageTriggerProcessing,
                                                                           Resource_fll.MessageRequestCalculate,   // メッセージ要求コード1、2
                                                                           Resource_fll.MessageRequestVibration,
                                                                           Resource_fll.MessageRequestData,
                                                                           new FunctionValidityCheckDelegate(ProcessCheckVibrationStatus),
                                                                           ExecuteCalculateVibrationData);
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~FunctionVibrationControl()
        {
            // The finalizer aborts any sequences still registered for this function.
            this.Abort();
        }

        /// <summary>
        /// 中止処理
        /// </summary>
        public override void Abort()
        {
            // Exceptions are swallowed here, so an abort failure never escapes, including when
            // called from the finalizer.
            try
            {
                foreach (var keyValuePair in this.GetInformationSequence<InformationSequence>())
                {
                    this.Abort(keyValuePair.Key);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 実行処理
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲットID</param>
        /// <param name="idFunctionSource">送信元機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">メッセージ要求</param>
        /// <returns>メッセージ応答</returns>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // The sequence must be registered before dispatch, because every handler looks it up
            // by idSequence and throws if it is missing.
            AddInformationSequence(idSequence,
                                   new InformationSequenceVibrationControl(idSequence, idTargetSource, idFunctionSource,
                                                                           _informationMessageTriggerProcessing));

            return this.ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }

        /// <summary>
        /// 振動属性取得の実行処理
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲットID</param>
        /// <param name="idFunctionSource">送信元機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">メッセージ要求</param>
        /// <returns>メッセージ応答</returns>
        private string[] ExecuteGetVibrationAttribute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            var messageResponseList = new List<string>();

            // An unknown sequence ID is reported with messageRequest[1] as the request name.
            if (this.GetInformationSequence<InformationSequenceVibrationControl>(idSequence) == null)
            {
                throw new MessageTriggerProcessingException(52480, messageRequest[1], idSequence);
            }

            // Option1 is required and must equal the enum name with its first letter lowercased.
            // On a format error the response is an empty array.
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, LowercaseFirstLetter(AnalysisMethodVibrationControl.TimeToFrequency.ToString())))
                {
                    // メッセージ応答振動属性(時間変換周波数)
                    messageResponseList.AddRange(ProcessGetVibrationAttributeTimeToFrequency());
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            return messageResponseList.ToArray();
        }

        /// <summary>
        /// 振動ステータスチェックの実行処理
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲットID</param>
        /// <param name="idFunctionSource">送信元機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">メッセージ要求</param>
        /// <returns>メッセージ応答</returns>
        private string[] ExecuteCheckVibrationStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            ResultCheckCommand resultCheckVibrationStatus = null;
            string receiveCommandNumber = string.Empty;

            if (this.GetInformationSequence<InformationSequenceVibrationControl>(idSequence) == null)
            {
                throw new MessageTriggerProcessingException(52480, messageRequest[1], idSequence);
            }

            // Without Option1 this is the plain vibration status check, and no command number is
            // echoed back.
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // The command number is the element right after the common header. Its index
                // equals the number of IndexMessageCommon names.
                receiveCommandNumber = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length];

                // Only the calculate sub-check is accepted as Option1.
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestCalculate))
                {
                    if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, LowercaseFirstLetter(AnalysisMethodVibrationControl.TimeToFrequency.ToString())))
                        {
                            resultCheckVibrationStatus = ProcessCheckVibrationStatusCalculateTimeToFrequency(idSequence);
                        }
                        else
                        {
                            // A known but different analysis method is answered as not supported,
                            // not as a format error.
                            resultCheckVibrationStatus = new ResultCheckCommand(StatusResultCheck.False, ErrorApplication.ExecutionNotSupportProcess, messageRequest[1],
                                                                                new string[] { }, new string[] { });
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else
            {
                resultCheckVibrationStatus = ProcessCheckVibrationStatus(idSequence);
            }

            // After a format error the result is still null here and the command number may be
            // empty.
            return CreateMessageResponseCommandCheckStatus(resultCheckVibrationStatus, messageRequest[1], receiveCommandNumber, idTargetSource,
                                                           idFunctionSource, messageRequest);
        }

        /// <summary>
        /// 振動データ算出の実行処理
        /// </summary>
        /// <param name="idTargetSource">送信元ターゲットID</param>
        /// <param name="idFunctionSource">送信元機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">メッセージ要求</param>
        /// <returns>メッセージ応答</returns>
        private string[] ExecuteCalculateVibrationData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            var messageResponseList = new List<string>();

            if (this.GetInformationSequence<InformationSequenceVibrationControl>(idSequence) == null)
            {
                throw new MessageTriggerProcessingException(52480, messageRequest[1], idSequence);
            }

            // Both Option1 (the method) and Option2 (the time) must be present.
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, LowercaseFirstLetter(AnalysisMethodVibrationControl.TimeToFrequency.ToString())))
                {
                    double calculateTime = 0;

                    // The time follows the method option and is parsed with the invariant culture,
                    // so '.' is the decimal separator.
                    if (double.TryParse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).Length + 1], NumberStyles.Number,
                                        CultureInfo.InvariantCulture, out calculateTime))
                    {
                        // Zero or negative times are rejected as a format error.
                        if (calculateTime > 0)
                        {
                            // メッセージ応答振動データ算出(時間変換周波数)
                            messageResponseList.AddRange(ProcessCalculateVibrationDataTimeToFrequency(idSequence, calculateTime));
                        }
                        else
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            return messageResponseList.ToArray();
        }

        /// <summary>
        /// 許容状態か確認(振動)
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>状態確認結果</returns>
        private ResultCheckCommand ProcessCheckVibrationStatus(string idSequence)
        {
            StatusResultCheck status = StatusResultCheck.False;
            ErrorApplication codeErrorAppllication = ErrorApplication.Non;
            string historyTargetProcess = Resource_fll.MessageRequestVibration;
            var details = new List<string>();
            details.Clear();
            var options = new List<string>();
            options.Clear();

            // With no slave machine attached the check passes with no error code and no details.
            if (VirtualSlaveMachine == null)
            {
                status = StatusResultCheck.True;
            }
            else
            {
                // Only PCON and PSEL slave types can support vibration control.
                if (TypeSlaveMachine.TypeSlave_PCON == VirtualSlaveMachine.TypeSlaveMachine ||
                    TypeSlaveMachine.TypeSlave_PSEL == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // Support is queried once and then cached for the life of this instance,
                    // including a false result.
                    if (_isSupportVibrationControl == null)
                    {
                        _isSupportVibrationControl = GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.VibrationControl);
                    }

                    if (_isSupportVibrationControl == true)
                    {
                        status = StatusResultCheck.True;
                    }
                    else
                    {
                        codeErrorAppllication = ErrorApplication.ExecutionNotSupportProcess;
                    }
                }
                else
                {
                    codeErrorAppllication = ErrorApplication.TypeSlaveMachineImpropriety;
                }

                // On failure the details are two empty fields, then the hex slave address, the
                // machine code and the slave type, in that order.
                if (status != StatusResultCheck.True || codeErrorAppllication != ErrorApplication.Non)
                {
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                    details.Add(GetCodeMachine(VirtualSlaveMachine));
                    details.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
            }

            return new ResultCheckCommand(status, codeErrorAppllication, historyTargetProcess, details.ToArray(), options.ToArray());
        }

        /// <summary>
        /// 許容状態確認(解析方法時間変換周波数)
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>状態確認結果</returns>
        private ResultCheckCommand ProcessCheckVibrationStatusCalculateTimeToFrequency(string idSequence)
        {
            StatusResultCheck status = StatusResultCheck.False;
            ErrorApplication codeErrorAppllication = ErrorApplication.Non;
            string historyTargetProcess = Resource_fll.MessageRequestVibration;
            var details = new List<string>();
            details.Clear();
            var options = new List<string>();
            options.Clear();

            // Unlike the general check, the calculation with no slave machine is reported as not
            // supported.
            if (VirtualSlaveMachine == null)
            {
                codeErrorAppllication = ErrorApplication.ExecutionNotSupportProcess;
            }
            else
            {
                // Otherwise the result of the general check is passed through unchanged.
                var resultCheckVibrationStatus = ProcessCheckVibrationStatus(idSequence);
                status = resultCheckVibrationStatus.Status;
                codeErrorAppllication = resultCheckVibrationStatus.CodeErrorApplication;
                historyTargetProcess = resultCheckVibrationStatus.HistoryTargetProcess;
                details.AddRange(resultCheckVibrationStatus.Details);
                options.AddRange(resultCheckVibrationStatus.Options);
            }

            return new ResultCheckCommand(status, codeErrorAppllication, historyTargetProcess, details.ToArray(), options.ToArray());
        }

        /// <summary>
        /// 振動属性取得(解析方法時間変換周波数)の処理
        /// </summary>
        /// <returns>メッセージ応答</returns>
        private string[] ProcessGetVibrationAttributeTimeToFrequency()
        {
            // 応答送信
            var messageResponse = new List<string>
                                      {
                                          Resource_fll.MessageResponseGot,
                                          Resource_fll.MessageResponseVibration,
                                          Resource_fll.MessageResponseAttribute,
                                          LowercaseFirstLetter(TypeMonitoringData.Vibration.ToString())
                                      };

            return messageResponse.ToArray();
        }

        /// <summary>
        /// 振動データ算出(解析方法時間変換周波数)
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="calculateTime">算出時間</param>
        /// <returns>メッセージ応答</returns>
        private string[] ProcessCalculateVibrationDataTimeToFrequency(string idSequence, double calculateTime)
        {
            var messageResponse = new List<string>();

            messageResponse.Add(Resource_fll.MessageResponseCalculated);
            messageResponse.Add(Resource_fll.MessageResponseVibration);
            messageResponse.Add(Resource_fll.MessageResponseData);

            // The status is checked again at calculation time, because the check could differ from
            // the one done at dispatch.
            if (ProcessCheckVibrationStatusCalculateTimeToFrequency(idSequence).Status == StatusResultCheck.True)
            {
                try
                {
                    // The time is divided by 1000 before conversion and the result is multiplied
                    // by 1000, then truncated toward zero. For example, 2.5 is sent as 0.0025, and
                    // a result of 400.0004 is returned as "400000".
                    var calculatedFrequency = _famDll.ConversionTimeToFrequency(calculateTime / 1000);
                    messageResponse.Add(((int)(calculatedFrequency * 1000)).ToString());
                }
                catch
                {
                    // 解析方法が未サポート
                    ThrowMessageTriggerProcessingExceptionAnalyzing(AnalysisMethodVibrationControl.TimeToFrequency, calculateTime.ToString());
                }
            }
            else
            {
                // 解析方法が未サポート
                ThrowMessageTriggerProcessingExceptionAnalyzing(AnalysisMethodVibrationControl.TimeToFrequency, calculateTime.ToString());
            }

            return messageResponse.ToArray();
        }

        /// <summary>
        /// 処理トリガ内メッセージ例外発生(解析方法関連)
        /// </summary>
        /// <param name="analysisMethod">解析方法</param>
        /// <param name="settingValue">設定値</param>
        private void ThrowMessageTriggerProcessingExceptionAnalyzing(AnalysisMethodVibrationControl analysisMethod,
                                                                     string settingValue)
        {
            string axisNo = string.Empty;

            if (VirtualSlaveMachine != null)
            {
                axisNo = VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001);
            }

            // The axis field is empty when no slave machine is attached. The setting value is the
            // requested time as text in the current culture.
            throw new MessageTriggerProcessingException(51920, Resource_fll.MessageRequestVibration, axisNo,
                                                        LowercaseFirstLetter(analysisMethod.ToString()), settingValue);
        }
    }
}
