namespace BranoFen.Windows.ElephantGui
{
    using System;
    using TeachingSoftware.Properties;
    using static BranoFen.Windows.ElephantGui.ApplicationControlGui;

    /// <summary>
    /// ハードウェアモニタ制御クラスです。
    /// </summary>
    internal class HardwareMonitorControl : MonitorControl
    {
        // 応答メッセージの完了フラグ位置
        private const int IndexIsFinished = 4;
        // 応答メッセージのエラーコード位置
        private const int IndexErrorCode = 5;
        /// <summary>
        /// Device error code for an unsupported command; a start or stop check that sees it returns
        /// NonSupport.
        /// </summary>
        private const ushort ErrCodeCommand = 0xC818;
        /// <summary>
        /// Device error code for "already in the requested state"; the stop check reads it as
        /// stopped.
        /// </summary>
        private const ushort ErrCodeAlreadyAtState = 0xC819;
        /// <summary>
        /// Fallback used when the error field is missing or not hexadecimal, and it always maps to
        /// Ng.
        /// </summary>
        private const ushort ErrCodeFailedOSAccess = 0xCD27;

        internal HardwareMonitorControl(ApplicationControlGui applicationControlGui) : base(applicationControlGui)
        {
        }

        protected override string[] SendCommandMonitorStart(ushort? idTarget)
        {
            // Looks up the sequence id stored for this target; there must be an entry for
            // idTarget, or the indexer throws.
            return this.ApplicationControlGui.SendRequestMessage(InternalMonitor.MessageStartHardwareData, idTarget, GetIdSequence(), [DictionaryIdSequence[idTarget]]);
        }

        protected override string[] SendCommandMonitorStop(ushort? idTarget, string idSequence, bool isWaitStopped)
        {
            // The caller's sequence id is sent back with the stop; isWaitStopped picks the true or
            // false wait option.
            return this.ApplicationControlGui.SendRequestMessage(InternalMonitor.MessageStopHardwareData, idTarget, idSequence, [ResourceApplicationControl.OptionMonitor, isWaitStopped ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse]);
        }

        internal override bool JudgeMonitorStartMessage(string[] message)
        {
            bool isSuccess = true;
            // Accepts only a started response for the hardware target with data; any other reply
            // makes JudgeExchangeMessage return null.
            var judgeMessage = ApplicationControlGui.JudgeExchangeMessage(message, ResourceApplicationControl.ResponseStarted,
                                                            ResourceApplicationControl.TargetHardware,
                                                            ResourceApplicationControl.ResponseData);
            if (judgeMessage == null)
                isSuccess = false;

            return isSuccess;
        }

        internal override bool JudgeMonitorStopMessage(string[] message)
        {
            bool isSuccess = true;
            // The stop acknowledgement is matched the same way, against the stopped response.
            var judgeMessage = ApplicationControlGui.JudgeExchangeMessage(message, ResourceApplicationControl.ResponseStopped,
                                                            ResourceApplicationControl.TargetHardware,
                                                            ResourceApplicationControl.ResponseData);
            if (judgeMessage == null)
                isSuccess = false;

            return isSuccess;
        }

        /// <summary>
        /// Ok if either status query shows the monitor running, NonSupport on the
        /// unsupported-command code, otherwise Ng.
        /// </summary>
        internal override MonitorStartCheckResult CheckMonitorStart(ushort? idTarget)
        {
            bool result = false;
            var temp = MonitorStartCheckResult.Ng;

            // 開始状態を確認する。
            var sendMessage = this.ApplicationControlGui.SendRequestMessage(InternalMonitor.MessageCheckHardwareStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.CommandStart]);

            /* --------------------- */
            // 開始中なのかを判断する。
            /* --------------------- */
            if (sendMessage.Length > IndexIsFinished)
                if (sendMessage[IndexIsFinished] == ResourceApplicationControl.OptionTrue)
                    result = true;
                else  // 停止中なのかを判断する。
                {
                    // The get query is sent only after the start query reports not finished, and
                    // either one can confirm the monitor is running.
                    var sendMessageGet = this.ApplicationControlGui.SendRequestMessage(InternalMonitor.MessageCheckHardwareStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.OptionGet]);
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
                    // Parses the code as base 16 from the first reply; a missing index or bad text
                    // is caught and treated as Ng.
                    errCode = Convert.ToUInt16(sendMessage[IndexErrorCode], 16);
                }
                catch
                {
                    errCode = ErrCodeFailedOSAccess;
                }


                // The already-at-state code is not handled here, so it ends as Ng like any other
                // code.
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
            // The default Ng covers short replies and a true finished flag, meaning the monitor
            // has not fully stopped.
            var temp = MonitorStartCheckResult.Ng;

            // 開始状態を確認する。
            var sendMessage = this.ApplicationControlGui.SendRequestMessage(InternalMonitor.MessageCheckHardwareStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.CommandStart]);

            /* --------------------- */
            // 開始中なのかを判断する。
            /* --------------------- */
            if (sendMessage.Length > IndexIsFinished)
                if (sendMessage[IndexIsFinished] == ResourceApplicationControl.OptionFalse && sendMessage.Length > IndexErrorCode)
                    if (sendMessage[IndexErrorCode] == ErrCodeAlreadyAtState.ToString(ResourceNotLanguage.StringFormatHexadecimal))
                        temp = MonitorStartCheckResult.Ok;
                    else if (sendMessage[IndexErrorCode] == ErrCodeCommand.ToString(ResourceNotLanguage.StringFormatHexadecimal))
                        temp = MonitorStartCheckResult.NonSupport;
                    else
                    {
                        // 完全停止していない
                        temp = MonitorStartCheckResult.Ng;
                    }
            // Codes are matched as formatted hex strings, not parsed, so the device text must
            // match the resource format exactly.
            return temp;
        }
    }
}
