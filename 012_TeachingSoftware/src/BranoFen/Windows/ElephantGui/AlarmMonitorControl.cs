using System;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// ｱﾗｰﾑ/発生履歴情報ﾓﾆﾀ制御
    /// </summary>
    internal class AlarmMonitorControl : MonitorControl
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
        internal AlarmMonitorControl(ApplicationControlGui applicationControlGui) : base(applicationControlGui)
        {
        }

        /// <summary>
        /// 監視開始の送信
        /// </summary>
        /// <param name="idTarget">対象のIDターゲット</param>
        /// <returns>受信したﾊﾟﾗﾒｰﾀ</returns>
        protected override string[] SendCommandMonitorStart(System.Nullable<ushort> idTarget)
        {
            // The start request carries the sequence ID already stored for this target. It throws
            // if the target has no entry.
            return this.ApplicationControlGui.SendRequestMessage(
                AlarmInformationControl.MessageStartAlarmData,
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
            // isWaitStopped is sent as the OptionTrue or OptionFalse text.
            return ApplicationControlGui.SendRequestMessage(
                    AlarmInformationControl.MessageStopAlarmData,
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
                    global::TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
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
                    global::TeachingSoftware.Properties.ResourceApplicationControl.ResponseAlarm,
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
                = this.ApplicationControlGui.SendRequestMessage(
                AlarmInformationControl.MessageCheckAlarmStatus,
                idTarget,
                this.GetIdSequence(),
                global::TeachingSoftware.Properties.ResourceApplicationControl.CommandStart);

            // The status reply needs at least five fields. Field 4 is the flag and field 5 is the
            // error code.
            if (messageGeted.Length > 4)
            {
                if (messageGeted[4] == global::TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue)
                {
                    isStart = true;
                }
                else
                {
                    // The retry query here also adds OptionList, unlike the first check.
                    string[] messageGetedAgain
                        = this.ApplicationControlGui.SendRequestMessage(
                        AlarmInformationControl.MessageCheckAlarmStatus,
                        idTarget,
                        this.GetIdSequence(),
                        global::TeachingSoftware.Properties.ResourceApplicationControl.OptionGet,
                        global::TeachingSoftware.Properties.ResourceApplicationControl.OptionList);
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
                    // A missing or unparsable field 5 is treated as no response, which gives Ng.
                    commandError = Convert.ToUInt16(messageGeted[5], 16);
                }
                catch
                {
                    commandError = CommandErrorNoResponse;
                }
                // Only "no functionality" gives NonSupport.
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
                = this.ApplicationControlGui.SendRequestMessage(
                AlarmInformationControl.MessageCheckAlarmStatus,
                idTarget,
                this.GetIdSequence(),
                global::TeachingSoftware.Properties.ResourceApplicationControl.CommandStart);

            // Only an OptionFalse flag with the MonitorOff code counts as stopped.
            if (messageGeted.Length > 4)
            {
                if (messageGeted.Length > 5 &&
                    messageGeted[4] == global::TeachingSoftware.Properties.ResourceApplicationControl.OptionFalse)
                {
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
