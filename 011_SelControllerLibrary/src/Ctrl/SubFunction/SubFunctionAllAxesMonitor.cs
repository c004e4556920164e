using System;
using System.Collections.Generic;
using System.Linq;
using SelControllerLibrary.Ctrl.IO;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;

namespace SelControllerLibrary.Ctrl.SubFunction
{
    /// <summary>
    /// Walks the controller through one monitoring pass at a time, one request at a time. Each
    /// reply handler picks and sends the next request. The order is: axis status by group, servo
    /// data by group, maintenance counters by group, travel distance by axis (RSEL only), fieldbus
    /// registers by kind and physical axis, and then completion.
    /// </summary>
    internal class SubFunctionAllAxesMonitor
    {
        private IOCommunication m_ioCommunication;
        private InfoController m_infoController;
        private NameCmd m_cmdName;
        /// <summary>
        /// m_isReceivedData marks a finished pass. It is set when the pass ends and cleared by
        /// Start or ThreadSendMonitor before the next pass is sent.
        /// </summary>
        private bool m_isElapsedInterval;
        private bool m_isReceivedData;
        /// <summary>
        /// These are the current group key, the 1-based logical axis (1 to 8), and the 1-based
        /// physical axis (1 to 16) of the request now pending.
        /// </summary>
        private byte m_noGroupAxisMonitor;
        private byte m_noAxisLogicMonitor;
        private byte m_noAxisPhysicalMonitor;

        public event EventHandler<EventArgs> Noticed_MonitorSendFailure;

        public event EventHandler<EventArgs> Noticed_CompleteMonitor;

        private object lockMonitorProcess = new object();

        /// <summary>
        /// Start stores this value, in milliseconds, and never accepts less than 100.
        /// </summary>
        public int m_interval = 500;

        /// <summary>
        /// This is a placeholder parameter passed with fieldbus register requests. The replies are
        /// matched by command name, not by this object.
        /// </summary>
        private readonly object DUMMY_PARAM_DATA = new object();

        public SubFunctionAllAxesMonitor(IOCommunication ioCommunication, InfoController infoController)
        {
            if (ioCommunication == null && infoController == null)
            {
                throw new NullReferenceException();
            }

            m_ioCommunication = ioCommunication;
            // The reply handler is subscribed before the starting state is chosen. Replies are
            // ignored until a request with a matching command name has been sent.
            m_ioCommunication.Received_Command += Received_Command;
            m_infoController = infoController;
            if (m_infoController.InfoAxisGrp.Count > 0)
            {
                // This leaves m_noGroupAxisMonitor on the lowest existing group key. Since Min is
                // itself a key, the loop stops at once.
                for (m_noGroupAxisMonitor = m_infoController.InfoAxisGrp.Keys.Min(); m_noGroupAxisMonitor <= m_infoController.InfoAxisGrp.Keys.Max(); m_noGroupAxisMonitor++)
                {
                    if (m_infoController.InfoAxisGrp.ContainsKey(m_noGroupAxisMonitor))
                    {
                        break;
                    }
                }
                // This leaves m_noAxisLogicMonitor on the first logical axis whose bit is set in
                // the group's pattern. Bit 0 is axis 1. If no bit is set, it ends at 9.
                for (m_noAxisLogicMonitor = 1; m_noAxisLogicMonitor <= 8; m_noAxisLogicMonitor++)
                {
                    if ((m_infoController.InfoAxisGrp[m_noGroupAxisMonitor].PtnValidLogicAxis & 1 << m_noAxisLogicMonitor - 1) != 0)
                    {
                        break;
                    }
                }
                m_cmdName = NameCmd.InqStatAxisUnitAxis;
            }
            else
            {
                // Without axis groups, the pass consists only of fieldbus registers, starting with
                // ALMC on the first physical axis whose bit is set in PtnAxisEcAll.
                m_noGroupAxisMonitor = 0;
                m_noAxisLogicMonitor = 0;
                for (m_noAxisPhysicalMonitor = 1; m_noAxisPhysicalMonitor <= 16; m_noAxisPhysicalMonitor++)
                {
                    if ((m_infoController.InfoEc.PtnAxisEcAll & 1 << m_noAxisPhysicalMonitor - 1) != 0)
                    {
                        m_cmdName = NameCmd.InqMonitorEcAxisALMC;
                        break;
                    }
                }
                // If no physical axis bit is set, the loop ends at 17 and the command becomes
                // Invalid. SendCommandMonitor then sends nothing.
                if (m_noAxisPhysicalMonitor > 16)
                {
                    m_cmdName = NameCmd.Invalid;
                }
            }
        }

        ~SubFunctionAllAxesMonitor()
        {
            // Stop only takes and releases the lock, so the finalizer waits for any reply handling
            // that is in progress.
            Stop();
        }

        public bool Start(int interval)
        {
            // Intervals below 100 are rejected, as is starting while disconnected. Either way,
            // nothing is sent.
            if (interval < 100)
            {
                return false;
            }
            if (m_ioCommunication.IsConnection == false)
            {
                return false;
            }
            // The flags are reset under the lock that reply handling takes. The first request is
            // sent after it: sending takes the communication lock, which reply handling holds while
            // it waits for this one, so sending inside it could deadlock with a reply in progress.
            lock (lockMonitorProcess)
            {
                m_isElapsedInterval = false;
                m_isReceivedData = false;
                m_interval = interval;
            }
            SendCommandMonitor();

            return true;
        }

        public void Stop()
        {
            // This acquires the lock only. It returns once no reply is being handled, and it
            // leaves the state untouched.
            lock (lockMonitorProcess)
            {
            }
        }

        public void ThreadSendMonitor(object sender)
        {
            // This sends only after a pass has finished. The flag is cleared first, so each
            // finished pass starts exactly one new pass.
            if (m_isReceivedData)
            {
                m_isReceivedData = false;
                SendCommandMonitor();
            }
        }

        private void SendCommandMonitor()
        {
            bool bRet = false;
            InfoInqRegisterModbus infoInqOdom;
            TypeModbusRegister typeRegisterOdom;

            // The command kind is re-chosen for each group because groups of the two special axis
            // types answer a per-group status query, while the others answer a per-axis one. Only
            // the two status kinds are switched here. Every other phase keeps its command.
            if (m_cmdName == NameCmd.InqStatAxisUnitAxis || m_cmdName == NameCmd.InqStatAxisSpecCrdUnitGrpAxis)
            {
                TypeAxisSel typeAxisSel = m_infoController.InfoAxisGrp[m_noGroupAxisMonitor].TypeAxis;
                if (typeAxisSel == TypeAxisSel.SCARA || typeAxisSel == TypeAxisSel.RECT_6AXIS)
                {
                    m_cmdName = NameCmd.InqStatAxisSpecCrdUnitGrpAxis;
                }
                else
                {
                    m_cmdName = NameCmd.InqStatAxisUnitAxis;
                }
            }

            switch (m_cmdName)
            {
                case NameCmd.InqStatAxisUnitAxis:
                case NameCmd.InqSrvAddDat:
                    // PtnValidLogicAxis is cut to a byte, so only logical axes 1 to 8 can be
                    // selected. This matches the 1 to 8 loops used everywhere else.
                    bRet = m_ioCommunication.SendCmd(m_noGroupAxisMonitor, (byte)m_infoController.InfoAxisGrp[m_noGroupAxisMonitor].PtnValidLogicAxis,
                        m_infoController.TypeController, true, IDFunction.AxisOperate, m_cmdName);
                    break;
                case NameCmd.InqStatAxisSpecCrdUnitGrpAxis:
                    // Special-type groups are always queried with a fixed axis pattern of 1
                    // instead of the group's own pattern.
                    bRet = m_ioCommunication.SendCmd(m_noGroupAxisMonitor, 1,
                        m_infoController.TypeController, true, IDFunction.AxisOperate, m_cmdName);
                    break;
                case NameCmd.InqInfoMntActAllAxesMonitor:
                    InfoInqMaintenance inqBy = new InfoInqMaintenance();
                    inqBy.NoAxisGroup = m_noGroupAxisMonitor;
                    inqBy.PtnAxisLogic = (byte)m_infoController.InfoAxisGrp[m_noGroupAxisMonitor].PtnValidLogicAxis;
                    // The maintenance query starts at data item 1. An RSEL controller is asked for
                    // one item and other controllers for two.
                    inqBy.NoDatTopInq = (byte)1;
                    if (m_infoController.TypeController == TypeController.RSEL)
                    {
                        inqBy.QntDatInq = (byte)1;
                    }
                    else
                    {
                        inqBy.QntDatInq = (byte)2;
                    }
                    bRet = m_ioCommunication.SendCmd(inqBy, 0, m_infoController.TypeController, true, IDFunction.AxisOperate, m_cmdName);
                    break;

                case NameCmd.InqTotalMileageRsel:
                    infoInqOdom = new InfoInqRegisterModbus();
                    typeRegisterOdom = SubFuctionCommon.GetTypeModbusRegisterFromNameCmd(NameCmd.InqMonitorEcAxisODOM).Value;

                    // m_noAxisLogicMonitor is 1-based, so it is lowered by one to index infoAxes.
                    // It must be at least 1 here, or the index goes negative.
                    infoInqOdom.SlaveAddress = m_infoController.InfoAxisGrp[m_noGroupAxisMonitor].infoAxes[m_noAxisLogicMonitor - 1].NoAxisModbus;
                    infoInqOdom.AddressRegisterInqTop = m_infoController.GetAddressModbusRegister(
                        m_infoController.InfoAxisGrp[m_noGroupAxisMonitor].infoAxes[m_noAxisLogicMonitor - 1].NoAxisModbus, typeRegisterOdom).Value;
                    // Travel distance is read as two registers, which is one 32-bit value.
                    infoInqOdom.QntRegisterInq = 2;
                    bRet = m_ioCommunication.SendCmd(infoInqOdom, DUMMY_PARAM_DATA, m_infoController.TypeController, true, IDFunction.AxisOperate, m_cmdName);
                    break;

                case NameCmd.InqMonitorEcAxisALMC:
                case NameCmd.InqMonitorEcAxisPNOW:
                case NameCmd.InqMonitorEcAxisVNOW:
                case NameCmd.InqMonitorEcAxisCNOW:
                case NameCmd.InqMonitorEcAxisMCUR:
                case NameCmd.InqMonitorEcAxisCRPL:
                case NameCmd.InqMonitorEcAxisOLLV:
                case NameCmd.InqMonitorEcAxisTLMC:
                case NameCmd.InqMonitorEcAxisODOM:
                    infoInqOdom = new InfoInqRegisterModbus();
                    typeRegisterOdom = SubFuctionCommon.GetTypeModbusRegisterFromNameCmd(m_cmdName).Value;

                    // Fieldbus drives are addressed by physical axis number, 1 to 16, and not by
                    // group and logical axis.
                    infoInqOdom.SlaveAddress = m_noAxisPhysicalMonitor;
                    infoInqOdom.AddressRegisterInqTop = m_infoController.GetAddressModbusRegister(
                        m_noAxisPhysicalMonitor, typeRegisterOdom).Value;
                    // The ALMC read takes one register. Every other fieldbus item takes two.
                    if (m_cmdName == NameCmd.InqMonitorEcAxisALMC)
                    {
                        infoInqOdom.QntRegisterInq = 1;
                    }
                    else
                    {
                        infoInqOdom.QntRegisterInq = 2;
                    }
                    bRet = m_ioCommunication.SendCmd(infoInqOdom, DUMMY_PARAM_DATA, m_infoController.TypeController, true, IDFunction.AxisOperate, m_cmdName);
                    break;

                // These command kinds are not part of the pass. With them, or with Invalid,
                // nothing is sent and no failure event is raised.
                case NameCmd.InqInfoSlvOpt:
                case NameCmd.InqInfoIOSlot:
                case NameCmd.InqModbusHeader:
                case NameCmd.InqModbusIndexTbl:
                case NameCmd.InqModbusIdData:
                case NameCmd.InqInfoCnfgRobot:
                    return;

                default:
                    return;
            }
            // The failure event fires only when a send was actually attempted and refused. Early
            // returns above never raise it.
            if (bRet == false)
            {
                Noticed_MonitorSendFailure?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// This handles one reply and advances the state. All state changes happen under
        /// lockMonitorProcess. The min and max group keys are read again on each reply, so groups
        /// added or removed take effect at the next step.
        /// </summary>
        private void Received_Command(object sender, ReceivedCommandEventArgs e)
        {
            byte noGroupAxisMaxMonitor;
            byte noGroupAxisMinMonitor;
            bool isSendCmd = false;
            lock (lockMonitorProcess)
            {
                if (m_infoController.InfoAxisGrp.Count > 0)
                {
                    noGroupAxisMaxMonitor = m_infoController.InfoAxisGrp.Keys.Max();
                    noGroupAxisMinMonitor = m_infoController.InfoAxisGrp.Keys.Min();
                }
                else
                {
                    noGroupAxisMaxMonitor = 0;
                    noGroupAxisMinMonitor = 0;
                }

                // A reply is acted on only if it names the command now awaited. Stale or foreign
                // replies are dropped, so one pass never has two requests in flight from this
                // class.
                if (e.InfoReceivedCmd != null && e.InfoReceivedCmd.FunctionID == IDFunction.AxisOperate && e.InfoReceivedCmd.CmdName == m_cmdName)
                {
                    switch (e.InfoReceivedCmd.CmdName)
                    {
                        case NameCmd.InqInfoSlvOpt:
                        case NameCmd.InqInfoIOSlot:
                        case NameCmd.InqModbusHeader:
                        case NameCmd.InqModbusIndexTbl:
                        case NameCmd.InqModbusIdData:
                        case NameCmd.InqInfoCnfgRobot:
                            break;

                        case NameCmd.InqStatAxisUnitAxis:
                            if (e.InfoReceivedCmd.RecvData.GetType() == typeof(KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>))
                            {
                                KeyValuePair<byte, Dictionary<int, InfoAxisStatus>> kvpAxisStatus =
                                    ((KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>)e.InfoReceivedCmd.RecvData);
                                // The reply's group key drives the walk, not m_noGroupAxisMonitor.
                                // When the last group has answered, the pass moves on to the servo
                                // data phase, starting again at the lowest group.
                                if (kvpAxisStatus.Key == noGroupAxisMaxMonitor)
                                {
                                    m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                    m_cmdName = NameCmd.InqSrvAddDat;
                                    isSendCmd = true;
                                }
                                else
                                {
                                    // This finds the next group key that actually exists, skipping
                                    // gaps. For example, with keys {1,3,5} and a reply for 1, it
                                    // tries 2 and then 3, and picks 3. The walk stops at the max
                                    // key, so the byte counter does not wrap.
                                    for (byte noGroup = (byte)(kvpAxisStatus.Key + 1); ; noGroup++)
                                    {
                                        if (m_infoController.InfoAxisGrp.ContainsKey(noGroup))
                                        {
                                            m_noGroupAxisMonitor = noGroup;
                                            isSendCmd = true;
                                            break;
                                        }

                                        if (noGroup >= noGroupAxisMaxMonitor)
                                            break;
                                    }
                                    // If no later key exists, the phase counts as finished, the
                                    // same as a reply from the max group.
                                    if (isSendCmd == false)
                                    {
                                        m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                        m_cmdName = NameCmd.InqSrvAddDat;
                                        isSendCmd = true;
                                    }
                                }
                            }
                            break;

                        case NameCmd.InqStatAxisSpecCrdUnitGrpAxis:
                            if (e.InfoReceivedCmd.RecvData.GetType() == typeof(KeyValuePair<byte, InfoAxisStatus[]>))
                            {
                                KeyValuePair<byte, InfoAxisStatus[]> kvpAxisStatus =
                                    ((KeyValuePair<byte, InfoAxisStatus[]>)e.InfoReceivedCmd.RecvData);

                                // This follows the same group walk as the per-axis status reply.
                                // Only the payload type differs.
                                if (kvpAxisStatus.Key == noGroupAxisMaxMonitor)
                                {
                                    m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                    m_cmdName = NameCmd.InqSrvAddDat;

                                    isSendCmd = true;
                                }
                                else
                                {
                                    for (byte noGroup = (byte)(kvpAxisStatus.Key + 1); ; noGroup++)
                                    {
                                        if (m_infoController.InfoAxisGrp.ContainsKey(noGroup))
                                        {
                                            m_noGroupAxisMonitor = noGroup;
                                            isSendCmd = true;
                                            break;
                                        }

                                        if (noGroup >= noGroupAxisMaxMonitor)
                                            break;
                                    }

                                    if (isSendCmd == false)
                                    {
                                        m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                        m_cmdName = NameCmd.InqSrvAddDat;

                                        isSendCmd = true;
                                    }
                                }
                            }
                            break;

                        case NameCmd.InqSrvAddDat:
                            if (e.InfoReceivedCmd.RecvData.GetType() == typeof(KeyValuePair<byte, Dictionary<int, InfoServoAddData>>))
                            {
                                var axSrvRecvData = ((KeyValuePair<byte, Dictionary<int, InfoServoAddData>>)e.InfoReceivedCmd.RecvData);
                                // When every group has returned servo data, maintenance counters
                                // are queried next, from the lowest group.
                                if (axSrvRecvData.Key == noGroupAxisMaxMonitor)
                                {
                                    m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                    m_cmdName = NameCmd.InqInfoMntActAllAxesMonitor;
                                    isSendCmd = true;
                                }
                                else
                                {
                                    for (byte noGroup = (byte)(axSrvRecvData.Key + 1); ; noGroup++)
                                    {
                                        if (m_infoController.InfoAxisGrp.ContainsKey(noGroup))
                                        {
                                            m_noGroupAxisMonitor = noGroup;
                                            isSendCmd = true;
                                            break;
                                        }

                                        if (noGroup >= noGroupAxisMaxMonitor)
                                        {
                                            break;
                                        }
                                    }

                                    if (isSendCmd == false)
                                    {
                                        m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                        m_cmdName = NameCmd.InqInfoMntActAllAxesMonitor;
                                        isSendCmd = true;
                                    }
                                }
                            }
                            break;

                        case NameCmd.InqInfoMntActAllAxesMonitor:
                            if (e.InfoReceivedCmd.RecvData.GetType() == typeof(KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>))
                            {
                                KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>> kvpMaintenance =
                                    ((KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>)e.InfoReceivedCmd.RecvData);
                                // After maintenance, an RSEL controller goes on to read travel
                                // distance per axis. Other controllers go straight to the fieldbus
                                // drive registers.
                                if (kvpMaintenance.Key == noGroupAxisMaxMonitor)
                                {
                                    m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                    if (m_infoController.TypeController == TypeController.RSEL)
                                    {
                                        bool isRegisterGroupValid = false;
                                        // This looks for the first group, in key order, that has a
                                        // valid logical axis with a fieldbus address greater than
                                        // 0. The loops leave m_noGroupAxisMonitor and
                                        // m_noAxisLogicMonitor on that axis, and the
                                        // travel-distance request is sent for it.
                                        for (m_noGroupAxisMonitor = noGroupAxisMinMonitor; m_noGroupAxisMonitor <= noGroupAxisMaxMonitor; m_noGroupAxisMonitor++)
                                        {
                                            for (m_noAxisLogicMonitor = 1; m_noAxisLogicMonitor <= 8; m_noAxisLogicMonitor++)
                                            {
                                                if (m_infoController.InfoAxisGrp.ContainsKey(m_noGroupAxisMonitor)
                                                    && (m_infoController.InfoAxisGrp[m_noGroupAxisMonitor].PtnValidLogicAxis & 1 << m_noAxisLogicMonitor - 1) != 0
                                                    && (m_infoController.InfoAxisGrp[m_noGroupAxisMonitor].infoAxes[m_noAxisLogicMonitor - 1].NoAxisModbus > 0))
                                                {
                                                    isRegisterGroupValid = true;
                                                    break;
                                                }
                                            }
                                            if (isRegisterGroupValid)
                                            {
                                                break;
                                            }
                                        }
                                        if (isRegisterGroupValid)
                                        {
                                            m_cmdName = NameCmd.InqTotalMileageRsel;
                                            isSendCmd = true;
                                        }
                                        else
                                        {
                                            // With no such axis, the pass goes to the fieldbus
                                            // registers of the first physical axis whose bit is
                                            // set in PtnAxisEcAll.
                                            for (m_noAxisPhysicalMonitor = 1; m_noAxisPhysicalMonitor <= 16; m_noAxisPhysicalMonitor++)
                                            {
                                                if ((m_infoController.InfoEc.PtnAxisEcAll & 1 << m_noAxisPhysicalMonitor - 1) != 0)
                                                {
                                                    m_cmdName = NameCmd.InqMonitorEcAxisALMC;
                                                    isSendCmd = true;
                                                    break;
                                                }
                                            }
                                            // With no fieldbus axis either, the pass ends here.
                                            // The command is rewound to status, and the completion
                                            // flag is set so that ThreadSendMonitor starts the
                                            // next pass.
                                            if (m_noAxisPhysicalMonitor > 16)
                                            {
                                                m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                                m_cmdName = NameCmd.InqStatAxisUnitAxis;
                                                m_isReceivedData = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        for (m_noAxisPhysicalMonitor = 1; m_noAxisPhysicalMonitor <= 16; m_noAxisPhysicalMonitor++)
                                        {
                                            if ((m_infoController.InfoEc.PtnAxisEcAll & 1 << m_noAxisPhysicalMonitor - 1) != 0)
                                            {
                                                m_cmdName = NameCmd.InqMonitorEcAxisALMC;
                                                isSendCmd = true;
                                                break;
                                            }
                                        }
                                        if (m_noAxisPhysicalMonitor > 16)
                                        {
                                            m_cmdName = NameCmd.InqStatAxisUnitAxis;
                                            m_isReceivedData = true;
                                        }
                                    }
                                }
                                else
                                {
                                    // The group walk is the same as in the status phases. Running
                                    // off the end is handled below exactly like a reply from the
                                    // max group.
                                    for (byte noGroup = (byte)(kvpMaintenance.Key + 1); ; noGroup++)
                                    {
                                        if (m_infoController.InfoAxisGrp.ContainsKey(noGroup))
                                        {
                                            m_noGroupAxisMonitor = noGroup;
                                            isSendCmd = true;
                                            break;
                                        }

                                        if (noGroup >= noGroupAxisMaxMonitor)
                                            break;
                                    }
                                    if (isSendCmd == false)
                                    {
                                        m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                        if (m_infoController.TypeController == TypeController.RSEL)
                                        {
                                            bool isRegisterGroupValid = false;
                                            for (m_noGroupAxisMonitor = noGroupAxisMinMonitor; m_noGroupAxisMonitor <= noGroupAxisMaxMonitor; m_noGroupAxisMonitor++)
                                            {
                                                for (m_noAxisLogicMonitor = 1; m_noAxisLogicMonitor <= 8; m_noAxisLogicMonitor++)
                                                {
                                                    if (m_infoController.InfoAxisGrp.ContainsKey(m_noGroupAxisMonitor)
                                                        && (m_infoController.InfoAxisGrp[m_noGroupAxisMonitor].PtnValidLogicAxis & 1 << m_noAxisLogicMonitor - 1) != 0
                                                        && (m_infoController.InfoAxisGrp[m_noGroupAxisMonitor].infoAxes[m_noAxisLogicMonitor - 1].NoAxisModbus > 0))
                                                    {
                                                        isRegisterGroupValid = true;
                                                        break;
                                                    }
                                                }
                                                if (isRegisterGroupValid)
                                                {
                                                    break;
                                                }
                                            }

                                            if (isRegisterGroupValid)
                                            {
                                                m_cmdName = NameCmd.InqTotalMileageRsel;
                                                isSendCmd = true;
                                            }
                                            else
                                            {
                                                for (m_noAxisPhysicalMonitor = 1; m_noAxisPhysicalMonitor <= 16; m_noAxisPhysicalMonitor++)
                                                {
                                                    if ((m_infoController.InfoEc.PtnAxisEcAll & 1 << m_noAxisPhysicalMonitor - 1) != 0)
                                                    {
                                                        m_cmdName = NameCmd.InqMonitorEcAxisALMC;
                                                        isSendCmd = true;
                                                        break;
                                                    }
                                                }
                                                if (m_noAxisPhysicalMonitor > 16)
                                                {
                                                    m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                                    m_cmdName = NameCmd.InqStatAxisUnitAxis;
                                                    m_isReceivedData = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            for (m_noAxisPhysicalMonitor = 1; m_noAxisPhysicalMonitor <= 16; m_noAxisPhysicalMonitor++)
                                            {
                                                if ((m_infoController.InfoEc.PtnAxisEcAll & 1 << m_noAxisPhysicalMonitor - 1) != 0)
                                                {
                                                    m_cmdName = NameCmd.InqMonitorEcAxisALMC;
                                                    isSendCmd = true;
                                                    break;
                                                }
                                            }
                                            if (m_noAxisPhysicalMonitor > 16)
                                            {
                                                m_cmdName = NameCmd.InqStatAxisUnitAxis;
                                                m_isReceivedData = true;
                                            }
                                        }
                                    }
                                }
                            }
                            break;

                        case NameCmd.InqTotalMileageRsel:
                            if (e.InfoReceivedCmd.RecvData.GetType() == typeof(uint[]))
                            {
                                // The first element of the reply carries the physical axis number
                                // it answered for, 1-based. It is mapped back to a group and a
                                // logical axis to find where to continue.
                                byte noAxisPhysical = (byte)((uint[])e.InfoReceivedCmd.RecvData)[0];
                                byte noGroupAxis = m_infoController.InfoAxesPhysical[noAxisPhysical - 1].NoGroupAxis;
                                byte noAxisLogic = m_infoController.InfoAxesPhysical[noAxisPhysical - 1].NoAxisLogic;

                                m_noGroupAxisMonitor = noGroupAxis;
                                // This continues within the same group from the next logical axis.
                                // Only axes that are valid and have a fieldbus address greater
                                // than 0 qualify.
                                for (m_noAxisLogicMonitor = (byte)(noAxisLogic + 1); m_noAxisLogicMonitor <= 8; m_noAxisLogicMonitor++)
                                {
                                    if ((m_infoController.InfoAxisGrp[m_noGroupAxisMonitor].PtnValidLogicAxis & 1 << m_noAxisLogicMonitor - 1) != 0
                                        && (m_infoController.InfoAxisGrp[m_noGroupAxisMonitor].infoAxes[m_noAxisLogicMonitor - 1].NoAxisModbus > 0))
                                    {
                                        isSendCmd = true;
                                        break;
                                    }
                                }
                                // The loop ran past 8, so no axis is left in this group. The walk
                                // moves to later groups, or to the fieldbus phase after the max
                                // group.
                                if (m_noAxisLogicMonitor > 8)
                                {
                                    if (noGroupAxis == noGroupAxisMaxMonitor)
                                    {
                                        m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                        for (m_noAxisPhysicalMonitor = 1; m_noAxisPhysicalMonitor <= 16; m_noAxisPhysicalMonitor++)
                                        {
                                            if ((m_infoController.InfoEc.PtnAxisEcAll & 1 << m_noAxisPhysicalMonitor - 1) != 0)
                                            {
                                                m_cmdName = NameCmd.InqMonitorEcAxisALMC;
                                                isSendCmd = true;
                                                break;
                                            }
                                        }
                                        if (m_noAxisPhysicalMonitor > 16)
                                        {
                                            m_cmdName = NameCmd.InqStatAxisUnitAxis;
                                            m_isReceivedData = true;
                                        }
                                    }
                                    else
                                    {
                                        for (byte noGroup = (byte)(noGroupAxis + 1); noGroup <= noGroupAxisMaxMonitor; noGroup++)
                                        {
                                            if (m_infoController.InfoAxisGrp.ContainsKey(noGroup))
                                            {
                                                m_noGroupAxisMonitor = noGroup;
                                                m_noAxisLogicMonitor = 1;
                                                // This starts at logical axis 1 in each later group.
                                                // When a group has no qualifying axis, the loop
                                                // leaves m_noAxisLogicMonitor at 9, and the search
                                                // moves on to the next group.
                                                for (m_noAxisLogicMonitor = 1; m_noAxisLogicMonitor <= 8; m_noAxisLogicMonitor++)
                                                {
                                                    if ((m_infoController.InfoAxisGrp[noGroup].PtnValidLogicAxis & 1 << m_noAxisLogicMonitor - 1) != 0
                                                        && (m_infoController.InfoAxisGrp[noGroup].infoAxes[m_noAxisLogicMonitor - 1].NoAxisModbus > 0))
                                                    {
                                                        isSendCmd = true;
                                                        break;
                                                    }
                                                }
                                            }
                                            if (isSendCmd)
                                            {
                                                break;
                                            }
                                        }
                                        // No later group has an axis with a fieldbus address, so
                                        // travel distance is done and the fieldbus registers
                                        // follow.
                                        if (isSendCmd == false)
                                        {
                                            m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                            for (m_noAxisPhysicalMonitor = 1; m_noAxisPhysicalMonitor <= 16; m_noAxisPhysicalMonitor++)
                                            {
                                                if ((m_infoController.InfoEc.PtnAxisEcAll & 1 << m_noAxisPhysicalMonitor - 1) != 0)
                                                {
                                                    m_cmdName = NameCmd.InqMonitorEcAxisALMC;
                                                    isSendCmd = true;
                                                    break;
                                                }
                                            }
                                            if (m_noAxisPhysicalMonitor > 16)
                                            {
                                                m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                                m_cmdName = NameCmd.InqStatAxisUnitAxis;
                                                m_isReceivedData = true;
                                            }
                                        }
                                    }
                                }
                            }
                            break;

                        case NameCmd.InqMonitorEcAxisALMC:
                        case NameCmd.InqMonitorEcAxisPNOW:
                        case NameCmd.InqMonitorEcAxisVNOW:
                        case NameCmd.InqMonitorEcAxisCNOW:
                        case NameCmd.InqMonitorEcAxisMCUR:
                        case NameCmd.InqMonitorEcAxisCRPL:
                        case NameCmd.InqMonitorEcAxisOLLV:
                        case NameCmd.InqMonitorEcAxisTLMC:
                        case NameCmd.InqMonitorEcAxisODOM:
                            if (e.InfoReceivedCmd.RecvData.GetType() == typeof(List<UInt16>))
                            {
                                // The first element holds the physical axis number just answered.
                                // The search resumes on the next physical axis for the same
                                // register kind.
                                byte noAxisPhysicalMonitor = (byte)((List<UInt16>)e.InfoReceivedCmd.RecvData)[0];

                                for (m_noAxisPhysicalMonitor = (byte)(noAxisPhysicalMonitor + 1); m_noAxisPhysicalMonitor <= 16; m_noAxisPhysicalMonitor++)
                                {
                                    if ((m_infoController.InfoEc.PtnAxisEcAll & 1 << m_noAxisPhysicalMonitor - 1) != 0)
                                    {
                                        TypeModbusRegister typeRegisterOdom = SubFuctionCommon.GetTypeModbusRegisterFromNameCmd(e.InfoReceivedCmd.CmdName).Value;
                                        UInt16? addressRegisterInqTop = m_infoController.GetAddressModbusRegister(m_noAxisPhysicalMonitor, typeRegisterOdom);

                                        // A physical axis is queried only if the controller
                                        // reports an address for this register kind. Axes without
                                        // one are skipped.
                                        if (addressRegisterInqTop != null)
                                        {
                                            isSendCmd = true;
                                            break;
                                        }
                                    }
                                }

                                if (m_noAxisPhysicalMonitor > 16)
                                {
                                    // This relies on the NameCmd values from InqMonitorEcAxisALMC
                                    // to InqMonitorEcAxisODOM being consecutive and in reading
                                    // order. Adding 1 moves to the next register kind. For
                                    // example, after PNOW has gone through every axis, VNOW starts
                                    // at axis 1.
                                    NameCmd ncmd = e.InfoReceivedCmd.CmdName + 1;
                                    for (; ncmd <= NameCmd.InqMonitorEcAxisODOM; ncmd++)
                                    {
                                        TypeModbusRegister typeRegisterOdom = SubFuctionCommon.GetTypeModbusRegisterFromNameCmd(ncmd).Value;

                                        for (m_noAxisPhysicalMonitor = 1; m_noAxisPhysicalMonitor <= 16; m_noAxisPhysicalMonitor++)
                                        {
                                            if ((m_infoController.InfoEc.PtnAxisEcAll & 1 << m_noAxisPhysicalMonitor - 1) != 0)
                                            {
                                                UInt16? addressRegisterInqTop = m_infoController.GetAddressModbusRegister(m_noAxisPhysicalMonitor, typeRegisterOdom);
                                                if (addressRegisterInqTop != null)
                                                {
                                                    m_cmdName = ncmd;
                                                    isSendCmd = true;
                                                    break;
                                                }
                                            }
                                        }

                                        // An axis was found for this register kind, so the search
                                        // stops on it. Otherwise the next kind is tried, and kinds
                                        // with no addressed axis are skipped entirely.
                                        if (m_noAxisPhysicalMonitor <= 16)
                                        {
                                            break;
                                        }
                                    }

                                    // Every register kind is done, so the pass is complete. The
                                    // state is rewound to the first step, status if groups exist,
                                    // or else ALMC on the first fieldbus axis.
                                    if (ncmd > NameCmd.InqMonitorEcAxisODOM)
                                    {
                                        if (m_infoController.InfoAxisGrp.Count > 0)
                                        {
                                            m_noGroupAxisMonitor = noGroupAxisMinMonitor;
                                            m_cmdName = NameCmd.InqStatAxisUnitAxis;
                                        }
                                        else
                                        {
                                            m_cmdName = NameCmd.InqMonitorEcAxisALMC;
                                            TypeModbusRegister typeRegisterOdom = SubFuctionCommon.GetTypeModbusRegisterFromNameCmd(m_cmdName).Value;

                                            for (m_noAxisPhysicalMonitor = 1; m_noAxisPhysicalMonitor <= 16; m_noAxisPhysicalMonitor++)
                                            {
                                                if ((m_infoController.InfoEc.PtnAxisEcAll & 1 << m_noAxisPhysicalMonitor - 1) != 0)
                                                {
                                                    break;
                                                }
                                            }
                                        }

                                        // The completion flag stops this reply from sending
                                        // anything further. The next pass starts only when
                                        // ThreadSendMonitor sees the flag and clears it.
                                        m_isReceivedData = true;
                                    }
                                }
                            }
                            break;

                    }
                }
            }

            // This runs outside the lock, so handlers of the two events and the next send do not
            // hold lockMonitorProcess. Completion and sending the next request never happen for
            // the same reply.
            if (m_isReceivedData)
            {
                Stop();
                Noticed_CompleteMonitor?.Invoke(this, new EventArgs());
            }
            else
            {
                if (isSendCmd)
                {
                    SendCommandMonitor();
                }
            }
        }
    }
}
