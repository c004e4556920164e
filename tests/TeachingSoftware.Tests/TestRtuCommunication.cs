using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace TeachingSoftware.Tests;

/// <summary>
/// Serial route for the tests: the simulated controller behind Modbus RTU framing, each answer
/// raised in two pieces; Alter lets a test damage the answer.
/// </summary>
internal sealed class TestRtuCommunication(ControllerSimulator.Modbus.ControllerModbusDevice device) : CommunicationProfile
{
    public Func<byte[], byte[]> Alter { get; set; } = frame => frame;
    public StatusConnection StatusConnection { get; private set; } = StatusConnection.Disconnection;
    public MethodCommunication MethodCommunication => MethodCommunication.VirtualComPort;
    public string SettingCommunication { get; set; } = "COM1,115200";
    public int IntervalLastDataReceived { get; set; }

    public event EventHandler<EventArgs> Connected;
    public event EventHandler<DataReceivedEventArgs> DataReceived;
    public event EventHandler<ExceptionOccurredEventArgs> ExceptionOccurred;
    public event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;

    public static byte[] AddCrc(byte[] frame)
    {
        ushort crc = 0xFFFF;
        foreach (byte value in frame)
        {
            crc ^= value;
            for (int bit = 0; bit < 8; bit++)
            {
                crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
        }
        return [.. frame, (byte)crc, (byte)(crc >> 8)];
    }

    public void Connect() => StatusConnection = StatusConnection.Connection;

    public void Disconnect() => StatusConnection = StatusConnection.Disconnection;

    public void SendData(byte[] data, TypeCommunicationException? retryReason)
    {
        if (data[0] != device.AddressSlave || !AddCrc(data[..^2]).SequenceEqual(data))
        {
            return;
        }
        byte[] frame = Alter(AddCrc([data[0], .. device.Process(data[1..^2])]));
        Task.Run(() =>
        {
            DataReceived?.Invoke(this, new DataReceivedEventArgs(frame[..3], SettingCommunication));
            DataReceived?.Invoke(this, new DataReceivedEventArgs(frame[3..], SettingCommunication));
        });
    }

    public void ClearResponseBuffer()
    {
    }

    public void OperateSignal(Signal signal, bool isOn)
    {
    }

    public string[] GetValidIdentifier(string[] filters) => [];

    public CommunicationProfile CreateCopyInstance() => this;
}
