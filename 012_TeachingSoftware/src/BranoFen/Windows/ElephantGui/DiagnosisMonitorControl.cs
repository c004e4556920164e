namespace BranoFen.Windows.ElephantGui
{
    using System;
    using TeachingSoftware.Properties;
    using static BranoFen.Windows.ElephantGui.ApplicationControlGui;

    /// <summary>
    /// 診断モニタ制御クラスです。
    /// </summary>
    internal class DiagnosisMonitorControl : MonitorControl
    {
        // 応答メッセージの完了フラグ位置
        private const int IndexIsFinished = 4;
        // 応答メッセージのエラーコード位置
        private const int IndexErrorCode = 5;
        /// <summary>
        /// Device error code meaning the command is not supported; a start or stop check that sees
        /// it reports NonSupport instead of Ng.
        /// </summary>
        private const ushort ErrCodeCommand = 0xC818;
        /// <summary>
        /// Device error code for a monitor already in the requested state; a stop check treats it
        /// as proof the monitor is stopped.
        /// </summary>
        private const ushort ErrCodeAlreadyAtState = 0xC819;
        /// <summary>
        /// Fallback code used when the reply's error field cannot be parsed, so a missing or
        /// malformed field always ends as Ng.
        /// </summary>
        private const ushort ErrCodeFailedOSAccess = 0xCD27;

        internal DiagnosisMonitorControl(ApplicationControlGui applicationControlGui) : base(applicationControlGui)
        {
        }

        protected override string[] SendCommandMonitorStart(ushort? idTarget)
        {
            // The start request carries the sequence id recorded for this target, so
            // DictionaryIdSequence must already hold an entry for idTarget or the indexer throws.
            return this.ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageStartDiagnasisData, idTarget, GetIdSequence(), [DictionaryIdSequence[idTarget]]);
        }

        protected override string[] SendCommandMonitorStop(ushort? idTarget, string idSequence, bool isWaitStopped)
        {
            // The stop request reuses the caller's sequence id and only asks the device to wait
            // for a full stop when isWaitStopped is true.
            return this.ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageStopDiagnasisData, idTarget, idSequence, [ResourceApplicationControl.OptionMonitor, isWaitStopped ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse]);
        }

        internal override bool JudgeMonitorStartMessage(string[] message)
        {
            bool isSuccess = true;
            // A reply counts as a start acknowledgement only if it matches the started response
            // for the diagnosis target with data; a null result means no match.
            var judgeMessage =  ApplicationControlGui.JudgeExchangeMessage(message ,ResourceApplicationControl.ResponseStarted, 
                                                            ResourceApplicationControl.TargetDiagnosis, 
                                                            ResourceApplicationControl.ResponseData);
            if (judgeMessage == null)
                isSuccess = false;

            return isSuccess;
        }

        internal override bool JudgeMonitorStopMessage(string[] message)
        {
            bool isSuccess = true;
            // Same match as the start check, but against the stopped response.
            var judgeMessage = ApplicationControlGui.JudgeExchangeMessage(message, ResourceApplicationControl.ResponseStopped,
                                                            ResourceApplicationControl.TargetDiagnosis,
                                                            ResourceApplicationControl.ResponseData);
            if (judgeMessage == null)
                isSuccess = false;

            return isSuccess;
        }

        /// <summary>
        /// Returns Ok when the monitor runs, NonSupport when the device rejects the command, and Ng
        /// for everything else, including short replies.
        /// </summary>
        internal override MonitorStartCheckResult CheckMonitorStart(ushort? idTarget)
        {
            bool result = false;
            var temp = MonitorStartCheckResult.Ng;

            // 開始状態を確認する。
            var sendMessage =  this.ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageCheckDiagnosisStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.CommandStart]);

            // 開始中なのかを判断する。
            if (sendMessage.Length > IndexIsFinished)
                if (sendMessage[IndexIsFinished] == ResourceApplicationControl.OptionTrue)
                    result = true;
                else  // 停止中なのかを判断する。
                {
                    // A false finished flag on the first query is not final; a second query with
                    // the get option can still report the monitor as running.
                    var sendMessageGet = this.ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageCheckDiagnosisStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.OptionGet]);
                    if (sendMessageGet.Length > IndexIsFinished)
                        if (sendMessageGet[IndexIsFinished] == ResourceApplicationControl.OptionTrue)
                            result = true;
                }

            // 開始状態ではない。
            if (result == false)
            {
                // NgかNonSupport
                ushort errCode = 0;
                try
                {
                    // The error code is read from the first reply, not the second one; a reply
                    // with only five fields throws here and falls back to Ng.
                    errCode = Convert.ToUInt16(sendMessage[IndexErrorCode], 16);
                }
                catch
                {
                    errCode = ErrCodeFailedOSAccess;
                }

                // Only the unsupported-command code gives NonSupport; any other code, 0xC819
                // included, gives Ng.
                if (errCode != ErrCodeCommand)
                    temp = MonitorStartCheckResult.Ng;
                else
                    temp = MonitorStartCheckResult.NonSupport;

            }

            else
                temp = MonitorStartCheckResult.Ok;

            return temp;
        }

        internal override MonitorStartCheckResult CheckMonitorStop(ushort? idTarget)
        {
            // Starts as Ng, so a reply with five fields or fewer, or a true finished flag, reports
            // the monitor as not stopped.
            var temp = MonitorStartCheckResult.Ng;

            // 開始状態を確認する。
            var sendMessage = this.ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageCheckDiagnosisStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.CommandStart]);

            /* --------------------- */
            // 開始中なのかを判断する。
            /* --------------------- */
            if (sendMessage.Length > IndexErrorCode)
                if (sendMessage[IndexIsFinished] == ResourceApplicationControl.OptionFalse)
                    if (sendMessage[IndexErrorCode] == ErrCodeAlreadyAtState.ToString(ResourceNotLanguage.StringFormatHexadecimal))
                        temp = MonitorStartCheckResult.Ok;
                    else if (sendMessage[IndexErrorCode] == ErrCodeCommand.ToString(ResourceNotLanguage.StringFormatHexadecimal))
                        temp = MonitorStartCheckResult.NonSupport;
                    else
                    {
                        // 完全停止していない
                        temp = MonitorStartCheckResult.Ng;
                    }
            // The error field is compared as text in the resource hex format, so a reply whose
            // code is written in a different case or padding does not match.
            return temp;
        }
    }
}
