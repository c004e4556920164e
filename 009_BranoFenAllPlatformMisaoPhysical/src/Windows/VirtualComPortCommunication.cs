using System;
using System.IO.Ports;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.Windows.Misao.PhysicalTargetAccessLayer
{
    #region VirtualComPortCommunication

    /// <summary>
    /// serial route (System.IO.Ports). SettingCommunication is "name,baud,databits,parity,stopbits"
    /// (ElementSettingCommunicationVirtualComPort); parity and stop bits are the numbers or the names of
    /// System.IO.Ports' Parity and StopBits. DataReceived's incidental information is the port name.
    /// </summary>
    public class VirtualComPortCommunication : CommunicationBase
    {
        // public member
        // property

        /// <summary>get method communication</summary>
        public override MethodCommunication MethodCommunication { get { return MethodCommunication.VirtualComPort; } }


        // private member
        // field

        /// <summary>serial port</summary>
        private SerialPort serialPort = null;


        // public member
        // method

        /// <summary>operate signal</summary>
        /// <param name="signal">operated signal</param>
        /// <param name="isOn">is not off</param>
        public override void OperateSignal(Signal signal, Boolean isOn)
        {
            try
            {
                if (signal == Signal.Break)
                {
                    this.serialPort.BreakState = isOn;
                }
            }
            catch (Exception exception)
            {
                throw new CommunicationException(exception, TypeCommunicationException.SignalOperation, this.MethodCommunication, this.SettingCommunication);
            }
        }

        /// <summary>get the serial port names that start with one of the filters (all, without filters)</summary>
        /// <param name="filters">filters</param>
        public override String[] GetValidIdentifier(String[] filters)
        {
            try
            {
                return Filter(SerialPort.GetPortNames(), filters);
            }
            catch (Exception exception)
            {
                throw new CommunicationException(exception, TypeCommunicationException.PortNamesGetting, this.MethodCommunication, this.SettingCommunication);
            }
        }


        // protected member
        // method

        /// <summary>open the port and start receiving</summary>
        /// <param name="elements">elements of the setting communication</param>
        protected override void Open(String[] elements)
        {
            var serialPort = new SerialPort(
                elements[(Int32)ElementSettingCommunicationVirtualComPort.NamePort].Trim(),
                Int32.Parse(elements[(Int32)ElementSettingCommunicationVirtualComPort.Baudrate].Trim()),
                (Parity)Enum.Parse(typeof(Parity), elements[(Int32)ElementSettingCommunicationVirtualComPort.Parity].Trim(), true),
                Int32.Parse(elements[(Int32)ElementSettingCommunicationVirtualComPort.DataBits].Trim()),
                (StopBits)Enum.Parse(typeof(StopBits), elements[(Int32)ElementSettingCommunicationVirtualComPort.StopBits].Trim(), true));
            this.serialPort = serialPort;
            serialPort.DataReceived += (sender, e) =>
            {
                try
                {
                    var buffer = new Byte[serialPort.BytesToRead];
                    Int32 count = serialPort.Read(buffer, 0, buffer.Length);
                    this.Receive(buffer, count, serialPort.PortName);
                }
                catch (Exception exception)
                {
                    if (serialPort == this.serialPort)
                    {
                        this.Lose(exception, TypeCommunicationException.DataReceiving);
                    }
                }
            };
            serialPort.Open();
        }

        /// <summary>close the port</summary>
        protected override void Close()
        {
            this.serialPort?.Close();
        }

        /// <summary>write data to the port</summary>
        /// <param name="data">data</param>
        protected override void Write(Byte[] data)
        {
            this.serialPort.Write(data, 0, data.Length);
        }
    }

    #endregion
}
