namespace BranoFen.Windows.ElephantGui
{
    using System;
    using TeachingSoftware.Properties;
    using static BranoFen.Windows.ElephantGui.ApplicationControlGui;

    /// <summary>
    /// ロードセルモニタ制御クラスです。
    /// </summary>
    internal class LoadcellMonitorControl : MonitorControl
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
        /// Already-in-state code; the stop check reads it as stopped.
        /// </summary>
        private const ushort ErrCodeAlreadyAtState = 0xC819;
        /// <summary>
        /// Fallback when the error field cannot be read as hex; it always leads to Ng.
        /// </summary>
        private const ushort ErrCodeFailedOSAccess = 0xCD27;

        internal LoadcellMonitorControl(ApplicationControlGui applicationControlGui) : base(applicationControlGui)
        {
        }

        protected override string[] SendCommandMonitorStart(ushort? idTarget)
        {
            // Needs a DictionaryIdSequence entry for idTarget; without one the lookup throws
            // before anything is sent.
            return this.ApplicationControlGui.SendRequestMessage(LoadcellControl.MessageStartLoadcellData, idTarget, GetIdSequence(), [DictionaryIdSequence[idTarget]]);
        }

        protected override string[] SendCommandMonitorStop(ushort? idTarget, string idSequence, bool isWaitStopped)
        {
            // Sends the stop with the caller's sequence id and a wait flag taken from
            // isWaitStopped.
            return this.ApplicationControlGui.SendRequestMessage(LoadcellControl.MessageStopLoadcellData, idTarget, idSequence, [ResourceApplicationControl.OptionMonitor, isWaitStopped ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse]);
        }

        internal override bool JudgeMonitorStartMessage(string[] message)
        {
            bool isSuccess = true;
            // The load cell replies match on the load cell response label, not a target label,
            // together with the started response and data.
            var judgeMessage = ApplicationControlGui.JudgeExchangeMessage(message, ResourceApplicationControl.ResponseStarted,
                                                            ResourceApplicationControl.ResponseLoadcell,
                                                            ResourceApplicationControl.ResponseData);
            if (judgeMessage == null)
                isSuccess = false;

            return isSuccess;
        }

        internal override bool JudgeMonitorStopMessage(string[] message)
        {
            bool isSuccess = true;
            // Matches the stopped response under the same load cell label.
            var judgeMessage = ApplicationControlGui.JudgeExchangeMessage(message, ResourceApplicationControl.ResponseStopped,
                                                            ResourceApplicationControl.ResponseLoadcell,
                                                            ResourceApplicationControl.ResponseData);
            if (judgeMessage == null)
                isSuccess = false;

            return isSuccess;
        }

        /// <summary>
        /// Two status queries decide whether the monitor is running; failure is split into
        /// NonSupport for the unsupported code and Ng for the rest.
        /// </summary>
        internal override MonitorStartCheckResult CheckMonitorStart(ushort? idTarget)
        {
            bool result = false;
            var temp = MonitorStartCheckResult.Ng;

            // 開始状態を確認する。
            var sendMessage = this.ApplicationControlGui.SendRequestMessage(LoadcellControl.MessageCheckLoadcellStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.CommandStart]);

            /* --------------------- */
            // 開始中なのかを判断する。
            /* --------------------- */
            if (sendMessage.Length > IndexIsFinished)
                if (sendMessage[IndexIsFinished] == ResourceApplicationControl.OptionTrue)
                    result = true;
                else  // 停止中なのかを判断する。
                {
                    // A second query with the get option, sent only when the first one is not
                    // finished.
                    var sendMessageGet = this.ApplicationControlGui.SendRequestMessage(LoadcellControl.MessageCheckLoadcellStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.OptionGet]);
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
                    // The code always comes from the first reply; parse errors and short arrays
                    // fall back to Ng.
                    errCode = Convert.ToUInt16(sendMessage[IndexErrorCode], 16);
                }
                catch
                {
                    errCode = ErrCodeFailedOSAccess;
                }


                // Only 0xC818 gives NonSupport; every other value gives Ng.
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
            // Ng unless the reply has a false finished flag and one of the two known codes.
            var temp = MonitorStartCheckResult.Ng;

            // 開始状態を確認する。
            var sendMessage = this.ApplicationControlGui.SendRequestMessage(LoadcellControl.MessageCheckLoadcellStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.CommandStart]);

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
            // The string comparison relies on the device writing codes in the resource hex format.
            return temp;
        }
    }
}
