using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Searches one communication target (a serial port, or an Ethernet address and port) for
    /// slave machines. FunctionSlaveMachineSearch creates one per target; each search runs on its
    /// own thread, raises SearchedSlaveMachine for what it finds and CompletedSearch at the end.
    /// </summary>
    public class SlaveMachineSearch
    {
        /// <summary>Slave address an Ethernet unit answers on</summary>
        private const byte AddressSlaveEthernet = 1;
        /// <summary>Highest slave address searched on a serial port</summary>
        private const byte AddressSlaveSerialMaximum = 16;

        private readonly CommunicationProfile[] communicationProfiles;
        private readonly VirtualDb virtualDb;
        /// <summary>Set by Abort: the addresses not yet searched are skipped</summary>
        private volatile bool isAborted;

        public event EventHandler<SearchedSlaveMachineEventArgs> SearchedSlaveMachine;
        public event EventHandler CompletedSearch;
        public event EventHandler<LogMessageIssuedEventArgs> RouteStatusLogMessageIssued;
        public event EventHandler<LogMessageIssuedEventArgs> PacketLogMessageIssued;
        public event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;

        public SlaveMachineSearch(CommunicationProfile[] communicationProfiles, VirtualDb virtualDb)
        {
            this.communicationProfiles = communicationProfiles;
            this.virtualDb = virtualDb;
        }

        /// <summary>
        /// Searches "ip,slavePort,pcPort": the unit at ip:slavePort, reached over the TCP transport.
        /// </summary>
        public void SearchEerthernet(string settingCommunication, TypeSlaveMachine[] typesSlaveMachine, ushort countSendCommand, ushort periodSendCommand, ushort timeWaitResponse, int intervalSearch)
        {
            string[] settings = settingCommunication.Split(',');
            Task.Run(() => Search(MethodCommunication.EthernetTcpClient, settingCommunication, settings[0] + "," + settings[1], new List<byte> { AddressSlaveEthernet }, typesSlaveMachine));
        }

        /// <summary>
        /// Searches the slave addresses 1 to AddressSlaveSerialMaximum on the port that
        /// "name,baud,databits,parity,stopbits" names.
        /// </summary>
        public void SearchSerial(string settingCommunication, TypeSlaveMachine[] typesSlaveMachine)
        {
            List<byte> addressesSlave = Enumerable.Range(1, AddressSlaveSerialMaximum).Select(address => (byte)address).ToList();
            Task.Run(() => Search(MethodCommunication.VirtualComPort, settingCommunication, settingCommunication, addressesSlave, typesSlaveMachine));
        }

        /// <summary>
        /// Stops the search: the addresses not yet searched are skipped and CompletedSearch follows.
        /// </summary>
        public void Abort()
        {
            isAborted = true;
        }

        private void Search(MethodCommunication methodCommunication, string settingSearch, string settingCommunication, List<byte> addressesSlave, TypeSlaveMachine[] typesSlaveMachine)
        {
            try
            {
                CommunicationProfile profile = communicationProfiles.First(communication => communication.MethodCommunication == methodCommunication).CreateCopyInstance();
                profile.SettingCommunication = settingCommunication;
                VirtualSlaveMachineGroup group = new VirtualSlaveMachineGroup(profile);
                group.RouteStatusLogMessageIssued += (sender, e) => RouteStatusLogMessageIssued?.Invoke(this, e);
                group.PacketLogMessageIssued += (sender, e) => PacketLogMessageIssued?.Invoke(this, e);
                group.InformationLogMessageIssued += (sender, e) => InformationLogMessageIssued?.Invoke(this, e);
                bool isFound = false;
                try
                {
                    if (!isAborted)
                    {
                        group.Connect(addressesSlave, false, false);
                    }
                    foreach (VirtualSlaveMachine virtualSlaveMachine in group.VirtualSlaveMachines.Values)
                    {
                        if (typesSlaveMachine.Length == 0 || typesSlaveMachine.Contains(virtualSlaveMachine.TypeSlaveMachine))
                        {
                            isFound = true;
                            SearchedSlaveMachine?.Invoke(this, new SearchedSlaveMachineEventArgs(true, methodCommunication, settingSearch, virtualSlaveMachine, string.Empty));
                        }
                    }
                }
                catch (Exception)
                {
                    // A target that does not answer is a search with nothing found.
                }
                finally
                {
                    group.Disconnect(addressesSlave);
                }
                if (!isFound)
                {
                    SearchedSlaveMachine?.Invoke(this, new SearchedSlaveMachineEventArgs(false, methodCommunication, settingSearch, null, string.Empty));
                }
            }
            finally
            {
                CompletedSearch?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
