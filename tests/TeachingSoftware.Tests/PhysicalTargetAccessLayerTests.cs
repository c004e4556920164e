using System.Net;
using System.Net.Sockets;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.Windows.Misao.PhysicalTargetAccessLayer;

namespace TeachingSoftware.Tests;

public class PhysicalTargetAccessLayerTests
{
    static readonly IPAddress Device = IPAddress.Parse("127.0.0.2");
    static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

    static T Within<T>(Task<T> task) => task.Wait(Wait) ? task.Result : throw new TimeoutException();

    [Fact]
    public void SlaveMachineAccessSendsAPacketOverTcpAndHandsTheReplyToAnalysis()
    {
        var listener = new TcpListener(Device, 0);
        listener.Start();
        try
        {
            var access = new SlaveMachineAccess(new EthernetTcpClientCommunication(), true, 1);
            access.SettingCommunication = $"127.0.0.2,{((IPEndPoint)listener.LocalEndpoint).Port}";
            var connected = new TaskCompletionSource<bool>();
            var analysed = new TaskCompletionSource<byte[]>();
            access.Connected += (s, e) => connected.TrySetResult(true);
            access.DataAnalysisRequested += (s, e) => { e.IsEndReceived = true; analysed.TrySetResult(e.DataReceived); };
            var packetLog = new List<string>();
            access.PacketLogMessageIssued += (s, e) => { lock (packetLog) packetLog.Add(e.Message); };

            access.Connect();
            using var device = Within(listener.AcceptTcpClientAsync());
            Within(connected.Task);
            Assert.Equal(StatusConnection.Connection, access.StatusConnection);

            access.SetSendPacket(new InformationSendPacket(new List<object> { this }) { Packet = new byte[] { 1, 3, 0, 0, 0, 1 }, Timeout = 3000, CountRetry = 0 });
            var stream = device.GetStream();
            var request = new byte[6];
            Assert.Equal(6, Within(stream.ReadAsync(request, 0, 6)));
            Assert.Equal(new byte[] { 1, 3, 0, 0, 0, 1 }, request);
            stream.Write(new byte[] { 1, 3, 2, 0, 7 });
            Assert.Equal(new byte[] { 1, 3, 2, 0, 7 }, Within(analysed.Task));
            lock (packetLog) Assert.Contains("127.0.0.2 sent: 01-03-00-00-00-01 (attempt 1)", packetLog);

            // A packet with no timeout (0) left without a reply does not hold the disconnect.
            access.SetSendPacket(new InformationSendPacket(new List<object> { this }) { Packet = new byte[] { 1, 3, 0, 0, 0, 1 }, Timeout = 0 });
            Assert.Equal(6, Within(stream.ReadAsync(request, 0, 6)));
            Assert.True(Task.Run(access.Disconnect).Wait(Wait));
            Assert.Equal(StatusConnection.Disconnection, access.StatusConnection);
            Assert.Equal(0, Within(stream.ReadAsync(request, 0, 6)));
        }
        finally
        {
            listener.Stop();
        }
    }

    [Fact]
    public void TcpClientReportsARefusedConnectionAndALostOne()
    {
        var listener = new TcpListener(Device, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var tcp = new EthernetTcpClientCommunication { SettingCommunication = $"127.0.0.2,{port}" };
        var exceptions = new List<(CommunicationException, StatusConnection)>();
        var raised = new SemaphoreSlim(0);
        tcp.ExceptionOccurred += (s, e) => { lock (exceptions) exceptions.Add(((CommunicationException)e.Exception, tcp.StatusConnection)); raised.Release(); };

        // The other side closes: the route is lost and reported.
        tcp.Connect();
        Within(listener.AcceptTcpClientAsync()).Close();
        Assert.True(raised.Wait(Wait));
        Assert.Equal(TypeCommunicationException.Disconnection, exceptions[0].Item1.TypeCommunicationException);
        Assert.Equal(StatusConnection.Disconnection, tcp.StatusConnection);
        Assert.Throws<CommunicationException>(() => tcp.SendData(new byte[] { 1 }, null));

        // Nothing listens: refused while connecting.
        listener.Stop();
        tcp.Connect();
        Assert.True(raised.Wait(Wait));
        Assert.Equal(TypeCommunicationException.Connection, exceptions[1].Item1.TypeCommunicationException);
        Assert.Equal(StatusConnection.Connecting, exceptions[1].Item2);
        Assert.Equal(MethodCommunication.EthernetTcpClient, exceptions[1].Item1.MethodCommunication);
        SpinWait.SpinUntil(() => tcp.StatusConnection == StatusConnection.Disconnection, Wait);
        Assert.Equal(StatusConnection.Disconnection, tcp.StatusConnection);
    }

    static (TaskCompletionSource<bool> Connected, TaskCompletionSource<DataReceivedEventArgs> Received, TaskCompletionSource<CommunicationException> Failed) Watch(CommunicationProfile profile)
    {
        var watched = (new TaskCompletionSource<bool>(), new TaskCompletionSource<DataReceivedEventArgs>(), new TaskCompletionSource<CommunicationException>());
        profile.Connected += (s, e) => watched.Item1.TrySetResult(true);
        profile.DataReceived += (s, e) => watched.Item2.TrySetResult(e);
        profile.ExceptionOccurred += (s, e) => watched.Item3.TrySetResult((CommunicationException)e.Exception);
        return watched;
    }

    [Fact]
    public void BytesWithinTheSilentIntervalArriveAsOneReception()
    {
        var listener = new TcpListener(Device, 0);
        listener.Start();
        try
        {
            var tcp = new EthernetTcpClientCommunication { SettingCommunication = $"127.0.0.2,{((IPEndPoint)listener.LocalEndpoint).Port}", IntervalLastDataReceived = 400 };
            var received = new List<byte[]>();
            tcp.DataReceived += (s, e) => { lock (received) received.Add(e.DataReceived); };
            var watched = Watch(tcp);
            tcp.Connect();
            using var device = Within(listener.AcceptTcpClientAsync());
            Within(watched.Connected.Task);

            device.GetStream().Write(new byte[] { 1 });
            Thread.Sleep(20);
            device.GetStream().Write(new byte[] { 2 });
            Within(watched.Received.Task);
            lock (received) Assert.Equal(new[] { new byte[] { 1, 2 } }, received);

            // Bytes not raised yet are dropped by ClearResponseBuffer.
            device.GetStream().Write(new byte[] { 3 });
            Thread.Sleep(50);
            tcp.ClearResponseBuffer();
            Thread.Sleep(500);
            lock (received) Assert.Single(received);
            tcp.Disconnect();
        }
        finally
        {
            listener.Stop();
        }
    }

    [Fact]
    public void UdpSendsToTheTargetAndReceivesTheReplyWithItsSender()
    {
        using var device = new UdpClient(new IPEndPoint(Device, 0));
        var udp = new EthernetUdpCommunication { SettingCommunication = $"127.0.0.2,255.255.255.255,{((IPEndPoint)device.Client.LocalEndPoint).Port},0" };
        var watched = Watch(udp);
        udp.Connect();
        Within(watched.Connected.Task);

        udp.SendData(new byte[] { 0x10, 0x20 }, null);
        var request = Within(device.ReceiveAsync());
        Assert.Equal(new byte[] { 0x10, 0x20 }, request.Buffer);
        device.Send(new byte[] { 0x30 }, 1, request.RemoteEndPoint);
        var reply = Within(watched.Received.Task);
        Assert.Equal(new byte[] { 0x30 }, reply.DataReceived);
        Assert.Equal("127.0.0.2", reply.InformationSupplementary);

        udp.Disconnect();
        Assert.Throws<CommunicationException>(() => udp.SendData(new byte[] { 1 }, null));

        // Its own port taken: the attempt fails.
        var busy = new EthernetUdpCommunication { SettingCommunication = $"127.0.0.2,255.255.255.255,9,{((IPEndPoint)device.Client.LocalEndPoint).Port}" };
        var failed = Watch(busy).Failed;
        busy.Connect();
        Assert.Equal(TypeCommunicationException.Connection, Within(failed.Task).TypeCommunicationException);
    }

    [Fact]
    public void PingConnectsToAnAnsweringAddressAndEchoesTheData()
    {
        var ping = new EthernetPingCommunication { SettingCommunication = "127.0.0.2" };
        var watched = Watch(ping);
        ping.Connect();
        Within(watched.Connected.Task);
        ping.SendData(new byte[] { 7, 8, 9 }, null);
        Assert.Equal(new byte[] { 7, 8, 9 }, Within(watched.Received.Task).DataReceived);
        ping.Disconnect();
        Assert.Equal(StatusConnection.Disconnection, ping.StatusConnection);
    }

    [Fact]
    public void SerialPortThatDoesNotExistFailsTheAttempt()
    {
        var serial = new VirtualComPortCommunication { SettingCommunication = "/dev/ttyNOPORT,115200,8,0,1", IntervalLastDataReceived = 5 };
        var copy = serial.CreateCopyInstance();
        Assert.Equal(serial.SettingCommunication, copy.SettingCommunication);
        var failed = Watch(copy).Failed;
        copy.Connect();
        var exception = Within(failed.Task);
        Assert.Equal(TypeCommunicationException.Connection, exception.TypeCommunicationException);
        Assert.Equal(MethodCommunication.VirtualComPort, exception.MethodCommunication);
        SpinWait.SpinUntil(() => copy.StatusConnection == StatusConnection.Disconnection, Wait);
        Assert.Equal(StatusConnection.Disconnection, copy.StatusConnection);
        Assert.Equal(StatusConnection.Disconnection, serial.StatusConnection);
    }

    [Fact]
    public void FileAccessWritesReadsZipsAndRenamesLocalFiles()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        try
        {
            var access = new BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer.FileAccess(new FileOperation());
            var sep = access.SeparatorPath;
            var text = folder + sep + "data" + sep + "a.txt";
            access.WriteText(text, new[] { "x", "y" }, false, TypeEncoding.Utf8);
            access.WriteText(text, new[] { "z" }, true, TypeEncoding.Utf8);
            Assert.Equal(new[] { "x", "y", "z" }, access.ReadText(text));
            access.WriteXml(folder + sep + "data" + sep + "b.xml", new[] { "p", "q" });
            Assert.Equal(new[] { "p", "q" }, access.ReadXml<string[]>(folder + sep + "data" + sep + "b.xml"));

            access.CreateZip(folder + sep + "data", folder + sep + "data.zip");
            Assert.Equal(new[] { "a.txt", "b.xml" }, access.GetFileNamesInZip(folder + sep + "data.zip").Order());
            Assert.Equal(new[] { "x", "y", "z" }, access.ReadTextZip(folder + sep + "data.zip", "a.txt"));

            access.RenameFile(text, "c.txt");
            Assert.Equal(new[] { "b.xml", "c.txt" }, access.GetFileNames(folder + sep + "data").Order());
            Assert.Equal(new[] { "data" }, access.GetDirectoryNames(folder));
            access.DeleteDirectory(folder + sep + "data");
            var missing = Assert.Throws<FileOperationException>(() => access.ReadText(text));
            Assert.Equal(TypeFileOperationException.TextReading, missing.TypeFileOperationException);
            Assert.Equal(new[] { text }, missing.Paths);
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void DbAccessRunsSqlOnASqliteFileAndDescribesIt()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        try
        {
            var path = Path.Combine(folder, "log.db");
            var access = new DbAccess(new DbOperation());
            Assert.False(access.Exist(path, string.Empty));
            Assert.Throws<DbOperationException>(() => access.ExecuteSqlQuery(path, string.Empty, "SELECT 1"));

            File.WriteAllBytes(path, Array.Empty<byte>());
            access.ExecuteSqlQuery(path, string.Empty, "CREATE TABLE log (id INTEGER, message TEXT); INSERT INTO log VALUES (1, 'start'), (2, NULL); PRAGMA user_version = 3;");
            Assert.True(access.Exist(path, string.Empty));
            Assert.Equal("3", access.GetUserVersion(path, string.Empty));
            Assert.Equal(new[] { "log" }, access.GetTableNames(path, string.Empty));
            Assert.Equal(new[] { "id", "message" }, access.GetAttributeNames(path, string.Empty, "log"));
            var rows = access.ExecuteSqlQuery(path, string.Empty, "SELECT id, message FROM log ORDER BY id");
            Assert.Equal(new[] { new[] { "1", "start" }, new[] { "2", "" } }, rows);
            var wrong = Assert.Throws<DbOperationException>(() => access.ExecuteSqlQuery(path, string.Empty, "SELECT nothing FROM log"));
            Assert.Equal(TypeDbOperationException.SqlQueryExecution, wrong.TypeDbOperationException);

            File.WriteAllText(path, "not a database, just text that is long enough to be read as a header");
            Assert.False(access.Exist(path, string.Empty));
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }
}
