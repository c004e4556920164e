namespace BranoFen.Windows.ElephantGui
{
    using System;
    using TeachingSoftware.Properties;
    using static BranoFen.Windows.ElephantGui.ApplicationControlGui;

    /// <summary>
    /// メンテナンスモニタ制御クラスです。
    /// </summary>
    internal class MaintenanceMonitorControl : MonitorControl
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
        /// Fallback when the error field is missing or not hex; the result is always Ng.
        /// </summary>
        private const ushort ErrCodeFailedOSAccess = 0xCD27;

        internal MaintenanceMonitorControl(ApplicationControlGui applicationControlGui) : base(applicationControlGui)
        {
        }

        protected override string[] SendCommandMonitorStart(ushort? idTarget)
        {
            // Requires a stored sequence id for idTarget; if there is none, the lookup throws
            // before the start request goes out.
            return this.ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageStartMaintenanceData, idTarget, GetIdSequence(), [DictionaryIdSequence[idTarget]]);
        }

        protected override string[] SendCommandMonitorStop(ushort? idTarget, string idSequence, bool isWaitStopped)
        {
            // Sends the stop with the given sequence id; isWaitStopped picks whether to wait for a
            // full stop.
            return this.ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageStopMaintenanceData, idTarget, idSequence, [ResourceApplicationControl.OptionMonitor, isWaitStopped ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse]);
        }

        internal override bool JudgeMonitorStartMessage(string[] message)
        {
            bool isSuccess = true;
            // The maintenance reply must carry the started response, the maintenance label and
            // data, or it is rejected.
            var judgeMessage = ApplicationControlGui.JudgeExchangeMessage(message, ResourceApplicationControl.ResponseStarted,
                                                            ResourceApplicationControl.ResponseMaintenance,
                                                            ResourceApplicationControl.ResponseData);
            if (judgeMessage == null)
                isSuccess = false;

            return isSuccess;
        }

        internal override bool JudgeMonitorStopMessage(string[] message)
        {
            bool isSuccess = true;
            // The stop reply is matched the same way, against the stopped response.
            var judgeMessage = ApplicationControlGui.JudgeExchangeMessage(message, ResourceApplicationControl.ResponseStopped,
                                                            ResourceApplicationControl.ResponseMaintenance,
                                                            ResourceApplicationControl.ResponseData);
            if (judgeMessage == null)
                isSuccess = false;

            return isSuccess;
        }

        /// <summary>
        /// Ok if the monitor is running, NonSupport on the unsupported code, Ng on any other
        /// failure.
        /// </summary>
        internal override MonitorStartCheckResult CheckMonitorStart(ushort? idTarget)
        {
            bool result = false;
            var temp = MonitorStartCheckResult.Ng;

            // 開始状態を確認する。
            var sendMessage = this.ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageCheckMaintenanceStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.CommandStart]);

            /* --------------------- */
            // 開始中なのかを判断する。
            /* --------------------- */
            if (sendMessage.Length > IndexIsFinished)
                if (sendMessage[IndexIsFinished] == ResourceApplicationControl.OptionTrue)
                    result = true;
                else  // 停止中なのかを判断する。
                {
                    // Unlike the other monitors, this get query also sends the machine option;
                    // removing it changes the query the device receives.
                    var sendMessageGet = this.ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageCheckMaintenanceStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.OptionGet, ResourceApplicationControl.OptionMachine]);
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
                    // Reads the code from the first reply as base 16; a short reply or bad text
                    // falls back to Ng.
                    errCode = Convert.ToUInt16(sendMessage[IndexErrorCode], 16);
                }
                catch
                {
                    errCode = ErrCodeFailedOSAccess;
                }

                // Any code other than the unsupported-command code, including already-at-state,
                // ends as Ng.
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
            // Ng is the default, so the monitor is only reported stopped when the reply proves it.
            var temp = MonitorStartCheckResult.Ng;

            // Stopped means a false finished flag plus the already-at-state code; the unsupported
            // code gives NonSupport.
            var sendMessage = this.ApplicationControlGui.SendRequestMessage(MaintenanceInformationMonitor.MessageCheckMaintenanceStatus, idTarget, GetIdSequence(), [ResourceApplicationControl.CommandStart]);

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

            // The codes are compared as text in the resource hex format, so a different case or
            // padding is not recognised.
            return temp;
        }
    }
}
