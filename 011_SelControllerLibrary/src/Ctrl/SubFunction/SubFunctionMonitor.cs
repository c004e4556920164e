using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SelControllerLibrary.Ctrl.IO;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;

namespace SelControllerLibrary.Ctrl.SubFunction {

    /// <summary>
    /// Polls one inquiry on a timer. A new inquiry goes out only when a timer tick finds that the
    /// matching reply to the previous one has arrived.
    /// </summary>
    public class SubFunctionMonitor<TDataMonitor, TPara1, TPara2> {
        private IOCommunication m_ioCommunication;
        private Timer m_timerMonitor = null;
        private TypeController m_typeController;
        private IDFunction m_functionID;
        private NameCmd m_cmdName;
        private TPara1 m_parameter1 = default(TPara1);
        private TPara2 m_parameter2 = default(TPara2);
        private object lockMonitorProcess = new object();
        private bool m_isElapsedInterval = false;
        private bool m_isReceivedData = false;

        private int m_maxNoAxisPhysicalInq;

        public bool IsMonitoring { get; private set; } = false;
        public TDataMonitor InfoMonitor { get; set; } = default(TDataMonitor);
        public int Interval { get; set; }
        public bool IsReceiveSystemStatusMonitor { get; set; } = false;
        public event EventHandler<EventArgs> Noticed_MonitorSendFailure;

        public SubFunctionMonitor(IOCommunication ioCommunication, IDFunction id, NameCmd name, TPara1 para1, TPara2 para2) {
            if(ioCommunication == null) {
                throw new NullReferenceException();
            }
            this.m_ioCommunication = ioCommunication;
            this.m_ioCommunication.Received_Command += Received_Command;
            this.m_functionID = id;
            this.m_cmdName = name;
            this.m_parameter1 = para1;
            this.m_parameter2 = para2;
            // The timer starts disabled (due time and period of -1) and is first armed by
            // SendCommandMonitor.
            this.m_timerMonitor = new Timer(this.ThreadSendMonitor, null, -1, -1);
        }

        ~SubFunctionMonitor() {
            this.Stop();
        }

        public bool Start(TypeController type, int interval) {
            // Intervals below 100 ms are rejected. Nothing is sent and monitoring state is
            // unchanged.
            if(interval < 100){
                return false;
            }
            if(!this.m_ioCommunication.IsConnection){
                return false;
            }
            // The lock is held across the flag reset and the send. Received_Command takes the same
            // lock, so a reply is handled only after the flags were cleared and the timer was
            // armed.
            lock(lockMonitorProcess){
                this.IsMonitoring = true;
                this.m_isElapsedInterval = false;
                this.m_isReceivedData = false;
                this.m_typeController = type;
                this.Interval = interval;
                this.SendCommandMonitor();
            }
            return true;
        }

        public async Task<bool> MonitorOnceAsync(TypeController type) {
            if(!this.m_ioCommunication.IsConnection){
                return false;
            }
            // This is a one-off send that leaves the timer and the flags alone. A failed send is
            // reported through the event, and the result is still true.
            if(!this.m_ioCommunication.SendCmd(this.m_parameter1, this.m_parameter2, type, true,  this.m_functionID, this.m_cmdName)){
                this.Noticed_MonitorSendFailure?.Invoke(this, new EventArgs());
            }
            return true;
        }

        public void Stop() {
            lock(lockMonitorProcess){
                // Disables the timer. Replies that arrive after this are ignored because
                // IsMonitoring is false.
                this.m_timerMonitor.Change(-1, -1);
                this.IsMonitoring = false;
            }
        }

        /// <summary>
        /// A tick that comes before the reply does nothing. The periodic timer tries again one
        /// interval later, so a slow reply delays the next send by whole intervals. For example,
        /// with Interval 500 and a reply after 700 ms, the next send happens at 1000 ms.
        /// </summary>
        public void ThreadSendMonitor(Object sender) {
            lock(lockMonitorProcess){
                if(this.m_isReceivedData){
                    this.SendCommandMonitor();
                }
            }
        }

        private void SendCommandMonitor() {
            // Both flags are cleared before sending, so only a reply to this send can release the
            // next one.
            this.m_isElapsedInterval = false;
            this.m_isReceivedData = false;
            if(!this.m_ioCommunication.SendCmd(this.m_parameter1, this.m_parameter2, this.m_typeController, true,  this.m_functionID, this.m_cmdName)){
                this.Noticed_MonitorSendFailure?.Invoke(this, new EventArgs());
            }
            // Restarts the period from this send. Ticks keep coming every Interval until a reply
            // lets one of them send again.
            this.m_timerMonitor.Change(this.Interval, this.Interval);
        }
        private void Received_Command(object? sender, ReceivedCommandEventArgs e) {
            lock(lockMonitorProcess){
                // Replies to other functions or commands, and any reply received while stopped,
                // leave the gate closed.
                if(!this.IsMonitoring || e.InfoReceivedCmd == null ||
                   e.InfoReceivedCmd.FunctionID != this.m_functionID ||  e.InfoReceivedCmd.CmdName != this.m_cmdName){
                    return;
                }
                switch(e.InfoReceivedCmd.CmdName){
                    case NameCmd.InqStatAxisUnitAxis:
                        if(this.m_parameter1 != null && ((e.InfoReceivedCmd.RecvData.GetType() == typeof(KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>)) && (this.m_parameter1.GetType() == typeof(byte)))){
                            KeyValuePair<byte, Dictionary<int, InfoAxisStatus>> recvData = (KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>)e.InfoReceivedCmd.RecvData;
                            byte parameter1Value = 0;
                            parameter1Value = (byte)(object)this.m_parameter1;
                            // Several monitors can poll the same command with different axis or
                            // unit numbers. A reply counts only when its key equals this monitor's
                            // parameter1.
                            if(recvData.Key == parameter1Value){
                                this.m_isReceivedData = true;
                            }
                        }
                        break;
                        case NameCmd.InqSrvAddDat:
                        if(this.m_parameter1 != null && ((e.InfoReceivedCmd.RecvData.GetType() == typeof(KeyValuePair<byte, Dictionary<int, InfoServoAddData>>)) && (this.m_parameter1.GetType() == typeof(byte)))){
                            KeyValuePair<byte, Dictionary<int, InfoServoAddData>> recvData = (KeyValuePair<byte, Dictionary<int, InfoServoAddData>>)e.InfoReceivedCmd.RecvData;
                            byte parameter1Value = 0;
                            parameter1Value = (byte)(object)this.m_parameter1;
                            if(recvData.Key == parameter1Value){
                                this.m_isReceivedData = true;
                            }
                        }
                        break;
                    case NameCmd.InqInfoMntActAllAxesMonitor:
                        if(this.m_parameter1 != null && ((e.InfoReceivedCmd.RecvData.GetType() == typeof(KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>)) && (this.m_parameter1.GetType() == typeof(InfoInqMaintenance)))){
                            KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>> recvData = (KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>)e.InfoReceivedCmd.RecvData;
                            byte parameter1Value = 0;
                            // For maintenance inquiries the reply key is matched against the axis
                            // group number held in parameter1.
                            parameter1Value = ((InfoInqMaintenance)(object)this.m_parameter1).NoAxisGroup;
                            if(recvData.Key == parameter1Value){
                                this.m_isReceivedData = true;
                            }
                        }
                        break;
                    case NameCmd.InqTotalMileageRsel:
                        if(this.m_parameter1 != null && ((e.InfoReceivedCmd.RecvData.GetType() == typeof(uint[])) && (this.m_parameter1.GetType() == typeof(byte)))){
                            uint[] recvData = (uint[])e.InfoReceivedCmd.RecvData;
                            byte parameter1Value = 0;
                            parameter1Value = (byte)(object)this.m_parameter1;
                            // The first element of the mileage reply carries the number that is
                            // compared with parameter1.
                            if(recvData[0] == parameter1Value){
                                this.m_isReceivedData = true;
                            }
                        }
                        break;
                    case NameCmd.InqStatAxisSpecCrdUnitGrpAxis:
                        if(this.m_parameter1 != null && ((e.InfoReceivedCmd.RecvData.GetType() == typeof(KeyValuePair<byte, InfoAxisStatus[]>)) && (this.m_parameter1.GetType() == typeof(byte)))){
                            KeyValuePair<byte, InfoAxisStatus[]> recvData = (KeyValuePair<byte, InfoAxisStatus[]>)e.InfoReceivedCmd.RecvData;
                            byte parameter1Value = 0;
                            parameter1Value = (byte)(object)this.m_parameter1;
                            if(recvData.Key == parameter1Value){
                                this.m_isReceivedData = true;
                            }
                        }
                        break;
                    case NameCmd.InqStatSys:
                        // System status has no key to match. Any reply to it counts and also sets
                        // the public flag, which this class never clears.
                        this.IsReceiveSystemStatusMonitor = true;
                        this.m_isReceivedData = true;
                        break;
                    default:
                        // Any other command is released by any reply with a matching function and
                        // command name.
                        this.m_isReceivedData = true;
                        break;
                }
            }
        }
    }
}
