using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.Windows.Misao.PhysicalTargetAccessLayer
{
    #region CommunicationBase

    /// <summary>
    /// common part of the transports: status, setting, events and the response buffer.
    /// Connect starts the attempt and returns; the result comes through Connected or ExceptionOccurred
    /// (raised while StatusConnection is still Connecting, after which it is Disconnection again).
    /// Received bytes are gathered in the response buffer. With IntervalLastDataReceived 0 they are raised
    /// at once, otherwise once no byte has come for that many milliseconds. DataReceived carries the bytes
    /// gathered since the last DataReceived; ClearResponseBuffer drops the bytes not raised yet.
    /// </summary>
    public abstract class CommunicationBase : CommunicationProfile
    {
        // public member
        // property

        /// <summary>get status connection</summary>
        public StatusConnection StatusConnection { get { return this.statusConnection; } }

        /// <summary>get method communication</summary>
        public abstract MethodCommunication MethodCommunication { get; }

        /// <summary>get setting communication (elements separated by comma)</summary>
        public String SettingCommunication { get; set; } = String.Empty;

        /// <summary>get interval last data received (milliseconds of silence that end a reception)</summary>
        public Int32 IntervalLastDataReceived { get; set; } = 0;


        // event

        /// <summary>connected event</summary>
        public event EventHandler<EventArgs> Connected;

        /// <summary>received data event</summary>
        public event EventHandler<DataReceivedEventArgs> DataReceived;

        /// <summary>exception occurred event</summary>
        public event EventHandler<ExceptionOccurredEventArgs> ExceptionOccurred;

        /// <summary>information log message issued event</summary>
        public event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;


        // private member
        // field

        /// <summary>status connection</summary>
        private volatile StatusConnection statusConnection = StatusConnection.Disconnection;

        /// <summary>number of the connection attempt, so a late result of an abandoned attempt is dropped</summary>
        private Int32 numberAttempt = 0;

        /// <summary>lock of the status</summary>
        private readonly Object objectLockStatus = new Object();

        /// <summary>response buffer</summary>
        private readonly List<Byte> bufferResponse = new List<Byte>();

        /// <summary>incidental information of the response buffer</summary>
        private String informationSupplementary = String.Empty;

        /// <summary>lock of raising DataReceived, so receptions are raised one at a time and in order</summary>
        private readonly Object objectLockRaise = new Object();

        /// <summary>timer of the interval last data received</summary>
        private Timer timerInterval = null;


        // constructor

        /// <summary>constructor</summary>
        protected CommunicationBase()
        {
            this.timerInterval = new Timer(state => this.RaiseDataReceived(), null, Timeout.Infinite, Timeout.Infinite);
        }


        // method

        /// <summary>connect</summary>
        public void Connect()
        {
            Int32 numberAttempt;
            lock (this.objectLockStatus)
            {
                // Only a disconnected route starts an attempt.
                if (this.statusConnection != StatusConnection.Disconnection)
                {
                    return;
                }
                this.statusConnection = StatusConnection.Connecting;
                numberAttempt = ++this.numberAttempt;
            }

            String[] elements = (this.SettingCommunication ?? String.Empty).Split(',');
            Task.Run(() =>
            {
                try
                {
                    this.Open(elements);
                }
                catch (Exception exception)
                {
                    if (this.IsAttempt(numberAttempt, StatusConnection.Connecting))
                    {
                        this.RaiseException(exception, TypeCommunicationException.Connection);
                        this.CloseQuietly();
                        this.IsAttempt(numberAttempt, StatusConnection.Disconnection);
                    }
                    return;
                }

                if (this.IsAttempt(numberAttempt, StatusConnection.Connection))
                {
                    this.IssueInformationLog("connected: " + this.SettingCommunication);
                    try
                    {
                        this.Connected?.Invoke(this, new EventArgs());
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Disconnect came during the attempt.
                    this.CloseQuietly();
                }
            });
        }

        /// <summary>disconnect</summary>
        public void Disconnect()
        {
            lock (this.objectLockStatus)
            {
                if (this.statusConnection == StatusConnection.Disconnection)
                {
                    return;
                }
                this.statusConnection = StatusConnection.Disconnecting;
                this.numberAttempt++;
            }

            this.CloseQuietly();
            this.ClearResponseBuffer();
            this.statusConnection = StatusConnection.Disconnection;
            this.IssueInformationLog("disconnected: " + this.SettingCommunication);
        }

        /// <summary>send data by synchronize</summary>
        /// <param name="data">sent data</param>
        /// <param name="retryReason">retry reason</param>
        public void SendData(Byte[] data, TypeCommunicationException? retryReason)
        {
            if (this.statusConnection != StatusConnection.Connection)
            {
                throw new CommunicationException(TypeCommunicationException.DataSending, this.MethodCommunication, this.SettingCommunication);
            }

            if (retryReason.HasValue)
            {
                this.IssueInformationLog("retry (" + retryReason.Value.ToString() + "): " + this.SettingCommunication);
            }

            try
            {
                this.Write(data);
            }
            catch (Exception exception)
            {
                throw new CommunicationException(exception, TypeCommunicationException.DataSending, this.MethodCommunication, this.SettingCommunication);
            }
        }

        /// <summary>clear response buffer</summary>
        public void ClearResponseBuffer()
        {
            lock (this.bufferResponse)
            {
                this.bufferResponse.Clear();
                this.timerInterval.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }

        /// <summary>operate signal (a network route has no signal line, so nothing is done)</summary>
        /// <param name="signal">operated signal</param>
        /// <param name="isOn">is not off</param>
        public virtual void OperateSignal(Signal signal, Boolean isOn)
        {
        }

        /// <summary>get the IPv4 addresses of this machine that start with one of the filters (all, without filters)</summary>
        /// <param name="filters">filters</param>
        public virtual String[] GetValidIdentifier(String[] filters)
        {
            try
            {
                var addresses = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(item => item.OperationalStatus == OperationalStatus.Up)
                    .SelectMany(item => item.GetIPProperties().UnicastAddresses)
                    .Where(item => item.Address.AddressFamily == AddressFamily.InterNetwork)
                    .Select(item => item.Address.ToString());
                return Filter(addresses, filters);
            }
            catch (Exception exception)
            {
                throw new CommunicationException(exception, TypeCommunicationException.PortNamesGetting, this.MethodCommunication, this.SettingCommunication);
            }
        }

        /// <summary>create copy instance</summary>
        /// <returns>copy instance</returns>
        public CommunicationProfile CreateCopyInstance()
        {
            var copy = (CommunicationBase)Activator.CreateInstance(this.GetType());
            copy.SettingCommunication = this.SettingCommunication;
            copy.IntervalLastDataReceived = this.IntervalLastDataReceived;
            return copy;
        }


        // protected member
        // method

        /// <summary>open the route with the elements of the setting, and start receiving (throws on failure)</summary>
        /// <param name="elements">elements of the setting communication</param>
        protected abstract void Open(String[] elements);

        /// <summary>close the route</summary>
        protected abstract void Close();

        /// <summary>write data to the route</summary>
        /// <param name="data">data</param>
        protected abstract void Write(Byte[] data);

        /// <summary>put received bytes into the response buffer</summary>
        /// <param name="data">received bytes</param>
        /// <param name="count">count of received bytes</param>
        /// <param name="informationSupplementary">incidental information (the sender)</param>
        protected void Receive(Byte[] data, Int32 count, String informationSupplementary)
        {
            lock (this.bufferResponse)
            {
                this.bufferResponse.AddRange(data.Take(count));
                this.informationSupplementary = informationSupplementary;
                if (0 < this.IntervalLastDataReceived)
                {
                    this.timerInterval.Change(this.IntervalLastDataReceived, Timeout.Infinite);
                    return;
                }
            }

            this.RaiseDataReceived();
        }

        /// <summary>the route was lost while connected or connecting: close it and raise ExceptionOccurred</summary>
        /// <param name="exception">cause, or null when the other side closed</param>
        /// <param name="typeCommunicationException">type communication exception</param>
        protected void Lose(Exception exception, TypeCommunicationException typeCommunicationException)
        {
            lock (this.objectLockStatus)
            {
                if ((this.statusConnection != StatusConnection.Connection) && (this.statusConnection != StatusConnection.Connecting))
                {
                    return;
                }
                this.statusConnection = StatusConnection.Disconnecting;
                this.numberAttempt++;
            }

            this.CloseQuietly();
            this.statusConnection = StatusConnection.Disconnection;
            this.RaiseException(exception, typeCommunicationException);
        }

        /// <summary>raise ExceptionOccurred with a communication exception</summary>
        protected void RaiseException(Exception exception, TypeCommunicationException typeCommunicationException)
        {
            var communicationException = exception == null
                ? new CommunicationException(typeCommunicationException, this.MethodCommunication, this.SettingCommunication)
                : new CommunicationException(exception, typeCommunicationException, this.MethodCommunication, this.SettingCommunication);
            try
            {
                this.ExceptionOccurred?.Invoke(this, new ExceptionOccurredEventArgs(communicationException));
            }
            catch
            {
            }
        }

        /// <summary>filter identifiers by the beginnings in filters</summary>
        /// <param name="identifiers">identifiers</param>
        /// <param name="filters">filters (null or empty: all)</param>
        /// <returns>filtered identifiers</returns>
        protected static String[] Filter(IEnumerable<String> identifiers, String[] filters)
        {
            if ((filters == null) || (filters.Length == 0))
            {
                return identifiers.ToArray();
            }
            return identifiers.Where(item => filters.Any(filter => item.StartsWith(filter, StringComparison.OrdinalIgnoreCase))).ToArray();
        }


        // private member
        // method

        /// <summary>move to the status if the attempt is still the current one and connecting</summary>
        private Boolean IsAttempt(Int32 numberAttempt, StatusConnection statusConnection)
        {
            lock (this.objectLockStatus)
            {
                if ((numberAttempt != this.numberAttempt) || (this.statusConnection != StatusConnection.Connecting))
                {
                    return false;
                }
                this.statusConnection = statusConnection;
                return true;
            }
        }

        /// <summary>close, swallowing what closing a broken route throws</summary>
        private void CloseQuietly()
        {
            try
            {
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>raise DataReceived with the bytes gathered so far</summary>
        private void RaiseDataReceived()
        {
            lock (this.objectLockRaise)
            {
                Byte[] data;
                String informationSupplementary;
                lock (this.bufferResponse)
                {
                    if (this.bufferResponse.Count == 0)
                    {
                        return;
                    }
                    data = this.bufferResponse.ToArray();
                    informationSupplementary = this.informationSupplementary;
                    this.bufferResponse.Clear();
                }

                // A handler's exception must not end the receiving.
                try
                {
                    this.DataReceived?.Invoke(this, new DataReceivedEventArgs(data, informationSupplementary));
                }
                catch
                {
                }
            }
        }

        /// <summary>issue information log message</summary>
        private void IssueInformationLog(String message)
        {
            try
            {
                this.InformationLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(message));
            }
            catch
            {
            }
        }
    }

    #endregion
}
