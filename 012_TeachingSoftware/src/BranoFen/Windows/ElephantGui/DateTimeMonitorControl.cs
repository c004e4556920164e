using System;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 日時情報ﾓﾆﾀ制御
    /// </summary>
    internal class DateTimeMonitorControl : MonitorControl
    {
        /// <summary>
        /// ｺﾏﾝﾄﾞｴﾗｰ：応答なし
        /// </summary>
        private const ushort CommandErrorNoResponse = 0xCD27;

        /// <summary>
        /// ｺﾏﾝﾄﾞｴﾗｰ：機能なし
        /// </summary>
        private const ushort CommandErrorNoFunctionality = 0xC818;

        /// <summary>
        /// ｺﾏﾝﾄﾞｴﾗｰ：ﾓﾆﾀOFF
        /// </summary>
        private const ushort CommandErrorMonitorOff = 0xC819;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="applicationControlGui">ｱﾌﾟﾘｹｰｼｮﾝ制御</param>
        internal DateTimeMonitorControl(ApplicationControlGui applicationControlGui)
            : base(applicationControlGui)
        {
        }

        /// <summary>
        /// 監視開始の送信
        /// </summary>
        /// <param name="idTarget">対象のIDターゲット</param>
        /// <returns>受信したﾊﾟﾗﾒｰﾀ</returns>
        protected override string[] SendCommandMonitorStart(System.Nullable<ushort> idTarget)
        {
            // The start request reuses the sequence ID stored for this target. It throws if the
            // entry is missing.
            return this.ApplicationControlGui.SendRequestMessage(
                SlaveMachineControl.MessageStartTimeData,
                idTarget,
                this.GetIdSequence(),
                DictionaryIdSequence[idTarget]);
        }

        /// <summary>
        /// 監視終了の送信
        /// </summary>
        /// <param name="idTarget">対象のIDターゲット</param>
        /// <param name="idSequence">ｼｰｹﾝｽのID</param>
        /// <param name="isWaitStopped">ｺﾏﾝﾄﾞ終了待ちを行うか</param>
        /// <returns>受信したﾊﾟﾗﾒｰﾀ</returns>
        protected override string[] SendCommandMonitorStop(
			global::System.Nullable<ushort> idTarget, 
			string idSequence,bool isWaitStopped)
        {
            return this.ApplicationControlGui.SendRequestMessage(
                SlaveMachineControl.MessageStopTimeData,
                idTarget,
                idSequence,
                global::TeachingSoftware.Properties.ResourceApplicationControl.OptionMonitor,
                isWaitStopped ?
                    global::TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue :
                    global::TeachingSoftware.Properties.ResourceApplicationControl.OptionFalse);
        }

        /// <summary>
        /// 受信したﾒｯｾｰｼﾞから監視開始か判断
        /// </summary>
        /// <param name="message">受信ﾒｯｾｰｼﾞ</param>
        /// <returns>True：OK、False：NG</returns>
        internal override bool JudgeMonitorStartMessage(string[] message)
        {
            bool isComple = true;
            string[] responseMessage
                = ApplicationControlGui.JudgeExchangeMessage(
                    message,
                    global::TeachingSoftware.Properties.ResourceApplicationControl.ResponseStarted,
                    global::TeachingSoftware.Properties.ResourceApplicationControl.ResponseTime,
                    global::TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);
            if (responseMessage == null)
            {
                isComple = false;
            }

            return isComple;
        }

        /// <summary>
        /// 受信したﾒｯｾｰｼﾞから監視終了か判断
        /// </summary>
        /// <param name="message">受信ﾒｯｾｰｼﾞ</param>
        /// <returns>True：OK、False：NG</returns>
        internal override bool JudgeMonitorStopMessage(string[] message)
        {
            bool isComple = true;
            string[] responseMessage
                = ApplicationControlGui.JudgeExchangeMessage(
                    message,
                    global::TeachingSoftware.Properties.ResourceApplicationControl.ResponseStopped,
                    global::TeachingSoftware.Properties.ResourceApplicationControl.ResponseTime,
                    global::TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);
            if (responseMessage == null)
            {
                isComple = false;
            }
            return isComple;
        }

        /// <summary>
        /// ﾓﾆﾀ開始状態の確認
        /// </summary>
        /// <param name="idTarget">対象のID</param>
        internal override MonitorStartCheckResult CheckMonitorStart(
			global::System.Nullable<ushort> idTarget)
        {
            bool isStart = false;
            MonitorStartCheckResult result = MonitorStartCheckResult.Ng;
            // ﾓﾆﾀの状態取得コマンド
            string[] messageGeted
                = ApplicationControlGui.SendRequestMessage(
                SlaveMachineControl.MessageCheckTimeStatus,
                idTarget,
                GetIdSequence(),
                global::TeachingSoftware.Properties.ResourceApplicationControl.CommandStart);

            // The status reply needs more than four fields to be read at all.
            if (messageGeted.Length > 4)
            {
                if (messageGeted[4] == global::TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue)
                {
                    isStart = true;
                }
                else
                {
                    // A second query with OptionGet is sent when the first check does not confirm
                    // the start.
                    string[] messageGetedAgain
                        = ApplicationControlGui.SendRequestMessage(
                        SlaveMachineControl.MessageCheckTimeStatus,
                        idTarget,
                        GetIdSequence(),
                        global::TeachingSoftware.Properties.ResourceApplicationControl.OptionGet);
                    if (messageGetedAgain.Length > 4)
                    {
                        if (messageGetedAgain[4] == global::TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue)
                        {
                            isStart = true;
                        }
                    }
                }
            }

            if (isStart == false)
            {
                UInt16 commandError = 0;
                try
                {
                    // A missing or non-hex field 5 counts as no response, which gives Ng.
                    commandError = Convert.ToUInt16(messageGeted[5], 16);
                }
                catch
                {
                    commandError = CommandErrorNoResponse;
                }
                // NonSupport is returned only for the "no functionality" code.
                if (commandError != CommandErrorNoFunctionality)
                {
                    result = MonitorStartCheckResult.Ng;
                }
                else
                {
                    result = MonitorStartCheckResult.NonSupport;
                }
            }
            else
            {
                result = MonitorStartCheckResult.Ok;
            }

            return result;
        }

        /// <summary>
        /// ﾓﾆﾀ停止状態の確認
        /// </summary>
        /// <param name="idTarget">対象のID</param>
        internal override MonitorStartCheckResult CheckMonitorStop(
			global::System.Nullable<ushort> idTarget)
        {
            MonitorStartCheckResult result = MonitorStartCheckResult.Ng;

            // ﾓﾆﾀの状態取得コマンド
            string[] messageGeted
                = ApplicationControlGui.SendRequestMessage(
                SlaveMachineControl.MessageCheckTimeStatus,
                idTarget,
                GetIdSequence(),
                global::TeachingSoftware.Properties.ResourceApplicationControl.CommandStart);

            // A short reply, or a flag other than OptionFalse, leaves the result at Ng.
            if (messageGeted.Length > 5)
            {
                if (messageGeted[4] == global::TeachingSoftware.Properties.ResourceApplicationControl.OptionFalse)
                {
                    // The codes are compared as text in the StringFormatHexadecimal format, so
                    // differences in case or padding would fail to match.
                    if (messageGeted[5] == CommandErrorMonitorOff.ToString(
                        global::TeachingSoftware.Properties.ResourceNotLanguage.StringFormatHexadecimal))
                    {
                        result = MonitorStartCheckResult.Ok;
                    }
                    else if (messageGeted[5] == CommandErrorNoFunctionality.ToString(
                        global::TeachingSoftware.Properties.ResourceNotLanguage.StringFormatHexadecimal))
                    {
                        result = MonitorStartCheckResult.NonSupport;
                    }
                    else
                    {
                        result = MonitorStartCheckResult.Ng;
                    }
                }
            }
            return result;
        }
    }
}
