using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.Windows.Misao.PhysicalTargetAccessLayer
{
    #region EthernetTcpClientCommunication

    /// <summary>
    /// TCP client route. SettingCommunication is "ip,port" (ElementSettingCommunicationEthernetTcpClient).
    /// DataReceived's incidental information is the address of the other side.
    /// </summary>
    public class EthernetTcpClientCommunication : CommunicationBase
    {
        // public member
        // property

        /// <summary>get method communication</summary>
        public override MethodCommunication MethodCommunication { get { return MethodCommunication.EthernetTcpClient; } }


        // private member
        // field

        /// <summary>TCP client</summary>
        private TcpClient tcpClient = null;


        // protected member
        // method

        /// <summary>connect to ip:port and start receiving</summary>
        /// <param name="elements">elements of the setting communication</param>
        protected override void Open(String[] elements)
        {
            var addressIp = IPAddress.Parse(elements[(Int32)ElementSettingCommunicationEthernetTcpClient.AddressIp].Trim());
            var numberPort = Int32.Parse(elements[(Int32)ElementSettingCommunicationEthernetTcpClient.NumberPort].Trim());

            var tcpClient = new TcpClient(addressIp.AddressFamily);
            tcpClient.NoDelay = true;
            this.tcpClient = tcpClient;
            tcpClient.Connect(addressIp, numberPort);

            Task.Run(() => this.ReceiveLoop(tcpClient, addressIp.ToString()));
        }

        /// <summary>close the TCP client</summary>
        protected override void Close()
        {
            this.tcpClient?.Close();
        }

        /// <summary>write data to the stream</summary>
        /// <param name="data">data</param>
        protected override void Write(Byte[] data)
        {
            this.tcpClient.GetStream().Write(data, 0, data.Length);
        }


        // private member
        // method

        /// <summary>read until the other side closes or the client is closed</summary>
        /// <param name="tcpClient">TCP client</param>
        /// <param name="addressIp">address of the other side</param>
        private async Task ReceiveLoop(TcpClient tcpClient, String addressIp)
        {
            var buffer = new Byte[4096];
            try
            {
                var stream = tcpClient.GetStream();
                while (true)
                {
                    Int32 count = await stream.ReadAsync(buffer, 0, buffer.Length);
                    if (count == 0)
                    {
                        break;
                    }
                    this.Receive(buffer, count, addressIp);
                }
            }
            catch (Exception exception)
            {
                // After Disconnect the status is no longer Connection, and Lose does nothing.
                if (tcpClient == this.tcpClient)
                {
                    this.Lose(exception, TypeCommunicationException.DataReceiving);
                }
                return;
            }

            if (tcpClient == this.tcpClient)
            {
                this.Lose(null, TypeCommunicationException.Disconnection);
            }
        }
    }

    #endregion
}
