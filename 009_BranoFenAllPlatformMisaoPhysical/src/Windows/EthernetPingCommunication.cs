using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.Windows.Misao.PhysicalTargetAccessLayer
{
    #region EthernetPingCommunication

    /// <summary>
    /// ping route. SettingCommunication is "ip". Connect succeeds when ip answers an echo request; each
    /// SendData sends the data as an echo request, and the echoed data comes back through DataReceived
    /// (incidental information: the address). A request that gets no answer raises nothing, so the sender's
    /// timeout decides.
    /// </summary>
    public class EthernetPingCommunication : CommunicationBase
    {
        // public member
        // property

        /// <summary>get method communication</summary>
        public override MethodCommunication MethodCommunication { get { return MethodCommunication.EthernetPing; } }


        // private member
        // field

        /// <summary>time to wait for an echo reply (milliseconds)</summary>
        private const Int32 TimeoutPing = 1000;

        /// <summary>target address</summary>
        private IPAddress addressIp = null;


        // protected member
        // method

        /// <summary>check that ip answers</summary>
        /// <param name="elements">elements of the setting communication</param>
        protected override void Open(String[] elements)
        {
            this.addressIp = IPAddress.Parse(elements[0].Trim());
            using (var ping = new Ping())
            {
                PingReply reply = ping.Send(this.addressIp, TimeoutPing);
                if (reply.Status != IPStatus.Success)
                {
                    throw new PingException(reply.Status.ToString());
                }
            }
        }

        /// <summary>nothing stays open between requests</summary>
        protected override void Close()
        {
        }

        /// <summary>send an echo request with the data, and receive its reply</summary>
        /// <param name="data">data</param>
        protected override void Write(Byte[] data)
        {
            var addressIp = this.addressIp;
            Task.Run(() =>
            {
                try
                {
                    using (var ping = new Ping())
                    {
                        PingReply reply = ping.Send(addressIp, TimeoutPing, data);
                        if (reply.Status == IPStatus.Success)
                        {
                            this.Receive(reply.Buffer, reply.Buffer.Length, addressIp.ToString());
                        }
                    }
                }
                catch (Exception exception)
                {
                    this.RaiseException(exception, TypeCommunicationException.DataReceiving);
                }
            });
        }
    }

    #endregion
}
