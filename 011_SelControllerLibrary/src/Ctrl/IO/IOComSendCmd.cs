using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using BranoFen.Windows.Misao.PhysicalTargetAccessLayer;
using SelControllerLibrary.Common;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.Import;

namespace SelControllerLibrary.Ctrl.IO
{
    /// <summary>
    /// コマンド送信スレッド管理クラス
    /// </summary>
    public class IOComSendCmd
    {
        /// <summary>
        /// 送信スレッド周期の最小値（msec）
        /// </summary>
        private const int THREAD_INTERVAL_MIN = 10;

        /// <summary>
        /// 受信待ち時間の最小値（msec）
        /// </summary>
        private const int WAIT_RES_TIME_MIN = 100;

        /// <summary>
        /// 受信可能データサイズ（byte）
        /// </summary>
        private const ulong SIZE_BYTE_RECEIVABLE = 1472;

        /// <summary>
        /// 送信可能データサイズ（byte）
        /// </summary>
        private const ulong SIZE_BYTE_SENDABLE = 1472;

        /// <summary>
        /// 制御定義項目TYPE
        /// </summary>
        private const int RSEL       = 23;
        /// <summary>
        /// These codes are passed to the encoding library as typCtl for the matching TypeController
        /// values.
        /// </summary>
        private const int XSEL2_TS_TL = 24; 
        private const int XSEL2_TSX_TLX = 25;

        /// <summary>
        /// 端末ID
        /// </summary>
        private const byte ID_TERMINAL = 153;

        /// <summary>
        /// 軸グループ数
        /// </summary>
        private const byte COUNT_GROUP_AXIS = 1;

        /// <summary>
        /// 1回の問い合わせポジション数
        /// </summary>
        private const long COUNT_POSITION = 12;

        /// <summary>
        /// クリア種別
        /// </summary>
        private const int TYPE_CLEAR = 0;

        /// <summary>
        /// 最終受信から送信までの待ち時間（msec）
        /// </summary>
        private const int TIME_WEIT_SEND_MSEC = 50;

        //--------------------
        // フィールド
        //--------------------
        private EthernetTcpClientCommunication m_socketTcpClient;
        private int m_maxNumRetrySend;
        private System.Threading.Timer m_timerSendCmd;
        private System.Threading.Timer m_timerWaitRes;
        /// <summary>
        /// Set by Timeout_WaitRes and consumed by the next send tick, which performs the resend.
        /// </summary>
        private bool m_RetrySend;
        /// <summary>
        /// Resends of the current command so far. It is reset to 0 whenever a new command is taken
        /// from the queue.
        /// </summary>
        private int m_countRetrySend;
        /// <summary>
        /// Non-null only while a sent command awaits its reply. While it is set, no new command
        /// leaves the queue.
        /// </summary>
        private InfoSendCmd m_CurrentSendCmd;
        private bool m_isEnableTimerSendCmd;
        private int m_sendInterval = 100;
        private int m_waitResTime = 100;
        /// <summary>
        /// FIFO of built frames. Access goes through m_objectLockCommand.
        /// </summary>
        private List<InfoSendCmd> m_listInfoSendCmd = new List<InfoSendCmd>();
        private object m_objectLockCommand = new object();

        //--------------------
        // イベント
        //--------------------
        /// <summary>
        /// 受信待ちタイムアウト時通知イベント
        /// </summary>
        public event EventHandler<EventArges.NoticedTimeoutWaitResEventArgs> Noticed_TimeoutWaitRes;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IOComSendCmd(EthernetTcpClientCommunication socketTcpClient, int maxNumretrySend)
        {
            // Both timers need the client from the first tick on, so a null client is refused
            // here.
            if (socketTcpClient == null)
            {
                throw new NullReferenceException();
            }
            m_socketTcpClient = socketTcpClient;
            m_maxNumRetrySend = maxNumretrySend;
            // Both timers are created disabled. Sending begins only with StartThreadSendCmd, and
            // the wait timer runs only while a reply is awaited.
            m_timerSendCmd = new System.Threading.Timer(new TimerCallback(ThreadSendCmd), null, -1, -1);
            m_timerWaitRes = new System.Threading.Timer(new TimerCallback(Timeout_WaitRes), null, -1, -1);
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~IOComSendCmd()
        {
            // Only the send timer is stopped here; the wait timer is left as it is.
            m_timerSendCmd.Change(-1, -1);
            m_isEnableTimerSendCmd = false;
        }

        /// <summary>
        /// コマンド送信スレッド開始
        /// </summary>
        public bool StartThreadSendCmd(int interval, int waitResTime)
        {
            bool ret = false;
            // An interval below 10 ms or a reply wait below 100 ms changes nothing and starts no
            // timer.
            if (THREAD_INTERVAL_MIN <= interval && WAIT_RES_TIME_MIN <= waitResTime)
            {
                if (m_isEnableTimerSendCmd)
                {
                    return true;
                }
                // The settings are applied only when both values meet their minimums and the
                // thread is not already running. A second start while running keeps the interval
                // and wait time already in effect.
                m_timerSendCmd.Change(interval, -1);
                m_isEnableTimerSendCmd = true;
                m_sendInterval = interval;
                m_waitResTime = waitResTime;
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// コマンド送信スレッド停止
        /// </summary>
        public void StopThreadSendCmd()
        {
            // This is set before the timer is stopped. A tick that is already running re-arms
            // itself with m_sendInterval on exit, so it re-arms with -1 and the timer stays
            // stopped.
            m_sendInterval = -1;
            m_timerSendCmd.Change(-1, -1);
            m_isEnableTimerSendCmd = false;
            m_RetrySend = false;
            m_countRetrySend = 0;
            m_listInfoSendCmd.Clear();
            m_CurrentSendCmd = null;
        }

        /// <summary>
        /// 送信コマンド登録
        /// </summary>
        public bool RegistSendCmd(object sendCmdParam1, object sendCmdParam2, TypeController typeController, bool isWaitRes, IDFunction functionID, NameCmd nameCmd)
        {
            InfoSendCmd infoSendCmd = new InfoSendCmd();
            byte typCtl = 0;
            // A controller type outside these three leaves typCtl at 0, which is passed to the
            // library as is.
            if (typeController == TypeController.RSEL)
            {
                typCtl = RSEL;
            }
            else if (typeController == TypeController.XSEL2_TS_TL)
            {
                typCtl = XSEL2_TS_TL;
            }
            else if (typeController == TypeController.XSEL2_TSX_TLX)
            {
                typCtl = XSEL2_TSX_TLX;
            }

            byte[] arrayCmdData;
            bool isCreated = CreateSendArrayData(nameCmd, sendCmdParam1, sendCmdParam2, typCtl, out arrayCmdData);
            // When the frame cannot be built, nothing is queued and false is returned.
            if (isCreated)
            {
                infoSendCmd.CmdData = arrayCmdData.ToList();
                infoSendCmd.IsWaitRes = isWaitRes;
                infoSendCmd.FunctionID = functionID;
                infoSendCmd.CmdName = nameCmd;
                infoSendCmd.Type = typeController;
                // The lock is the one the send tick holds, so a registration waits while a tick is
                // sending or holding back after a receive.
                lock (m_objectLockCommand)
                {
                    m_listInfoSendCmd.Add(infoSendCmd);
                }
            }
            return isCreated;
        }

        /// <summary>
        /// 応答待ちコマンド情報を取り出す（応答待ちを解除する）
        /// </summary>
        public InfoSendCmd PullInfoWaitResCmd()
        {
            lock (m_objectLockCommand)
            {
                if (m_CurrentSendCmd == null)
                {
                    return null;
                }
                InfoSendCmd infoSendCmd = new InfoSendCmd();
                infoSendCmd.CmdData = m_CurrentSendCmd.CmdData;
                infoSendCmd.IsWaitRes = m_CurrentSendCmd.IsWaitRes;
                infoSendCmd.FunctionID = m_CurrentSendCmd.FunctionID;
                infoSendCmd.CmdName = m_CurrentSendCmd.CmdName;
                infoSendCmd.Type = m_CurrentSendCmd.Type;
                // Stopping the wait timer and clearing the current command releases the sender, so
                // the next tick can send the next queued command. A timeout callback that runs
                // afterwards finds no current command and returns.
                m_timerWaitRes.Change(-1, -1);
                m_CurrentSendCmd = null;
                return infoSendCmd;
            }
        }

        /// <summary>
        /// 応答待ちコマンド情報を取得する
        /// </summary>
        public InfoSendCmd GetInfoWaitResCmd()
        {
            lock (m_objectLockCommand)
            {
                if (m_CurrentSendCmd == null)
                {
                    return null;
                }
                // This returns a snapshot and leaves the command waiting. The wait timer keeps
                // running, so a timeout or retry can still follow.
                return new InfoSendCmd()
                {
                    CmdData = m_CurrentSendCmd.CmdData,
                    IsWaitRes = m_CurrentSendCmd.IsWaitRes,
                    FunctionID = m_CurrentSendCmd.FunctionID,
                    CmdName = m_CurrentSendCmd.CmdName,
                    Type = m_CurrentSendCmd.Type
                };
            }
        }

        /// <summary>
        /// コマンド送信処理（タイマー）
        /// </summary>
        private void ThreadSendCmd(object sender)
        {
            // The whole tick runs under the command lock, including the wait after the last
            // receive and the socket send.
            lock (m_objectLockCommand)
            {
                try
                {
                    // 最終受信から一定時間経過するまで待つ
                    while (true)
                    {
                        // The lock is held for the whole of this wait, so RegistSendCmd,
                        // PullInfoWaitResCmd and GetInfoWaitResCmd block until it ends. The loop
                        // polls every 20 ms and ends once TIME_WEIT_SEND_MSEC (50 ms) have passed
                        // since the last receive. As long as receives keep arriving less than 50
                        // ms apart, it keeps waiting.
                        DateTime timeNow = DateTime.Now;
                        DateTime timeLastRecieve = SelCommonManager.Instance.GetTimeLastRecieve();
                        if ((timeNow - timeLastRecieve).TotalMilliseconds >= TIME_WEIT_SEND_MSEC)
                        {
                            break;
                        }
                        Thread.Sleep(20);
                    }

                    // A new command is taken only while no earlier command is still waiting for
                    // its reply. At most one reply is outstanding at any time, and queued commands
                    // go out in registration order.
                    if (m_listInfoSendCmd.Count >= 1 && m_CurrentSendCmd == null)
                    {
                        // 新規送信
                        m_RetrySend = false;
                        m_countRetrySend = 0;
                        // The command is taken off the queue before sending. If the send fails, it
                        // is not re-queued; it stays as the current command.
                        m_CurrentSendCmd = m_listInfoSendCmd[0];
                        m_listInfoSendCmd.RemoveAt(0);
                        m_socketTcpClient.SendData(m_CurrentSendCmd.CmdData.ToArray(), default(BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer.TypeCommunicationException?));
                        if (m_CurrentSendCmd.IsWaitRes)
                        {
                            // The wait timer is one-shot. PullInfoWaitResCmd stops it when the
                            // reply is taken. Otherwise Timeout_WaitRes runs after m_waitResTime
                            // ms.
                            m_timerWaitRes.Change(m_waitResTime, -1);
                        }
                        else
                        {
                            // A command that expects no reply is dropped as soon as it is sent, so
                            // the next queued command can go out on the following tick.
                            m_CurrentSendCmd = null;
                        }
                    }
                    else if (m_CurrentSendCmd != null && m_RetrySend)
                    {
                        // 再送信
                        m_socketTcpClient.SendData(m_CurrentSendCmd.CmdData.ToArray(), default(BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer.TypeCommunicationException?));
                        m_RetrySend = false;
                        // Counts resends only; the first send is not counted.
                        m_countRetrySend++;
                        m_timerWaitRes.Change(m_waitResTime, -1);
                    }
                }
                catch
                {
                    // Any exception during a send leaves a command that expects a reply as the
                    // current one, and one that expects none is dropped. For a
                    // command that expects a reply, restarting the wait timer hands it to
                    // Timeout_WaitRes, which then either schedules a resend or reports it.
                    if (m_CurrentSendCmd != null && m_CurrentSendCmd.IsWaitRes)
                    {
                        m_timerWaitRes.Change(m_waitResTime, -1);
                    }
                    else
                    {
                        m_CurrentSendCmd = null;
                    }
                }
                // The send timer is one-shot and is re-armed only here, at the end of each tick.
                // Ticks therefore never overlap, and the next tick starts m_sendInterval ms after
                // this one finishes rather than after it started. After StopThreadSendCmd has set
                // the interval to -1, this re-arm acts as a stop.
                m_timerSendCmd.Change(m_sendInterval, -1);
            }
        }

        /// <summary>
        /// 受信待ちタイムアウト処理
        /// </summary>
        private void Timeout_WaitRes(object sender)
        {
            // The command is taken under the lock and its timeout is reported after the lock is
            // released: the report's handlers send through IOCommunication's lock, which the
            // receive side holds while it takes this one.
            InfoSendCmd timedOutCmd = null;
            lock (m_objectLockCommand)
            {
                // The timer is disabled first so this one-shot callback does not fire again until a
                // send restarts it.
                m_timerWaitRes.Change(-1, -1);
                // The reply was already taken by PullInfoWaitResCmd, or the thread was stopped.
                if (m_CurrentSendCmd == null)
                {
                    return;
                }
                // A software reset is reported on its first timeout and is never resent, whatever
                // m_maxNumRetrySend is.
                if (m_CurrentSendCmd.CmdName == NameCmd.SoftwareReset)
                {
                    timedOutCmd = m_CurrentSendCmd;
                }
                // SetFncCtl1 issued for IDFunction.Communication is likewise reported on the first
                // timeout without any resend. The same command under another function ID goes through
                // the normal retry count.
                else if (m_CurrentSendCmd.FunctionID == IDFunction.Communication && m_CurrentSendCmd.CmdName == NameCmd.SetFncCtl1)
                {
                    timedOutCmd = m_CurrentSendCmd;
                }
                // Only commands that reach this test are retried. Each resend in ThreadSendCmd raises
                // m_countRetrySend by one. With m_maxNumRetrySend = 3, the command goes out once plus
                // three resends and is reported on the fourth timeout. With 0, it is reported on the
                // first timeout with no resend.
                else if (m_countRetrySend >= m_maxNumRetrySend)
                {
                    timedOutCmd = m_CurrentSendCmd;
                }
                else
                {
                    // Nothing is sent from the timeout callback. The next send tick sees this flag,
                    // resends the current command, increments the retry count and restarts the wait timer.
                    // A retry therefore goes out up to one send interval, plus the post-receive wait,
                    // after the timeout.
                    m_RetrySend = true;
                    return;
                }
                m_CurrentSendCmd = null;
            }
            Noticed_TimeoutWaitRes?.Invoke(this, new EventArges.NoticedTimeoutWaitResEventArgs(timedOutCmd));
        }

        /// <summary>
        /// 送信データ作成
        /// </summary>
        private bool CreateSendArrayData(NameCmd nameCmd, object sendCmdParam1, object sendCmdParam2, byte typCtl, out byte[] arrayCmdData)
        {
            IntPtr sendCmdData = Marshal.AllocCoTaskMem((int)SIZE_BYTE_SENDABLE);
            int result = -1;
            arrayCmdData = new byte[SIZE_BYTE_SENDABLE];
            try
            {
                switch (nameCmd)
                {
                    case NameCmd.InqVer:
                        result = ImportRegAccessLib.InqVer_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (int)sendCmdParam1);
                        break;
                    case NameCmd.InqSerialCodeCtl:
                        result = ImportRegAccessLib.InqSerialCodeCtl_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqInfoSlvCtl:
                        result = CreateSendArrayInqInfoSlvCtl(sendCmdData, typCtl);
                        break;
                    case NameCmd.InqInfoSlvAxis:
                        result = CreateSendArrayInqInfoSlvAxis(sendCmdData, typCtl, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqSptBitInfoMnt:
                        result = ImportRegAccessLib.InqSptBitInfoMnt_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqPtnDatErrMem:
                        result = ImportRegAccessLib.InqPtnDatErrMem_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqInfoFanCnct:
                        result = ImportRegAccessLib.InqInfoFanCnct_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqInfoFncCtl1:
                        result = ImportRegAccessLib.InqInfoFncCtl1_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqSptBitTblCtlCnst:
                        result = ImportRegAccessLib.InqSptBitTblCtlCnst_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqInfoSptAREGFncCtl:
                        result = ImportRegAccessLib.InqInfoSptAREGFncCtl_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqPtnGrpAxisEfct:
                        result = ImportRegAccessLib.InqPtnGrpAxisEfct_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqPtnAxisLgc:
                        result = ImportRegAccessLib.InqPtnAxisLgc_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1);
                        break;
                    case NameCmd.InqInfoCnfgRobot:
                        result = ImportRegAccessLib.InqInfoCnfgRobot_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1);
                        break;
                    case NameCmd.InqInfoSlvOpt:
                        result = ImportRegAccessLib.InqInfoSlvOpt_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqInfoIOSlot:
                        result = ImportRegAccessLib.InqInfoIOSlot_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1);
                        break;
                    case NameCmd.InqModbusHeader:
                    case NameCmd.InqModbusIndexTbl:
                    case NameCmd.InqModbusIdData:
                    case NameCmd.InqMonitorEcAxisALMC:
                    case NameCmd.InqMonitorEcAxisPNOW:
                    case NameCmd.InqMonitorEcAxisVNOW:
                    case NameCmd.InqMonitorEcAxisCNOW:
                    case NameCmd.InqMonitorEcAxisMCUR:
                    case NameCmd.InqMonitorEcAxisCRPL:
                    case NameCmd.InqMonitorEcAxisOLLV:
                    case NameCmd.InqMonitorEcAxisTLMC:
                    case NameCmd.InqMonitorEcAxisODOM:
                    case NameCmd.InqMonitorEcAxisCTS:
                    case NameCmd.InqMonitorEcAxisAS:
                    case NameCmd.InqMonitorEcAxisSTAT:
                    case NameCmd.InqMonitorEcAxisDSS2:
                    case NameCmd.InqMonitorEcAxisDSSE:
                    case NameCmd.InqMonitorEcAxisNOST:
                    case NameCmd.InqMonitorEcAxisPRES:
                    case NameCmd.InqMonitorEcAxisALA0:
                    case NameCmd.InqMonitorEcAxisALC0:
                    case NameCmd.InqMonitorEcAxisALT0:
                    case NameCmd.InqModbusARSF:
                    case NameCmd.InqModbusInfoMntFncMngInfo:
                    case NameCmd.InqModbusFncSpt:
                    case NameCmd.InqModbusProduct:
                    case NameCmd.InqModbusCtrlCtl:
                    case NameCmd.InqModbusCtrlDrv:
                    case NameCmd.InqModbusCtrlZone:
                    case NameCmd.InqModbusRegSys:
                    case NameCmd.InqModbusRegMnt:
                    case NameCmd.InqModbusRegAxis:
                    case NameCmd.InqTotalMileageRsel:
                    case NameCmd.InqMotorRatedCurrentRsel:
                        {
                            // All of these commands share one text-built read. sendCmdParam1 must
                            // be an InfoInqRegisterModbus, and typCtl is not used.
                            InfoInqRegisterModbus infoModbus = (InfoInqRegisterModbus)sendCmdParam1;
                            result = CreateSendArrayInqModbusRegister(sendCmdData, infoModbus.SlaveAddress, infoModbus.AddressRegisterInqTop, infoModbus.QntRegisterInq);
                        }
                        break;
                    case NameCmd.InqInfoEachAxis:
                        result = ImportRegAccessLib.InqInfoEachAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqVerEachAxisDriver:
                        // The trailing 0 and 1 are the only difference between the driver and
                        // encoder variants of the same library call.
                        result = ImportRegAccessLib.InqVerEachAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2, 0);
                        break;
                    case NameCmd.InqVerEachAxisEncorder:
                        result = ImportRegAccessLib.InqVerEachAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2, 1);
                        break;
                    case NameCmd.InqInfoSptFncAxis:
                        result = ImportRegAccessLib.InqInfoSptFncAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqInfoSptAREGFncAxis:
                        result = ImportRegAccessLib.InqInfoSptAREGFncAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqInfoSptInfoMng:
                        result = ImportRegAccessLib.InqInfoSptInfoMng_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqStatInqMemEncStartup:
                        result = ImportRegAccessLib.InqStatInqMemEncStartup_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, (byte)sendCmdParam1, (byte)sendCmdParam2, 10, 6);
                        break;
                    case NameCmd.InqCbTblCnstCtl:
                        result = CreateSendArrayInqCbTblCnstCtl(sendCmdData, (uint)sendCmdParam1);
                        break;
                    case NameCmd.InqPtnGrpAxisDefPnt:
                        result = ImportRegAccessLib.InqPtnGrpAxisDefPnt_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqInfoPntCmntSpt:
                        result = ImportRegAccessLib.InqInfoPntCmntSpt_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqInfoDefPnt:
                        result = ImportRegAccessLib.InqInfoDefPnt_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1);
                        break;
                    case NameCmd.InqRegDefPnt:
                        result = ImportRegAccessLib.InqRegDefPnt_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1);
                        break;
                    case NameCmd.InqDefMaxVelAccDcl:
                        result = ImportRegAccessLib.InqDefMaxVelAccDcl_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1);
                        break;
                    case NameCmd.SetInqRangeQntEfctPnt:
                        result = CreateSendArrayDataSetInqRangeQntEfctPnt(sendCmdData, (byte)sendCmdParam1, (KeyValuePair<int, int>)sendCmdParam2, typCtl);
                        break;
                    case NameCmd.SetInfoMntAct:
                        result = CreateSendArrayDataSetInfoMntAct(sendCmdData, (object[])sendCmdParam1, (IntPtr)sendCmdParam2, typCtl);
                        break;
                    case NameCmd.SetInfoMntActOdom:
                        result = CreateSendArrayDataSetInfoMntActOdom(sendCmdData, (DriverUnitType)sendCmdParam1, (KeyValuePair<byte, string>)sendCmdParam2);
                        break;
                    case NameCmd.ChngActInfoMnt:
                        result = ImportRegAccessLib.ChngActInfoMnt_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InitAREGAInfoMnt:
                        result = ImportRegAccessLib.OpInfoMntAREG_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2, 0);
                        break;
                    case NameCmd.InitAREGBInfoMnt:
                        result = ImportRegAccessLib.InitInfoMntAREG_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, 2);
                        break;
                    case NameCmd.InqQntPntEfctSpcfRange:
                        result = CreateSendArrayDataInqQntPntEfctSpcfRange(sendCmdData, (byte)sendCmdParam1, typCtl);
                        break;
                    case NameCmd.SetFncCtl1:
                        result = ImportRegAccessLib.SetFncCtl1_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (ushort)sendCmdParam1);
                        break;
                    case NameCmd.SetPtnWrtFROM:
                        result = ImportRegAccessLib.SetPtnWrtFROM_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (ulong)sendCmdParam1);
                        break;
                    case NameCmd.WrtFROM:
                        result = ImportRegAccessLib.WrtFROM_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1);
                        break;
                    case NameCmd.SetFncCtl2:
                        result = CreateSendArrayDataSetFncCtl2(sendCmdData, (ushort[])sendCmdParam1, typCtl);
                        break;
                    case NameCmd.InqStatSys:
                        result = ImportRegAccessLib.InqStatSys_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqInfoErrSys:
                        result = ImportRegAccessLib.InqInfoErrSys_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (int)sendCmdParam1);
                        break;
                    case NameCmd.InqPntEfct:
                        result = CreateSendArrayDataInqPntEfct(sendCmdData, (byte)sendCmdParam1, (long)sendCmdParam2, typCtl);
                        break;
                    case NameCmd.InqPntCmntEfct:
                        result = CreateSendArrayDataInqPntCmntEfct(sendCmdData, (byte)sendCmdParam1, (long)sendCmdParam2, typCtl);
                        break;
                    case NameCmd.InqQntPntCmntAll:
                        result = ImportRegAccessLib.InqQntPntCmntAll_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.SetCndClrPnt:
                        {
                            List<int> listPositionNo = (List<int>)sendCmdParam2;
                            // Only the first number and the count reach the library, so the list
                            // is taken as a run starting at its first entry. An empty list throws
                            // and the command is rejected.
                            result = ImportRegAccessLib.SetCndClrPnt_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, listPositionNo[0], listPositionNo.Count, TYPE_CLEAR);
                        }
                        break;
                    case NameCmd.CmndClrPnt:
                        result = ImportRegAccessLib.CmndClrPnt_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.WrtPnt:
                        result = CreateSendArrayDataWrtPnt(sendCmdData, (byte)sendCmdParam1, (List<PositionData>)sendCmdParam2, typCtl);
                        break;
                    case NameCmd.WrtPntCmnt:
                        result = CreateSendArrayDataWrtPntCmnt(sendCmdData, (byte)sendCmdParam1, (List<PositionData>)sendCmdParam2, typCtl);
                        break;
                    case NameCmd.SrvOnOffGrpAxis:
                        result = CreateSendArrayDataSrvOnOffGrpAxis(sendCmdData, (byte)sendCmdParam1, (KeyValuePair<bool, List<int>>)sendCmdParam2, typCtl);
                        break;
                    case NameCmd.HomeGrpAxis:
                        result = CreateSendArrayDataHomeGrpAxis(sendCmdData, (byte)sendCmdParam1, (List<int>)sendCmdParam2, typCtl);
                        break;
                    case NameCmd.SetOpCndLgc:
                        result = CreateSendArrayDataSetOpCndLgc(sendCmdData, (byte)sendCmdParam1, (ParameterAxisCtrl)sendCmdParam2, typCtl);
                        break;
                    case NameCmd.JogGrpAxis:
                        result = CreateSendArrayDataJogGrpAxis(sendCmdData, (byte)sendCmdParam1, (ParameterAxisCtrl)sendCmdParam2, typCtl);
                        break;
                    case NameCmd.DrctMovGrpAxis:
                        result = CreateSendArrayDataDrctMovGrpAxis(sendCmdData, (byte)sendCmdParam1, (List<int>)sendCmdParam2, typCtl);
                        break;
                    case NameCmd.HaltGrpAxis:
                        result = CreateSendArrayDataHaltGrpAxis(sendCmdData, (byte)sendCmdParam1, (List<int>)sendCmdParam2, typCtl);
                        break;
                    case NameCmd.InqStatAxisUnitAxis:
                        result = ImportRegAccessLib.InqStatAxisUnitAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqStatAxisUnitGrpAxis:
                        result = ImportRegAccessLib.InqStatAxisUnitGrpAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1);
                        break;
                    case NameCmd.InqStatAxisSpecCrdUnitGrpAxis:
                    case NameCmd.InqStatAxisSpecCrdUnitGrpAxisSobal:
                        {
                            int typeCoordinate;
                            // Unboxing needs the exact boxed type, so a boxed byte cannot be
                            // unboxed straight to int. Both byte and int are accepted for the
                            // coordinate type. Any other boxed type throws and the command is
                            // rejected.
                            if (sendCmdParam2 is byte)
                            {
                                typeCoordinate = (byte)sendCmdParam2;
                            }
                            else
                            {
                                typeCoordinate = (int)sendCmdParam2;
                            }
                            result = ImportRegAccessLib.InqStatAxisSpecCrdUnitGrpAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, typeCoordinate);
                        }
                        break;
                    case NameCmd.InqSrvAddDat:
                        result = CreateSendArrayInqPtnAddDat(sendCmdData, typCtl, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqInfoMntActAllAxesMonitor:
                        {
                            InfoInqMaintenance infoMaintenance = (InfoInqMaintenance)sendCmdParam1;
                            result = ImportRegAccessLib.InqInfoMntActIFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, infoMaintenance.NoAxisGroup, infoMaintenance.PtnAxisLogic, infoMaintenance.NoDatTopInq, infoMaintenance.QntDatInq);
                        }
                        break;
                    case NameCmd.SoftwareReset:
                        result = ImportRegAccessLib.SoftRst_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqTimeWaitSoftwareReset:
                    case NameCmd.InqNetworkAttributes8:
                    case NameCmd.InqAxisCommonParameter:
                    case NameCmd.InqProtectOtherParameter:
                    case NameCmd.InqQntOptionUnit:
                    case NameCmd.InqParaBackup:
                    case NameCmd.InqProtectGroupAxisParameter:
                    case NameCmd.InqQntPwrUnit:
                    case NameCmd.InqPtnAxisScara:
                        {
                            // All of these parameter inquiries take an InfoInqParameter in
                            // sendCmdParam1 and share one builder.
                            InfoInqParameter infoParameter = (InfoInqParameter)sendCmdParam1;
                            result = CreateSendArrayInqParameter(sendCmdData, typCtl, infoParameter.TypCtgryInq, infoParameter.NoGrpAxisInq, infoParameter.NoDevInq, infoParameter.NoParaInqTop, infoParameter.QntParaInq);
                        }
                        break;
                    case NameCmd.InqMinMaxNoVarFlgSpt:
                        result = ImportRegAccessLib.InqMinMaxNoVarFlgSpt_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (int)sendCmdParam1);
                        break;
                    case NameCmd.InqInfoMultiChFENROREXPrtComm:
                        result = ImportRegAccessLib.InqInfoMultiChFENROREXPrtComm_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqPtnSrvAddDat:
                        result = ImportRegAccessLib.InqPtnSrvAddDat_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqMotorRatedCurrentXsel2:
                        result = ImportRegAccessLib.InqMotorRatedCur_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqInfoAxisError:
                        result = ImportRegAccessLib.InqInfoErrEachAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqInfoMntCtl:
                        result = ImportRegAccessLib.InqInfoMntCtl_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, (short)sendCmdParam1, (short)sendCmdParam2);
                        break;
                    case NameCmd.InqInfoMntAct:
                        {
                            List<byte> listParamByte = (List<byte>)sendCmdParam1;
                            List<short> listParamShort = (List<short>)sendCmdParam2;
                            result = ImportRegAccessLib.InqInfoMntAct_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, listParamByte[0], listParamByte[1], listParamShort[0], listParamShort[1]);
                        }
                        break;
                    case NameCmd.InqInfoMntAREG_A:
                    case NameCmd.InqInfoMntAREG_B:
                        {
                            List<byte> listParamByte = (List<byte>)sendCmdParam1;
                            List<short> listParamShort = (List<short>)sendCmdParam2;
                            result = ImportRegAccessLib.InqInfoMntAREG_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, listParamByte[0], listParamByte[1], listParamShort[0], listParamShort[1], listParamByte[2]);
                        }
                        break;
                    case NameCmd.InitInfoMnt:
                        result = ImportRegAccessLib.InitInfoMnt_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqDatetime:
                        result = ImportRegAccessLib.InqDateTime_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.NotifRefuel:
                        result = ImportRegAccessLib.NotifRefuel_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.SetInfoMntCtl:
                        result = CreateSendArrayDataSetInfoMntCtl(sendCmdData, (KeyValuePair<byte, byte>)sendCmdParam1, (IntPtr)sendCmdParam2, typCtl);
                        break;
                    case NameCmd.SetInfoMntActTfan:
                        result = CreateSendArrayDataSetInfoMntActTfan(sendCmdData, (DriverUnitType)sendCmdParam1, (KeyValuePair<byte, string>)sendCmdParam2);
                        break;
                    case NameCmd.InqStatInfoMntCmn:
                    case NameCmd.InqStatInfoMntCmn4Axis:
                        result = ImportRegAccessLib.InqStatInfoMntCmn_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqStatInfoMntAct:
                        result = ImportRegAccessLib.InqStatInfoMntAct_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.SndSlvCmndDrv:
                        result = CreateSendArrayDataSndSlvCmndDrv(sendCmdData, typCtl, (object[])sendCmdParam1);
                        break;
                    case NameCmd.InqInfoMntActOdom:
                    case NameCmd.InqInfoMntActOdot:
                    case NameCmd.InqInfoMntActOlwl:
                    case NameCmd.InqInfoMntActTfan:
                        result = CreateSendArrayDataInqInfoMntAct(sendCmdData, (byte)sendCmdParam1, (ushort)sendCmdParam2);
                        break;
                    case NameCmd.SetPara:
                        {
                            byte[] arrayParamByte = (byte[])sendCmdParam1;
                            long[] arrayParamLong = (long[])sendCmdParam2;
                            // The first long is narrowed to short without a check. The second goes
                            // through as a long.
                            result = ImportRegAccessLib.SetPara_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, arrayParamByte[0], arrayParamByte[1], arrayParamByte[2], (short)arrayParamLong[0], arrayParamLong[1]);
                        }
                        break;
                    case NameCmd.InqParaMaintenance:
                        {
                            byte[] arrayParamInq = (byte[])sendCmdParam1;
                            byte[] arrayParamNo = (byte[])sendCmdParam2;
                            // The next-top slot the library is given starts at the first requested
                            // parameter number.
                            short[] arrayNoParaTop = new short[] { arrayParamNo[0] };
                            IntPtr pNoParaNextTop = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(short)));
                            Marshal.Copy(arrayNoParaTop, 0, pNoParaNextTop, 1);
                            try
                            {
                                result = ImportRegAccessLib.InqPara_IFReg(sendCmdData, pNoParaNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, arrayParamInq[0], arrayParamInq[1], arrayParamInq[2], arrayParamNo[0], arrayParamNo[1]);
                            }
                            finally
                            {
                                Marshal.FreeCoTaskMem(pNoParaNextTop);
                            }
                        }
                        break;
                    case NameCmd.InqStatTsk:
                        result = ImportRegAccessLib.InqStatTsk_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqPtnSpecGrpAxis:
                        result = ImportRegAccessLib.InqPtnSpecGrpAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqPhysicalPort:
                    case NameCmd.InqExpansionPort:
                        {
                            short[] arrayParam = (short[])sendCmdParam1;
                            // Element 0 seeds the next-top slot, and elements 1 and 2 are passed
                            // to the library, so at least three values are required.
                            short[] arrayNoTop = new short[] { arrayParam[0] };
                            IntPtr pNoNextTop = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(short)));
                            Marshal.Copy(arrayNoTop, 0, pNoNextTop, arrayNoTop.Length);
                            try
                            {
                                result = ImportRegAccessLib.InqPort_IFReg(sendCmdData, pNoNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, arrayParam[1], arrayParam[2]);
                            }
                            finally
                            {
                                Marshal.FreeCoTaskMem(pNoNextTop);
                            }
                        }
                        break;
                    case NameCmd.InqFlg:
                        {
                            short[] arrayParam = (short[])sendCmdParam2;
                            result = ImportRegAccessLib.InqFlg_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (short)sendCmdParam1, arrayParam[0], arrayParam[1]);
                        }
                        break;
                    case NameCmd.InqVarItg:
                        {
                            short[] arrayParam = (short[])sendCmdParam1;
                            // Element 0 seeds the next-top slot, and elements 1 to 3 go to the
                            // library, so at least four values are required.
                            short[] arrayNoTop = new short[] { arrayParam[0] };
                            IntPtr pNoNextTop = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(short)));
                            Marshal.Copy(arrayNoTop, 0, pNoNextTop, arrayNoTop.Length);
                            try
                            {
                                result = ImportRegAccessLib.InqVarItg_IFReg(sendCmdData, pNoNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, arrayParam[1], arrayParam[2], arrayParam[3]);
                            }
                            finally
                            {
                                Marshal.FreeCoTaskMem(pNoNextTop);
                            }
                        }
                        break;
                    case NameCmd.InqVarReal:
                        {
                            short[] arrayParam = (short[])sendCmdParam1;
                            short[] arrayNoTop = new short[] { arrayParam[0] };
                            IntPtr pNoNextTop = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(short)));
                            Marshal.Copy(arrayNoTop, 0, pNoNextTop, arrayNoTop.Length);
                            try
                            {
                                result = ImportRegAccessLib.InqVarReal_IFReg(sendCmdData, pNoNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, arrayParam[1], arrayParam[2], arrayParam[3]);
                            }
                            finally
                            {
                                Marshal.FreeCoTaskMem(pNoNextTop);
                            }
                        }
                        break;
                    case NameCmd.InqVarStr:
                        {
                            long[] arrayParam = (long[])sendCmdParam1;
                            // Element 0 seeds an eight-byte next-top slot, and elements 1 and 2 go
                            // to the library.
                            long[] arrayNoTop = new long[] { arrayParam[0] };
                            IntPtr pNoNextTop = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(long)));
                            Marshal.Copy(arrayNoTop, 0, pNoNextTop, arrayNoTop.Length);
                            try
                            {
                                result = ImportRegAccessLib.InqVarStr_IFReg(sendCmdData, pNoNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, (short)sendCmdParam2, arrayParam[1], arrayParam[2]);
                            }
                            finally
                            {
                                Marshal.FreeCoTaskMem(pNoNextTop);
                            }
                        }
                        break;
                    case NameCmd.InqSrvAddDatSobal:
                        {
                            uint ptnAxis = (uint)sendCmdParam1;
                            byte[] arrayParam = (byte[])sendCmdParam2;
                            // Marshal.Copy has no uint overload, so the pattern is written through
                            // an int with the same bits. A value of 0x80000000 becomes
                            // int.MinValue but lands in memory unchanged.
                            int[] arrayPtnAxis = new int[] { (int)ptnAxis };
                            IntPtr pPtnAxis = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(uint)));
                            Marshal.Copy(arrayPtnAxis, 0, pPtnAxis, arrayPtnAxis.Length);
                            try
                            {
                                result = ImportRegAccessLib.InqSrvAddDat_IFReg(sendCmdData, pPtnAxis, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, arrayParam[0], ptnAxis, arrayParam[1]);
                            }
                            finally
                            {
                                Marshal.FreeCoTaskMem(pPtnAxis);
                            }
                        }
                        break;
                    case NameCmd.InqDatMonitPwrUnit:
                        result = ImportRegAccessLib.InqDatMonitPwrUnit_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.RstErrCtl:
                        result = ImportRegAccessLib.RstErrCtl_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.ReqRstrPwr:
                        result = ImportRegAccessLib.ReqRstrPwr_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.ReqResumeAct:
                        result = ImportRegAccessLib.ReqResumeAct_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.SetCmplMode:
                        result = ImportRegAccessLib.SetCmplMode_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (int)sendCmdParam2);
                        break;
                    case NameCmd.CmndSetCmplMode:
                        result = ImportRegAccessLib.CmndSetCmplMode_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InitMem:
                        result = ImportRegAccessLib.InitMem_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (int)sendCmdParam1);
                        break;
                    case NameCmd.InitPnt:
                        result = ImportRegAccessLib.InitPnt_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (IntPtr)sendCmdParam1, (byte)sendCmdParam2);
                        break;
                    case NameCmd.InqParaCORE:
                        {
                            InfoInqPara infoPara = (InfoInqPara)sendCmdParam1;
                            IntPtr pNoParaNextTop = Marshal.AllocCoTaskMem(4);
                            try
                            {
                                // Only the first element of NoParaNextTopInq is copied into the
                                // four-byte slot.
                                Marshal.Copy(infoPara.NoParaNextTopInq, 0, pNoParaNextTop, 1);
                                result = ImportRegAccessLib.InqPara_IFReg(sendCmdData, pNoParaNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, (byte)infoPara.TypCtgryInq, infoPara.NoGrpAxisInq, infoPara.NoDevInq, infoPara.NoParaInqTop, infoPara.QntParaInq);
                            }
                            finally
                            {
                                Marshal.FreeCoTaskMem(pNoParaNextTop);
                            }
                        }
                        break;
                    case NameCmd.InqInfoCrd:
                        result = ImportRegAccessLib.InqInfoCrd_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, (byte)sendCmdParam1);
                        break;
                    case NameCmd.CmndRestructTblSymDef:
                        result = ImportRegAccessLib.CmndRestructTblSymDef_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqQntSymAll:
                        result = ImportRegAccessLib.InqQntSymAll_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqSymDef:
                        result = CreateSendArrayDataInqSymDef(sendCmdData, typCtl, (ushort)sendCmdParam1, (ushort)sendCmdParam2);
                        break;
                    case NameCmd.InqDefPtnGrpAxis:
                        result = CreateSendArrayDataInqDefPtnGrpAxis(sendCmdData, typCtl, (ushort)sendCmdParam1, (ushort)sendCmdParam2);
                        break;
                    case NameCmd.InqQntStep:
                        result = CreateSendArrayDataInqQntStep(sendCmdData, typCtl, (ushort)sendCmdParam1, (ushort)sendCmdParam2);
                        break;
                    case NameCmd.InqStep:
                        result = CreateSendArrayDataInqStep(sendCmdData, typCtl, (InfoInqProgram)sendCmdParam1);
                        break;
                    case NameCmd.InqQntParaMax:
                        result = ImportRegAccessLib.InqQntParaMax_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE);
                        break;
                    case NameCmd.InqCoordWork:
                        result = CreateSendArrayDataInqCoordWork(sendCmdData, typCtl, (short)sendCmdParam1, (short)sendCmdParam2);
                        break;
                    case NameCmd.InqCoordTool:
                        result = CreateSendArrayDataInqCoordTool(sendCmdData, typCtl, (short)sendCmdParam1, (short)sendCmdParam2);
                        break;
                    case NameCmd.InqCoordCheckInter:
                        result = CreateSendArrayDataInqCoordCheckInter(sendCmdData, typCtl, (short)sendCmdParam1, (short)sendCmdParam2);
                        break;
                    default:
                        return false;
                }

                // Both 0 and 1 count as success: the text-built commands in this class return 1
                // and several return 0. Any other value, including the -1 the builders start with,
                // rejects the command.
                if (result != 0 && result != 1)
                {
                    return false;
                }

                // CR/LF までを送信データとする
                Marshal.Copy(sendCmdData, arrayCmdData, 0, (int)SIZE_BYTE_SENDABLE);
                // The frame is everything up to and including the first LF, and it is accepted
                // only when the first CR sits directly before that LF. A buffer with neither CR
                // nor LF is rejected, because -1 + 1 does not equal -1.
                int indexCr = Array.FindIndex(arrayCmdData, value => value == 0x0D);
                int indexLf = Array.FindIndex(arrayCmdData, value => value == 0x0A);
                if (indexCr + 1 != indexLf)
                {
                    return false;
                }
                arrayCmdData = arrayCmdData.ToList().GetRange(0, indexLf + 1).ToArray();
            }
            catch
            {
                // A parameter of the wrong boxed type, a too-short array or list, or an empty list
                // all throw inside the switch. They end up here, so RegistSendCmd returns false
                // and queues nothing.
                return false;
            }
            finally
            {
                // This runs on every exit, including the early false returns for an unknown
                // command and for a bad library result, so the 1472-byte buffer is always
                // released.
                Marshal.FreeCoTaskMem(sendCmdData);
            }
            return true;
        }

        /// <summary>
        /// 文字列コマンドにチェックサムとCR/LFを付加して送信データ領域へコピーする
        /// </summary>
        private static void CopyCmdWithChecksum(IntPtr sendCmdData, string cmd)
        {
            // The checksum is the sum of the ASCII bytes, kept to its low 8 bits, and appended as
            // two uppercase hex digits followed by CR LF. A byte sum of 0x1F3 appends "F3\r\n".
            // Characters outside ASCII are encoded as '?'.
            byte[] arrayCmd = Encoding.GetEncoding("ASCII").GetBytes(cmd);
            int checksum = 0;
            foreach (int value in arrayCmd)
            {
                checksum += value;
            }
            checksum &= 0xFF;
            cmd = cmd + string.Format("{0:X2}", checksum) + "\r\n";
            byte[] arraySend = Encoding.GetEncoding("ASCII").GetBytes(cmd);
            // Nothing bounds this copy. The command text plus its four suffix bytes must fit in
            // the SIZE_BYTE_SENDABLE buffer the caller allocated.
            Marshal.Copy(arraySend, 0, sendCmdData, arraySend.Length);
        }

        private int CreateSendArrayDataSetInqRangeQntEfctPnt(IntPtr sendCmdData, byte axisGrpNo, KeyValuePair<int, int> infoRangePositionNo, byte typCtl)
        {
            int result = -1;
            byte[] arrayAxisGrpNo = new byte[] { axisGrpNo };
            IntPtr pAxisGrpNo = Marshal.AllocCoTaskMem(arrayAxisGrpNo.Length);
            Marshal.Copy(arrayAxisGrpNo, 0, pAxisGrpNo, arrayAxisGrpNo.Length);
            long[] arrayNoTop = new long[] { infoRangePositionNo.Key };
            IntPtr pNoTop = Marshal.AllocCoTaskMem(arrayNoTop.Length * 8);
            Marshal.Copy(arrayNoTop, 0, pNoTop, arrayNoTop.Length);
            long[] arrayNoEnd = new long[] { infoRangePositionNo.Value };
            IntPtr pNoEnd = Marshal.AllocCoTaskMem(arrayNoEnd.Length * 8);
            Marshal.Copy(arrayNoEnd, 0, pNoEnd, arrayNoEnd.Length);
            try
            {
                result = ImportRegAccessLib.SetInqRangeQntEfctPnt_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, pAxisGrpNo, pNoTop, pNoEnd, COUNT_GROUP_AXIS);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pAxisGrpNo);
                Marshal.FreeCoTaskMem(pNoTop);
                Marshal.FreeCoTaskMem(pNoEnd);
            }
            return result;
        }

        private int CreateSendArrayDataInqQntPntEfctSpcfRange(IntPtr sendCmdData, byte axisGrpNo, byte typCtl)
        {
            int result = -1;
            byte[] arrayAxisGrpNo = new byte[] { axisGrpNo };
            IntPtr pAxisGrpNo = Marshal.AllocCoTaskMem(arrayAxisGrpNo.Length);
            Marshal.Copy(arrayAxisGrpNo, 0, pAxisGrpNo, arrayAxisGrpNo.Length);
            try
            {
                result = ImportRegAccessLib.InqQntPntEfctSpcfRange_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, pAxisGrpNo, COUNT_GROUP_AXIS);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pAxisGrpNo);
            }
            return result;
        }

        private int CreateSendArrayDataSetFncCtl2(IntPtr sendCmdData, ushort[] sendParam, byte typCtl)
        {
            int result = -1;
            short[] arrayParam = new short[sendParam.Length];
            for (int index = 0; index < sendParam.Length; index++)
            {
                // This is an unchecked reinterpretation so the values can go through
                // Marshal.Copy's short overload. 0xFFFF becomes -1 and 0x8000 becomes -32768, with
                // the bit patterns kept.
                arrayParam[index] = (short)sendParam[index];
            }
            // Two bytes per value. The library receives only this pointer and no count, so the
            // array length the caller supplies is what gets marshalled.
            IntPtr pParam = Marshal.AllocCoTaskMem(2 * arrayParam.Length);
            Marshal.Copy(arrayParam, 0, pParam, arrayParam.Length);
            try
            {
                result = ImportRegAccessLib.SetFncCtl2_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, pParam);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pParam);
            }
            return result;
        }

        private int CreateSendArrayDataInqPntEfct(IntPtr sendCmdData, byte axisGrpNo, long startPositionNo, byte typCtl)
        {
            int result = -1;
            IntPtr pNoNextTop = Marshal.AllocCoTaskMem(8);
            try
            {
                // Each query covers COUNT_POSITION (12) positions from startPositionNo. The
                // next-top slot is eight bytes, enough for a long.
                result = ImportRegAccessLib.InqPntEfct_IFReg(sendCmdData, pNoNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, axisGrpNo, startPositionNo, COUNT_POSITION);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pNoNextTop);
            }
            return result;
        }

        private int CreateSendArrayDataInqPntCmntEfct(IntPtr sendCmdData, byte axisGrpNo, long startPositionNo, byte typCtl)
        {
            int result = -1;
            IntPtr pNoNextTop = Marshal.AllocCoTaskMem(12);
            try
            {
                result = ImportRegAccessLib.InqPntCmntEfct_IFReg(sendCmdData, pNoNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, axisGrpNo, startPositionNo, COUNT_POSITION);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pNoNextTop);
            }
            return result;
        }

        private int CreateSendArrayDataWrtPnt(IntPtr sendCmdData, byte axisGrpNo, List<PositionData> listPosData, byte typCtl)
        {
            int result = -1;
            SPntEdtIFReg[] arrayPntEdt = new SPntEdtIFReg[listPosData.Count];
            for (int indexData = 0; indexData < listPosData.Count; indexData++)
            {
                PositionData posData = listPosData[indexData];

                // 有効軸パターン
                uint ptnAxis = 0;
                for (int indexAxis = 0; indexAxis < posData.Axis.Length; indexAxis++)
                {
                    if (posData.Axis[indexAxis].HasValue)
                    {
                        // Bit n is set for every index n whose axis value is present, with no
                        // upper cap. Values at indexes 0 and 2 give 0b101 = 5. Pos below keeps at
                        // most eight axes.
                        ptnAxis += 1u << indexAxis;
                    }
                }

                ushort acc = 0;
                if (posData.Acc.HasValue)
                {
                    // Math.Round on decimal rounds half to even. An Acc of 0.125 scales to 12.5
                    // and becomes 12, while 0.135 gives 13.5 and becomes 14. Dcl and Vel use the
                    // same ×100 scaling, and OutPara1/OutPara2 the same rounding at ×1000.
                    acc = (ushort)Math.Round(posData.Acc.Value * 100m);
                }
                ushort dcl = 0;
                if (posData.Dcl.HasValue)
                {
                    dcl = (ushort)Math.Round(posData.Dcl.Value * 100m);
                }
                uint vel = 0;
                if (posData.Vel.HasValue)
                {
                    vel = (uint)Math.Round((decimal)posData.Vel.Value * 100m);
                }
                byte func = (byte)posData.OutFn;
                ushort noPort = 0;
                if (posData.OutNo.HasValue)
                {
                    noPort = (ushort)posData.OutNo.Value;
                }
                uint para1 = 0;
                if (posData.OutPara1.HasValue)
                {
                    para1 = (uint)Math.Round(posData.OutPara1.Value * 1000m);
                }
                uint para2 = 0;
                if (posData.OutPara2.HasValue)
                {
                    para2 = (uint)Math.Round(posData.OutPara2.Value * 1000m);
                }
                int[] pos = new int[8];
                for (int indexAxis = 0; indexAxis < posData.Axis.Length; indexAxis++)
                {
                    // Only the first eight axes fit the fixed Pos array. Further entries are
                    // skipped here, though their bits may still be set in ptnAxis.
                    if (8 <= indexAxis)
                    {
                        break;
                    }
                    if (posData.Axis[indexAxis].HasValue)
                    {
                        // Positions go to the controller in thousandths, rounded half to even. For
                        // example, 12.3455 becomes 12345.5, which rounds to 12346.
                        pos[indexAxis] = (int)Math.Round(posData.Axis[indexAxis].Value * 1000m);
                    }
                }

                arrayPntEdt[indexData].PtnAxis = ptnAxis;
                arrayPntEdt[indexData].Acc = acc;
                arrayPntEdt[indexData].Dcl = dcl;
                arrayPntEdt[indexData].Vel = vel;
                arrayPntEdt[indexData].Extend = 0;
                arrayPntEdt[indexData].Func = func;
                arrayPntEdt[indexData].NoPort = noPort;
                arrayPntEdt[indexData].Para1 = para1;
                arrayPntEdt[indexData].Para2 = para2;
                arrayPntEdt[indexData].Extend2 = 0;
                arrayPntEdt[indexData].Pos = pos;
            }

            // Each record is written at a fixed 64-byte stride. This number must match the
            // marshalled size of SPntEdtIFReg, or the records overlap or leave gaps.
            int sizeStruct = 64;
            IntPtr pPntEdt = Marshal.AllocCoTaskMem(sizeStruct * arrayPntEdt.Length);
            for (int index = 0; index < arrayPntEdt.Length; index++)
            {
                Marshal.StructureToPtr(arrayPntEdt[index], pPntEdt + index * sizeStruct, false);
            }
            // The list must not be empty. Its first entry's Number is the start position, and the
            // count of entries sets how many consecutive positions are written from there.
            long[] arrayNoTop = new long[] { listPosData[0].Number };
            IntPtr pNoTop = Marshal.AllocCoTaskMem(8 * arrayNoTop.Length);
            Marshal.Copy(arrayNoTop, 0, pNoTop, arrayNoTop.Length);
            try
            {
                result = ImportRegAccessLib.WrtPnt_IFReg(sendCmdData, pNoTop, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, axisGrpNo, listPosData[0].Number, listPosData.Count, pPntEdt);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pPntEdt);
                Marshal.FreeCoTaskMem(pNoTop);
            }
            return result;
        }

        private int CreateSendArrayDataWrtPntCmnt(IntPtr sendCmdData, byte axisGrpNo, List<PositionData> listCommentData, byte typCtl)
        {
            int result = -1;
            char[,] arrayComment = new char[listCommentData.Count, 32];
            for (int indexData = 0; indexData < listCommentData.Count; indexData++)
            {
                // Each comment takes exactly 32 chars. Shorter comments are padded with '\0' and
                // longer ones are cut at 32.
                for (int indexChar = 0; indexChar < 32; indexChar++)
                {
                    if (indexChar < listCommentData[indexData].Comment.Length)
                    {
                        arrayComment[indexData, indexChar] = listCommentData[indexData].Comment[indexChar];
                    }
                    else
                    {
                        arrayComment[indexData, indexChar] = '\0';
                    }
                }
            }
            long[] arrayNoTop = new long[1];
            // The first entry's Number is the start and the list count is the quantity, so the
            // list must be non-empty and is treated as consecutive positions.
            arrayNoTop[0] = listCommentData[0].Number;
            IntPtr pNoTop = Marshal.AllocCoTaskMem(8 * arrayNoTop.Length);
            Marshal.Copy(arrayNoTop, 0, pNoTop, arrayNoTop.Length);
            try
            {
                result = ImportRegAccessLib.WrtPntCmnt_IFReg(sendCmdData, pNoTop, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, axisGrpNo, listCommentData[0].Number, listCommentData.Count, arrayComment);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pNoTop);
            }
            return result;
        }

        private int CreateSendArrayDataSrvOnOffGrpAxis(IntPtr sendCmdData, byte axisGrpNo, KeyValuePair<bool, List<int>> infoServoSetting, byte typCtl)
        {
            int result = -1;
            byte ptnAxis = 0;
            // This starts as IntPtr.Zero so the free in finally is a no-op if the allocation below
            // is never reached.
            IntPtr pPtnAxis = IntPtr.Zero;
            byte[] arrayAxisGrpNo = new byte[] { axisGrpNo };
            IntPtr pAxisGrpNo = Marshal.AllocCoTaskMem(arrayAxisGrpNo.Length);
            Marshal.Copy(arrayAxisGrpNo, 0, pAxisGrpNo, arrayAxisGrpNo.Length);
            for (int index = 0; index < infoServoSetting.Value.Count; index++)
            {
                int axisNo = infoServoSetting.Value[index];
                // Shift binds looser than subtraction, so this is 1 << (axisNo - 1) and axis
                // numbers are one-based. Axes 1 and 3 give 0b101 = 5. Bits for axis 9 and above
                // are lost in the byte cast. OR-ing makes a repeated axis number harmless here.
                ptnAxis |= (byte)(1 << axisNo - 1);
            }
            try
            {
                byte[] arrayPtnAxis = new byte[1];
                arrayPtnAxis[0] = ptnAxis;
                pPtnAxis = Marshal.AllocCoTaskMem(arrayPtnAxis.Length);
                Marshal.Copy(arrayPtnAxis, 0, pPtnAxis, arrayPtnAxis.Length);
                byte isServoOn = 0;
                if (infoServoSetting.Key)
                {
                    isServoOn = 1;
                }
                result = ImportRegAccessLib.SrvOnOffGrpAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, pAxisGrpNo, pPtnAxis, COUNT_GROUP_AXIS, isServoOn);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pPtnAxis);
                Marshal.FreeCoTaskMem(pAxisGrpNo);
            }
            return result;
        }

        private int CreateSendArrayDataHomeGrpAxis(IntPtr sendCmdData, byte axisGrpNo, List<int> listAxisNo, byte typCtl)
        {
            int result = -1;
            byte ptnAxis = 0;
            IntPtr pPtnAxis = IntPtr.Zero;
            byte[] arrayAxisGrpNo = new byte[] { axisGrpNo };
            IntPtr pAxisGrpNo = Marshal.AllocCoTaskMem(arrayAxisGrpNo.Length);
            Marshal.Copy(arrayAxisGrpNo, 0, pAxisGrpNo, arrayAxisGrpNo.Length);
            for (int index = 0; index < listAxisNo.Count; index++)
            {
                int axisNo = listAxisNo[index];
                // Here the bits are added, so each axis number must appear only once. Listing axis
                // 1 twice gives 2, which is the bit of axis 2. Axes 1 and 3 give 5. Axes above 8
                // fall outside the byte.
                ptnAxis += (byte)(1 << axisNo - 1);
            }
            try
            {
                byte[] arrayPtnAxis = new byte[1];
                arrayPtnAxis[0] = ptnAxis;
                pPtnAxis = Marshal.AllocCoTaskMem(arrayPtnAxis.Length);
                Marshal.Copy(arrayPtnAxis, 0, pPtnAxis, arrayPtnAxis.Length);
                result = ImportRegAccessLib.HomeGrpAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, pAxisGrpNo, pPtnAxis, COUNT_GROUP_AXIS);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pPtnAxis);
                Marshal.FreeCoTaskMem(pAxisGrpNo);
            }
            return result;
        }

        private int CreateSendArrayDataSetOpCndLgc(IntPtr sendCmdData, byte axisGrpNo, ParameterAxisCtrl paramAxisCtrl, byte typCtl)
        {
            int result = -1;
            int[] pos = new int[8];
            for (int index = 0; index < paramAxisCtrl.Pos.Length; index++)
            {
                if (8 <= index)
                {
                    break;
                }
                // These scalings truncate toward zero instead of rounding. A position of 1.2345
                // gives 1234.5, which becomes 1234. An Acc of 0.355 gives 35. This differs from
                // the rounding used when writing position data.
                pos[index] = (int)(paramAxisCtrl.Pos[index] * 1000m);
            }
            SOpCndIFReg opCnd = new SOpCndIFReg()
            {
                Pos = pos,
                NoPnt = paramAxisCtrl.NoPnt,
                Vel = (uint)(paramAxisCtrl.Vel * 100),
                Acc = (ushort)(paramAxisCtrl.Acc * 100m),
                Dcl = (ushort)(paramAxisCtrl.Dcl * 100m),
                TypCrd = paramAxisCtrl.TypCrd,
                TypMov = paramAxisCtrl.TypMov,
                Inch = (uint)(paramAxisCtrl.Inch * 1000m),
                TypCrdMov = paramAxisCtrl.TypCrdMov,
                Posture = paramAxisCtrl.Posture,
                Vel_Per = paramAxisCtrl.Vel_Per,
                Acc_Per = paramAxisCtrl.Acc_Per,
                Dcl_Per = paramAxisCtrl.Dcl_Per
            };
            // The buffer is sized from the marshalled size of the struct, so the layout of
            // SOpCndIFReg alone decides what the library sees.
            IntPtr pOpCnd = Marshal.AllocCoTaskMem(Marshal.SizeOf(opCnd));
            Marshal.StructureToPtr(opCnd, pOpCnd, false);
            try
            {
                result = ImportRegAccessLib.SetOpCndLgc_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, axisGrpNo, pOpCnd);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pOpCnd);
            }
            return result;
        }

        private int CreateSendArrayDataJogGrpAxis(IntPtr sendCmdData, byte axisGrpNo, ParameterAxisCtrl paramAxisCtrl, byte typCtl)
        {
            int result = -1;
            byte ptnAxis = 0;
            IntPtr pPtnAxis = IntPtr.Zero;
            byte[] arrayAxisGrpNo = new byte[] { axisGrpNo };
            IntPtr pAxisGrpNo = Marshal.AllocCoTaskMem(arrayAxisGrpNo.Length);
            Marshal.Copy(arrayAxisGrpNo, 0, pAxisGrpNo, arrayAxisGrpNo.Length);
            for (int index = 0; index < paramAxisCtrl.TgtAxisNo.Count; index++)
            {
                int axisNo = paramAxisCtrl.TgtAxisNo[index];
                // Same one-based, added bit pattern as the homing command: each target axis number
                // must appear once, and only axes 1 to 8 fit.
                ptnAxis += (byte)(1 << axisNo - 1);
            }
            try
            {
                byte[] arrayPtnAxis = new byte[1];
                arrayPtnAxis[0] = ptnAxis;
                pPtnAxis = Marshal.AllocCoTaskMem(arrayPtnAxis.Length);
                Marshal.Copy(arrayPtnAxis, 0, pPtnAxis, arrayPtnAxis.Length);
                byte isInching = 0;
                // Any non-zero inching distance selects inching. Zero selects continuous jog.
                if (paramAxisCtrl.Inch != decimal.Zero)
                {
                    isInching = 1;
                }
                byte isPlus = 0;
                if (paramAxisCtrl.IsPlus)
                {
                    isPlus = 1;
                }
                result = ImportRegAccessLib.JogGrpAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, pAxisGrpNo, pPtnAxis, isInching, isPlus, COUNT_GROUP_AXIS);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pPtnAxis);
                Marshal.FreeCoTaskMem(pAxisGrpNo);
            }
            return result;
        }

        private int CreateSendArrayDataDrctMovGrpAxis(IntPtr sendCmdData, byte axisGrpNo, List<int> listAxisNo, byte typCtl)
        {
            int result = -1;
            byte ptnAxis = 0;
            IntPtr pPtnAxis = IntPtr.Zero;
            byte[] arrayAxisGrpNo = new byte[] { axisGrpNo };
            IntPtr pAxisGrpNo = Marshal.AllocCoTaskMem(arrayAxisGrpNo.Length);
            Marshal.Copy(arrayAxisGrpNo, 0, pAxisGrpNo, arrayAxisGrpNo.Length);
            for (int index = 0; index < listAxisNo.Count; index++)
            {
                int axisNo = listAxisNo[index];
                // Same one-based, added bit pattern. Repeated axis numbers carry into the next
                // bit.
                ptnAxis += (byte)(1 << axisNo - 1);
            }
            try
            {
                byte[] arrayPtnAxis = new byte[1];
                arrayPtnAxis[0] = ptnAxis;
                pPtnAxis = Marshal.AllocCoTaskMem(arrayPtnAxis.Length);
                Marshal.Copy(arrayPtnAxis, 0, pPtnAxis, arrayPtnAxis.Length);
                result = ImportRegAccessLib.DrctMovGrpAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, pAxisGrpNo, pPtnAxis, COUNT_GROUP_AXIS);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pPtnAxis);
                Marshal.FreeCoTaskMem(pAxisGrpNo);
            }
            return result;
        }

        private int CreateSendArrayDataHaltGrpAxis(IntPtr sendCmdData, byte axisGrpNo, List<int> listAxisNo, byte typCtl)
        {
            int result = -1;
            byte ptnAxis = 0;
            IntPtr pPtnAxis = IntPtr.Zero;
            byte[] arrayAxisGrpNo = new byte[] { axisGrpNo };
            IntPtr pAxisGrpNo = Marshal.AllocCoTaskMem(arrayAxisGrpNo.Length);
            Marshal.Copy(arrayAxisGrpNo, 0, pAxisGrpNo, arrayAxisGrpNo.Length);
            for (int index = 0; index < listAxisNo.Count; index++)
            {
                int axisNo = listAxisNo[index];
                // Same one-based, added bit pattern. Repeated axis numbers carry into the next
                // bit.
                ptnAxis += (byte)(1 << axisNo - 1);
            }
            try
            {
                byte[] arrayPtnAxis = new byte[1];
                arrayPtnAxis[0] = ptnAxis;
                pPtnAxis = Marshal.AllocCoTaskMem(arrayPtnAxis.Length);
                Marshal.Copy(arrayPtnAxis, 0, pPtnAxis, arrayPtnAxis.Length);
                result = ImportRegAccessLib.HaltGrpAxis_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, pAxisGrpNo, pPtnAxis, COUNT_GROUP_AXIS);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pPtnAxis);
                Marshal.FreeCoTaskMem(pAxisGrpNo);
            }
            return result;
        }

        private int CreateSendArrayInqInfoSlvCtl(IntPtr sendCmdData, byte typCtl)
        {
            // The next-top slot is seeded with 1, matching the start of 1 and the count of 8
            // passed to the library.
            byte[] arrayNoTop = new byte[] { 1 };
            int result;
            IntPtr pNoNextTop = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)));
            Marshal.Copy(arrayNoTop, 0, pNoNextTop, 1);
            try
            {
                // This always queries from 1 with a count of 8, whatever the caller wants.
                result = ImportRegAccessLib.InqInfoSlvCtl_IFReg(sendCmdData, pNoNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, 1, 8);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pNoNextTop);
            }
            return result;
        }

        private int CreateSendArrayInqPtnAddDat(IntPtr sendCmdData, byte typCtl, byte noGrpAxis, byte ptnAxis)
        {
            // The byte pattern is widened to int only so Marshal.Copy can write it into the
            // four-byte slot sized for a uint.
            int[] arrayPtnAxis = new int[] { ptnAxis };
            int result;
            IntPtr pPtnAxis = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(uint)));
            Marshal.Copy(arrayPtnAxis, 0, pPtnAxis, 1);
            try
            {
                result = ImportRegAccessLib.InqSrvAddDatIFReg(sendCmdData, pPtnAxis, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, noGrpAxis, ptnAxis, 0);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pPtnAxis);
            }
            return result;
        }

        private int CreateSendArrayInqInfoSlvAxis(IntPtr sendCmdData, byte typCtl, byte noUnitTop, byte noAxisUnit)
        {
            byte[] arrayNoTop = new byte[] { noUnitTop };
            int result;
            IntPtr pNoNextTop = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)));
            Marshal.Copy(arrayNoTop, 0, pNoNextTop, 1);
            try
            {
                // The count runs from noUnitTop through 8 inclusive: a top of 3 gives 6. A top
                // above 9 wraps in the byte cast.
                result = ImportRegAccessLib.InqInfoSlvAxis_IFReg(sendCmdData, pNoNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, noUnitTop, (byte)(8 - noUnitTop + 1), noAxisUnit);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pNoNextTop);
            }
            return result;
        }

        private int CreateSendArrayInqCbTblCnstCtl(IntPtr sendCmdData, uint id)
        {
            // A uint always fits its eight hex digits, so the command text has a fixed length.
            string cmd = string.Format("!9921A{0:X8}", id);
            CopyCmdWithChecksum(sendCmdData, cmd);
            return 0;
        }

        private int CreateSendArrayInqModbusRegister(IntPtr sendCmdData, byte addrSlave, ushort addrInqTop, ushort qntRegister)
        {
            // Only slave addresses 1 to 247 are accepted. Returning -1 makes CreateSendArrayData
            // reject the command.
            if (addrSlave <= 0 || 248 <= addrSlave)
            {
                return -1;
            }
            // The register count must be 1 to 124.
            ushort qntRegisterMax = 124;
            if (qntRegister <= 0 || qntRegisterMax < qntRegister)
            {
                return -1;
            }
            // The last register read must not pass 65535. A start of 65500 with 100 registers ends
            // at 65599 and is rejected. The sum is done in uint so it cannot wrap first.
            uint addrInqEnd = (uint)addrInqTop + (uint)qntRegister - 1u;
            if (65535u < addrInqEnd)
            {
                return -1;
            }
            // Function code 3 is the Modbus holding-register read. For slave 1, start 0x1000 and 2
            // registers, the data is "010310000002". Its length of 12 becomes "00C", and
            // ID_TERMINAL 153 formats as "99".
            string modbusData = string.Format("{0:X2}{1:X2}{2:X4}{3:X4}", addrSlave, (byte)3, addrInqTop, qntRegister);
            string cmd = string.Format("!{0:X2}2E2{1:X3}{2}", ID_TERMINAL, modbusData.Length, modbusData);
            CopyCmdWithChecksum(sendCmdData, cmd);
            return 0;
        }

        private int CreateSendArrayInqParameter(IntPtr sendCmdData, byte typCtl, byte typCtgryInq, byte noGrpAxisInq, byte noDevInq, short noParaInqTop, short qntParaInq)
        {
            short[] arrayNoTop = new short[] { noParaInqTop };
            int result;
            IntPtr pNoNextTop = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(short)));
            Marshal.Copy(arrayNoTop, 0, pNoNextTop, 1);
            try
            {
                result = ImportRegAccessLib.InqPara_IFReg(sendCmdData, pNoNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, typCtgryInq, noGrpAxisInq, noDevInq, noParaInqTop, qntParaInq);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pNoNextTop);
            }
            return result;
        }

        private int CreateSendArrayDataSetInfoMntCtl(IntPtr sendCmdData, KeyValuePair<byte, byte> noDatTopSetQntDatSet, IntPtr pSrc, byte typCtl)
        {
            int result = -1;
            try
            {
                result = ImportRegAccessLib.SetInfoMntCtl_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, noDatTopSetQntDatSet.Key, noDatTopSetQntDatSet.Value, pSrc);
            }
            finally
            {
                // This method owns pSrc and frees it on every path, whatever the library returns.
                // The caller must allocate it with AllocCoTaskMem and must neither free nor reuse
                // it afterwards.
                Marshal.FreeCoTaskMem(pSrc);
            }
            return result;
        }

        private int CreateSendArrayDataSetInfoMntActTfan(IntPtr sendCmdData, DriverUnitType driverUnitType, KeyValuePair<byte, string> noAxisModbusChangeValue)
        {
            string cmd = string.Empty;
            if (driverUnitType == DriverUnitType.Scon2)
            {
                // Value is a string, and a format spec on a string argument is ignored. The text
                // is therefore inserted as given and must already be exactly the hex digits the
                // frame expects. Key is a byte and always gives two digits.
                cmd = string.Format("!992E302A{0:X2}480000020000001A{1:X8}0000000000000000", noAxisModbusChangeValue.Key, noAxisModbusChangeValue.Value);
            }
            else
            {
                cmd = string.Format("!992E3010{0:X2}450039{1:X8}", noAxisModbusChangeValue.Key, noAxisModbusChangeValue.Value);
            }
            CopyCmdWithChecksum(sendCmdData, cmd);
            // This returns 1 and not 0; both values count as success in CreateSendArrayData.
            return 1;
        }

        private int CreateSendArrayDataSetInfoMntAct(IntPtr sendCmdData, object[] dataArray, IntPtr pSrc, byte typCtl)
        {
            int result = -1;
            // dataArray must hold boxed byte, byte, short and short in that order. Any other boxed
            // type throws and the command is rejected.
            byte noGrpAxis = (byte)dataArray[0];
            byte ptnAxis = (byte)dataArray[1];
            short noDatTop = (short)dataArray[2];
            short qntDat = (short)dataArray[3];
            try
            {
                result = ImportRegAccessLib.SetInfoMntAct_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, noGrpAxis, ptnAxis, noDatTop, qntDat, pSrc);
            }
            finally
            {
                // pSrc is always released here, so it must come from AllocCoTaskMem and the caller
                // gives up ownership. If one of the unboxing casts above throws first, this
                // finally is never entered and pSrc is not released here.
                Marshal.FreeCoTaskMem(pSrc);
            }
            return result;
        }

        private int CreateSendArrayDataSetInfoMntActOdom(IntPtr sendCmdData, DriverUnitType driverUnitType, KeyValuePair<byte, string> noAxisModbusChangeValue)
        {
            string cmd = string.Empty;
            if (driverUnitType == DriverUnitType.Scon2)
            {
                // As in the fan variant, Value is inserted as given because X8 has no effect on a
                // string.
                cmd = string.Format("!992E302A{0:X2}4800000200000002{1:X8}0000000000000000", noAxisModbusChangeValue.Key, noAxisModbusChangeValue.Value);
            }
            else
            {
                cmd = string.Format("!992E3010{0:X2}450021{1:X8}", noAxisModbusChangeValue.Key, noAxisModbusChangeValue.Value);
            }
            CopyCmdWithChecksum(sendCmdData, cmd);
            return 1;
        }

        private int CreateSendArrayDataSndSlvCmndDrv(IntPtr sendCmdData, byte typCtl, object[] dataArray)
        {
            // The first three elements must be boxed bytes. Any other boxed type throws and the
            // command is rejected.
            byte param1 = (byte)dataArray[0];
            byte param2 = (byte)dataArray[1];
            byte param3 = (byte)dataArray[2];
            return ImportRegAccessLib.SndSlvCmndDrv_IFReg(sendCmdData, typCtl, ID_TERMINAL, SIZE_BYTE_SENDABLE, param1, param2, param3);
        }

        private int CreateSendArrayDataInqInfoMntAct(IntPtr sendCmdData, byte noAxisModbus, ushort address)
        {
            // The address is always four hex digits because it is a ushort. The axis number gives
            // two digits.
            string cmd = string.Format("!992E200C{0:X2}03{1:X4}0002", noAxisModbus, address);
            CopyCmdWithChecksum(sendCmdData, cmd);
            return 1;
        }

        private int CreateSendArrayDataInqSymDef(IntPtr sendCmdData, byte typCtl, ushort noArrayTop, ushort qntInq)
        {
            // Both ushort fields always fit their four hex digits.
            string cmd = string.Format("!992A6{0:X4}{1:X4}", noArrayTop, qntInq);
            CopyCmdWithChecksum(sendCmdData, cmd);
            return 1;
        }

        private int CreateSendArrayDataInqDefPtnGrpAxis(IntPtr sendCmdData, byte typCtl, ushort noProgramTop, ushort qntProgram)
        {
            // X3 sets only a minimum width. Program numbers or counts above 0xFFF would widen the
            // field and shift everything after it.
            string cmd = string.Format("!992A7{0:X3}{1:X3}", noProgramTop, qntProgram);
            CopyCmdWithChecksum(sendCmdData, cmd);
            return 1;
        }

        private int CreateSendArrayDataInqQntStep(IntPtr sendCmdData, byte typCtl, ushort noProgramTop, ushort qntProgram)
        {
            short[] arrayNoTop = new short[] { (short)noProgramTop };
            int result;
            IntPtr pNoNextTop = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(short)));
            Marshal.Copy(arrayNoTop, 0, pNoNextTop, 1);
            try
            {
                result = ImportRegAccessLib.InqQntStepCont_IFReg(sendCmdData, pNoNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, (short)noProgramTop, (short)qntProgram);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pNoNextTop);
            }
            return result;
        }

        private int CreateSendArrayDataInqStep(IntPtr sendCmdData, byte typCtl, InfoInqProgram infoInqProgram)
        {
            // NoProgram needs at most three hex digits, and the step values at most four. Larger
            // values widen their fields, because X formats set only a minimum width.
            string cmd = string.Format("!992A5{0:X3}{1:X4}{2:X4}", infoInqProgram.NoProgram, infoInqProgram.NoStepTop, infoInqProgram.QntStep);
            CopyCmdWithChecksum(sendCmdData, cmd);
            return 1;
        }

        private int CreateSendArrayDataInqCoordWork(IntPtr sendCmdData, byte typCtl, short noDatInqTop, short qntDatInq)
        {
            short[] arrayNoTop = new short[] { noDatInqTop };
            int result;
            IntPtr pNoNextTop = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(short)));
            Marshal.Copy(arrayNoTop, 0, pNoNextTop, 1);
            try
            {
                result = ImportRegAccessLib.InqOfstCrdWork_IFReg(sendCmdData, pNoNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, 1, noDatInqTop, qntDatInq);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pNoNextTop);
            }
            return result;
        }

        private int CreateSendArrayDataInqCoordTool(IntPtr sendCmdData, byte typCtl, short noDatInqTop, short qntDatInq)
        {
            short[] arrayNoTop = new short[] { noDatInqTop };
            int result;
            IntPtr pNoNextTop = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(short)));
            Marshal.Copy(arrayNoTop, 0, pNoNextTop, 1);
            try
            {
                result = ImportRegAccessLib.InqOfstCrdTool_IFReg(sendCmdData, pNoNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, 1, noDatInqTop, qntDatInq);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pNoNextTop);
            }
            return result;
        }

        private int CreateSendArrayDataInqCoordCheckInter(IntPtr sendCmdData, byte typCtl, short noDatInqTop, short qntDatInq)
        {
            short[] arrayNoTop = new short[] { noDatInqTop };
            int result;
            IntPtr pNoNextTop = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(short)));
            Marshal.Copy(arrayNoTop, 0, pNoNextTop, 1);
            try
            {
                result = ImportRegAccessLib.InqZoneChkIntrf_IFReg(sendCmdData, pNoNextTop, typCtl, SIZE_BYTE_SENDABLE, SIZE_BYTE_RECEIVABLE, ID_TERMINAL, 1, noDatInqTop, qntDatInq);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pNoNextTop);
            }
            return result;
        }
    }
}
