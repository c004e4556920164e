using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.Windows.Misao.PhysicalTargetAccessLayer
{
    #region EthernetUdpCommunication

    /// <summary>
    /// UDP route. SettingCommunication is "ip,mask,targetPort,ownPort" (ElementSettingCommunicationEthernetUdp).
    /// Data is sent to targetPort of the address ip with the host bits of mask set, so mask 255.255.255.255
    /// sends to ip alone and a shorter mask broadcasts to ip's subnet (the search). Replies come on ownPort
    /// from any address; DataReceived's incidental information is the address that sent them.
    /// </summary>
    public class EthernetUdpCommunication : CommunicationBase
    {
        // public member
        // property

        /// <summary>get method communication</summary>
        public override MethodCommunication MethodCommunication { get { return MethodCommunication.EthernetUdp; } }


        // private member
        // field

        /// <summary>UDP client</summary>
        private UdpClient udpClient = null;

        /// <summary>end point of the target</summary>
        private IPEndPoint endPointTarget = null;


        // protected member
        // method

        /// <summary>bind ownPort and start receiving</summary>
        /// <param name="elements">elements of the setting communication</param>
        protected override void Open(String[] elements)
        {
            Byte[] addressIp = IPAddress.Parse(elements[(Int32)ElementSettingCommunicationEthernetUdp.AddressIp].Trim()).GetAddressBytes();
            Byte[] maskSubnet = IPAddress.Parse(elements[(Int32)ElementSettingCommunicationEthernetUdp.MaskSubnet].Trim()).GetAddressBytes();
            for (Int32 index = 0; index < addressIp.Length; index++)
            {
                addressIp[index] |= (Byte)~maskSubnet[index];
            }
            this.endPointTarget = new IPEndPoint(new IPAddress(addressIp), Int32.Parse(elements[(Int32)ElementSettingCommunicationEthernetUdp.NumberPortTarget].Trim()));

            var udpClient = new UdpClient(new IPEndPoint(IPAddress.Any, Int32.Parse(elements[(Int32)ElementSettingCommunicationEthernetUdp.NumberPortOwn].Trim())));
            udpClient.EnableBroadcast = true;
            this.udpClient = udpClient;

            Task.Run(() => this.ReceiveLoop(udpClient));
        }

        /// <summary>close the UDP client</summary>
        protected override void Close()
        {
            this.udpClient?.Close();
        }

        /// <summary>send a datagram to the target</summary>
        /// <param name="data">data</param>
        protected override void Write(Byte[] data)
        {
            this.udpClient.Send(data, data.Length, this.endPointTarget);
        }


        // private member
        // method

        /// <summary>receive datagrams until the client is closed</summary>
        /// <param name="udpClient">UDP client</param>
        private async Task ReceiveLoop(UdpClient udpClient)
        {
            try
            {
                while (true)
                {
                    UdpReceiveResult result = await udpClient.ReceiveAsync();
                    this.Receive(result.Buffer, result.Buffer.Length, result.RemoteEndPoint.Address.ToString());
                }
            }
            catch (Exception exception)
            {
                // After Disconnect the status is no longer Connection, and Lose does nothing.
                if (udpClient == this.udpClient)
                {
                    this.Lose(exception, TypeCommunicationException.DataReceiving);
                }
            }
        }
    }

    #endregion
}
