using System;
using System.Collections.Generic;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// ｱｸﾁｭｴｰﾀｽﾃｰﾀｽ情報ﾓﾆﾀ制御
    /// </summary>
    internal class ActuatorStatusMonitorControl : MonitorControl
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
        /// 実行対象の通信ﾙｰﾄ毎の監視ﾘﾌﾚｯｼｭ周期変更を要求したｱｸﾁｭｴｰﾀの数
        /// dicitonaryKey：個別ID、dictionaryValue：数
        /// </summary>
		private System.Collections.Generic.Dictionary<global::System.Nullable<ushort>, int> m_dictionaryCountRefreshCycleTime =
			new System.Collections.Generic.Dictionary<global::System.Nullable<ushort>, int>();

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="applicationControlGui">ｱﾌﾟﾘｹｰｼｮﾝ制御</param>
        internal ActuatorStatusMonitorControl(ApplicationControlGui applicationControlGui) : base(applicationControlGui)
        {
        }

        /// <summary>
        /// 監視開始の送信
        /// </summary>
        /// <param name="idTarget">対象のIDターゲット</param>
        /// <returns>受信したﾊﾟﾗﾒｰﾀ</returns>
        protected override string[] SendCommandMonitorStart(System.Nullable<ushort> idTarget)
        {
            // A parameter request is sent first to shorten the refresh cycle. An empty result
            // means no request was sent, and then the start command is skipped too.
            string[] messageGeted = SetRefreshCycleTime(idTarget, false);
            if (messageGeted.Length != 0)
            {
                string[] responseMessage =  ApplicationControlGui.JudgeExchangeMessage(
                        messageGeted, global::TeachingSoftware.Properties.ResourceApplicationControl.ResponseSeted,
                        global::TeachingSoftware.Properties.ResourceApplicationControl.ResponseActuator,
                        global::TeachingSoftware.Properties.ResourceApplicationControl.ResponseParameter);

                // The start command is sent only after the set-parameter reply has been confirmed
                // as an acknowledgement.
                if (responseMessage != null)
                {
                    messageGeted
                        = this.ApplicationControlGui.SendRequestMessage(
                            SingleActuatorControl.MessageStartActuatorData,
                            idTarget,
                            this.GetIdSequence(),
                            DictionaryIdSequence[idTarget]);
                }
            }

            return messageGeted;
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
            // The refresh counter for this target is dropped, so the next start counts from zero
            // again.
            m_dictionaryCountRefreshCycleTime.Remove(idTarget);
            return this.ApplicationControlGui.SendRequestMessage(
                SingleActuatorControl.MessageStopActuatorData,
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
                    global::TeachingSoftware.Properties.ResourceApplicationControl.ResponseActuator,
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
                    global::TeachingSoftware.Properties.ResourceApplicationControl.ResponseActuator,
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
                SingleActuatorControl.MessageCheckActuatorStatus,
                idTarget,
                this.GetIdSequence(),
                global::TeachingSoftware.Properties.ResourceApplicationControl.CommandStart);

            // The status reply must have at least five fields. Field 4 is the on/off flag and
            // field 5 is the error code.
            if (messageGeted.Length > 4)
            {
                if (messageGeted[4] == global::TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue)
                {
                    isStart = true;
                }
                else
                {
                    // If the first check says not started, a second query with OptionGet is tried
                    // before giving up.
                    string[] messageGetedAgain
                        = this.ApplicationControlGui.SendRequestMessage(
                        SingleActuatorControl.MessageCheckActuatorStatus,
                        idTarget,
                        this.GetIdSequence(),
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
                    // A missing or non-hex field 5 is treated as no response, which gives Ng.
                    commandError = Convert.ToUInt16(messageGeted[5], 16);
                }
                catch
                {
                    commandError = CommandErrorNoResponse;
                }
                // Only the "no functionality" error maps to NonSupport. Every other error gives
                // Ng.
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
                SingleActuatorControl.MessageCheckActuatorStatus,
                idTarget,
                this.GetIdSequence(),
                global::TeachingSoftware.Properties.ResourceApplicationControl.CommandStart);

            // A reply with five fields or fewer leaves the result at Ng.
            if (messageGeted.Length > 5)
            {
                if (messageGeted[4] == global::TeachingSoftware.Properties.ResourceApplicationControl.OptionFalse)
                {
                    // MonitorOff confirms a real stop. The codes are compared as text, using the
                    // StringFormatHexadecimal format.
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

        /// <summary>
        /// ｱｸﾁｭｴｰﾀ情報を監視する際のリフレッシュサイクル時間をDeviceUtilityへ変更を要求する
        /// コマンド送信は、初回の場合のみ行う
        /// コマンド送信後は、時間のデクリメントを行う
        /// </summary>
        /// <param name="idTarget">対象装置ののアドレス</param>
        /// <param name="isRefresh">
        /// True:リフレッシュ時間を通常に戻したい。
        /// False:リフレッシュ時間を短くしたい。
        /// </param>
        /// <returns>送信したメッセージ</returns>

		internal string[] SetRefreshCycleTime(global::System.Nullable<ushort> idTarget,bool isRefresh)
        {
            string state = string.Empty;
            // Each target gets a counter that starts at 0 the first time it is seen.
            if (!m_dictionaryCountRefreshCycleTime.ContainsKey(idTarget))
            {
                m_dictionaryCountRefreshCycleTime.Add(idTarget, 0);
            }

            if (isRefresh)
            {
                m_dictionaryCountRefreshCycleTime[idTarget] ++;

                // With isRefresh true, OptionTrue is sent only when the counter goes from 0 to 1.
                // Later requests only increase the count.
                if (m_dictionaryCountRefreshCycleTime[idTarget] == 1)
                {
                    state = global::TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue;
                }
            }
            else
            {
                m_dictionaryCountRefreshCycleTime[idTarget]--;

                // The counter is clamped at 0. OptionFalse is sent every time it reaches 0 or
                // below, so repeated calls send it again each time.
                if (m_dictionaryCountRefreshCycleTime[idTarget] <= 0)
                {
                    m_dictionaryCountRefreshCycleTime[idTarget] = 0;

                    state = global::TeachingSoftware.Properties.ResourceApplicationControl.OptionFalse;
                }
            }

            string[] messageGeted = new string[0];
                
            // An empty state means no request is needed, and an empty array is returned.
            if (!string.IsNullOrEmpty(state))
            {
                messageGeted = this.ApplicationControlGui.SendRequestMessage(
                    SingleActuatorControl.MessageSetActuatorParameter,
                    idTarget,
                    this.GetIdSequence(),
                    string.Empty, 
                    state);
            }

            return messageGeted;
        }
    }
}
