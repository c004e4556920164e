namespace BranoFen.Windows.ElephantGui
{
    using System;
    using TeachingSoftware.Properties;
    using static BranoFen.Windows.ElephantGui.ApplicationControlGui;

    /// <summary>
    /// 手動動作モニタ制御クラスです。
    /// </summary>
    internal class ManualActionMonitorControl : MonitorControl
    {
        // 応答メッセージの完了フラグ位置
        private const int IndexIsFinished = 4;
        // 応答メッセージのエラーコード位置
        private const int IndexErrorCode = 5;
        /// <summary>
        /// Unsupported-command code; a start or stop check that sees it returns NonSupport.
        /// </summary>
        private const ushort ErrCodeCommand = 0xC818;
        /// <summary>
        /// Already-in-state code; the stop check treats it as stopped.
        /// </summary>
        private const ushort ErrCodeAlreadyAtState = 0xC819;
        /// <summary>
        /// Fallback when the error field cannot be parsed; it always leads to Ng.
        /// </summary>
        private const ushort ErrCodeFailedOSAccess = 0xCD27;

        internal ManualActionMonitorControl(ApplicationControlGui applicationControlGui) : base(applicationControlGui)
        {
        }

        protected override string[] SendCommandMonitorStart(ushort? idTarget)
        {
            // The target must have an entry in DictionaryIdSequence, or the indexer throws before
            // the start request is sent.
            return this.ApplicationControlGui.SendRequestMessage(ModeAction.MessageStartActionData, idTarget, GetIdSequence(), [DictionaryIdSequence[idTarget]]);
        }

        protected override string[] SendCommandMonitorStop(ushort? idTarget, string idSequence, bool isWaitStopped)
        {
            // Sends the stop with the caller's sequence id and the wait option chosen by
            // isWaitStopped.
            return this.ApplicationControlGui.SendRequestMessage(ModeAction.MessageStopActionData, idTarget, idSequence, [ResourceApplicationControl.OptionMonitor, isWaitStopped ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse]);
        }

        internal override bool JudgeMonitorStartMessage(string[] message)
        {
            bool isSuccess = true;
            // A reply is accepted only with the started response, the action label and data.
            var judgeMessage = ApplicationControlGui.JudgeExchangeMessage(message, ResourceApplicationControl.ResponseStarted,
                                                            ResourceApplicationControl.ResponseAction,
                                                            ResourceApplicationControl.ResponseData);
            if (judgeMessage == null)
                isSuccess = false;
            return isSuccess;
        }

        internal override bool JudgeMonitorStopMessage(string[] message)
        {
            bool isSuccess = true;
            // Matches the stopped response under the same action label.
            var judgeMessage = ApplicationControlGui.JudgeExchangeMessage(message, ResourceApplicationControl.ResponseStopped,
                                                            ResourceApplicationControl.ResponseAction,
                                                            ResourceApplicationControl.ResponseData);
            if (judgeMessage == null)
                isSuccess = false;

            return isSuccess;
        }

        /// <summary>
        /// Ok when either status query shows the monitor running, NonSupport on the unsupported
        /// code, otherwise Ng.
        /// </summary>
        internal override MonitorStartCheckResult CheckMonitorStart(ushort? idTarget)
        {
            bool result = false;
            var temp = MonitorStartCheckResult.Ng;

            // 開始状態を確認する。
            var sendMessage = this.ApplicationControlGui.SendRequestMessage(ModeAction.MessageCheckActionStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.CommandStart]);

            /* --------------------- */
            // 開始中なのかを判断する。
            /* --------------------- */
            if (sendMessage.Length > IndexIsFinished)
                if (sendMessage[IndexIsFinished] == ResourceApplicationControl.OptionTrue)
                    result = true;
                else  // 停止中なのかを判断する。
                {
                    // The get query runs only when the first reply says not finished.
                    var sendMessageGet = this.ApplicationControlGui.SendRequestMessage(ModeAction.MessageCheckActionStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.OptionGet]);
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
                    // The code comes from the first reply; a missing field or bad hex is caught
                    // and becomes Ng.
                    errCode = Convert.ToUInt16(sendMessage[IndexErrorCode], 16);
                }
                catch
                {
                    errCode = ErrCodeFailedOSAccess;
                }

                // Only the unsupported-command code is told apart here; every other code gives Ng.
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
            // Ng unless a false finished flag comes with the already-at-state code or the
            // unsupported code.
            var temp = MonitorStartCheckResult.Ng;

            // 開始状態を確認する。
            var sendMessage = this.ApplicationControlGui.SendRequestMessage(ModeAction.MessageCheckActionStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.CommandStart]);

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
            // The codes are matched as strings in the resource hex format, so the device text must
            // match that format exactly.
            return temp;
        }
    }
}
