using System.Net.Sockets;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace TeachingSoftware.Tests;

/// <summary>
/// TCP route for the tests until the access layer's TCP client lands: "ip,port", each reception raised as it comes.
/// </summary>
internal sealed class TestTcpCommunication : CommunicationProfile
{
    private TcpClient client;

    public StatusConnection StatusConnection { get; private set; } = StatusConnection.Disconnection;
    public MethodCommunication MethodCommunication => MethodCommunication.EthernetTcpClient;
    public string SettingCommunication { get; set; }
    public int IntervalLastDataReceived { get; set; }

    public event EventHandler<EventArgs> Connected;
    public event EventHandler<DataReceivedEventArgs> DataReceived;
    public event EventHandler<ExceptionOccurredEventArgs> ExceptionOccurred;
    public event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;

    public void Connect()
    {
        string[] elements = SettingCommunication.Split(',');
        client = new TcpClient(elements[0], int.Parse(elements[1]));
        StatusConnection = StatusConnection.Connection;
        Connected?.Invoke(this, EventArgs.Empty);
        TcpClient receiving = client;
        Task.Run(() =>
        {
            byte[] buffer = new byte[1024];
            int count;
            try
            {
                while ((count = receiving.GetStream().Read(buffer)) > 0)
                {
                    DataReceived?.Invoke(this, new DataReceivedEventArgs(buffer[..count], SettingCommunication));
                }
            }
            catch (IOException)
            {
            }
        });
    }

    public void Disconnect()
    {
        client?.Close();
        StatusConnection = StatusConnection.Disconnection;
    }

    public void SendData(byte[] data, TypeCommunicationException? retryReason) => client.GetStream().Write(data);

    public void ClearResponseBuffer()
    {
    }

    public void OperateSignal(Signal signal, bool isOn)
    {
    }

    public string[] GetValidIdentifier(string[] filters) => [];

    public CommunicationProfile CreateCopyInstance() => new TestTcpCommunication { SettingCommunication = SettingCommunication };
}
