using BranoFen.AllPlatform.Misao.ApplicationControlLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.Windows.Misao.PhysicalTargetAccessLayer;
using ControllerSimulator.Modbus;

namespace TeachingSoftware.Tests;

/// <summary>
/// 001 + 006: ApplicationControl built as the program builds it (the 009 transports, file and database
/// operations, the database file beside the assembly), answering request messages.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class ApplicationControlTests : IDisposable
{
    private readonly string folder = Directory.CreateTempSubdirectory().FullName;
    private readonly ApplicationControl applicationControl;
    // The functions layer connects to Modbus TCP's own port.
    private readonly ControllerModbusDevice device = new();
    private readonly ModbusTcpSimulator simulator;
    // The requests and notices the functions send to the GUI.
    private readonly System.Collections.Concurrent.ConcurrentQueue<RequestMessageReceivedEventArgs> notices = new();

    public ApplicationControlTests()
    {
        simulator = new(device, System.Net.IPAddress.Parse("127.0.0.2"), 502);
        string assembly = Directory.CreateDirectory(Path.Combine(folder, "assembly")).FullName;
        // The device database ships beside the assembly (built from 012's conf/log.sql) and is copied to the application area.
        File.Copy(Path.Combine(AppContext.BaseDirectory, "log.db"), Path.Combine(assembly, "log.db"));
        simulator.Start();
        applicationControl = new ApplicationControl(new InitialDataApplicationControl(new Version(1, 2, 3, 4),
            new CommunicationProfile[] { new EthernetTcpClientCommunication() }, new FileOperation(), new DbOperation(),
            Path.Combine(folder, "area"), assembly));
        applicationControl.RequestMessageReceived += (sender, e) => notices.Enqueue(e);
    }

    public void Dispose()
    {
        applicationControl.Dispose();
        simulator.Stop();
        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
        Directory.Delete(folder, true);
    }

    [Fact]
    public void ApplicationAttributeGivesVersionsAndRefusesAWrongFlag()
    {
        string[] response = applicationControl.SendRequestMessage(null, "Gui", null, "Application", "s1", ["Get", "Application", "Attribute", "true"]);
        // The application version, then the device database's version (its user_version).
        Assert.Equal(["Got", "Application", "Attribute", "01", "02", "03", "04", "00000001"], response);
        Assert.True(File.Exists(Path.Combine(folder, "area", "Log", "log.db")));

        // A flag that is not a bool is answered with the format error reply, not an attribute.
        string[] refused = applicationControl.SendRequestMessage(null, "Gui", null, "Application", "s2", ["Get", "Application", "Attribute", "maybe"]);
        Assert.Equal(["Failed", "Application", "Data", "CD21"], refused.Take(4));
    }

    [Fact]
    public void SearchAttributeReadsTheDeviceDatabase()
    {
        string[] known = applicationControl.SendRequestMessage(null, "Gui", null, "ProductSearch", "s3", ["Get", "Search", "Attribute", "SlaveMachine", "20", "01"]);
        Assert.Equal(["Got", "Search", "Attribute", "true", "SIM"], known.Take(5));
        string[] unknown = applicationControl.SendRequestMessage(null, "Gui", null, "ProductSearch", "s4", ["Get", "Search", "Attribute", "SlaveMachine", "21", "01"]);
        Assert.Equal(["Got", "Search", "Attribute", "false", ""], unknown.Take(5));
    }

    [Fact]
    public void RouteIsReservedAndConnectsOverEthernet()
    {
        // The controller monitor's axif register (0x0301) names the slave's attribute; connecting reads it from the controller.
        device.SetRegister(0x0301, 0x0007);
        Connect("01");
        // The slave control function answers from the axif value read; without Axis0 support the attribute is its low byte plus one.
        string[] attribute = Send(0x0101, "SlaveMachineControl", "r5", "Get", "SlaveMachine", "Attribute");
        Assert.Equal(["Got", "SlaveMachine", "Attribute", "2", "08"], attribute);
    }

    [Fact]
    public void AlarmHistoryIsReadFromTheControllersAlarmList()
    {
        // The alarm list (category 5 at 0x0400): code, detail and time of the newest alarm.
        device.SetRegister(0x0400, 0x00E8);
        device.SetRegister(0x0402, 0x1234);
        Connect("01");
        Assert.Equal(["Processing", "Alarm", "Data"], Send(0x0101, "AlarmInformationControl", "a1", "Get", "Alarm", "Data", "Machine", "List"));
        string[] alarms = WaitNotice("a1", "Got");
        Assert.Equal(["Got", "Alarm", "Data"], alarms.Take(3));
        Assert.Equal(["00E8", "0000", "1234"], alarms[3].Split(',').Skip(1).Take(3));
        // Clearing sends the clear-alarm-list command; the controller empties its list.
        string[] clearing = Send(0x0101, "AlarmInformationControl", "a3", "Clear", "Alarm", "Data", "Machine", "List");
        Assert.Equal(["Processing", "Alarm", "Data"], clearing);
        Assert.Equal(["Cleared", "Alarm", "Data"], WaitNotice("a3", "Cleared").Take(3));
        Assert.Equal((ushort)0, device.GetRegister(0x0400));
        // A source other than the machine or a file is refused with the format error reply.
        Assert.Equal(["Failed", "Alarm", "Data", "CD21"], Send(0x0101, "AlarmInformationControl", "a2", "Get", "Alarm", "Data", "Controller", "List").Take(4));
    }

    [Fact]
    public void RegisterMonitorNoticesTheControllersRegisters()
    {
        Connect("01");
        // Starting checks that no other function of the slave is moving, then reads the registers periodically (index table header by default).
        Assert.Equal(["Started", "Registers", "Data"], Send(0x0101, "InternalMonitor", "m0", "Start", "Registers", "Data", "m1"));
        string[] data = WaitNotice("m1", "Notice");
        Assert.Equal(["Notice", "Registers", "Data"], data.Take(3));
        // Each record: address, value; the header's category count is the simulator's.
        Assert.Equal(",0002," + ControllerModbusDevice.Categories.Length.ToString("X4"), data[6][..10]);
        Assert.Equal(["Stopped", "Registers", "Data"], Send(0x0101, "InternalMonitor", "m2", "Stop", "Registers", "Data", "m1"));
    }

    private string[] Send(ushort? idTarget, string idFunction, string idSequence, params string[] message) =>
        applicationControl.SendRequestMessage(null, "Gui", idTarget, idFunction, idSequence, message);

    /// <summary>Waits (bounded) for the notice a function sends to the GUI for a sequence.</summary>
    private string[] WaitNotice(string idSequence, string type)
    {
        for (int wait = 0; wait < 50; wait++)
        {
            RequestMessageReceivedEventArgs notice = notices.FirstOrDefault(e => e.IdSequence == idSequence && e.MessageRequest[0] == type);
            if (notice != null)
            {
                return notice.MessageRequest;
            }
            Thread.Sleep(100);
        }
        Assert.Fail($"no {type} notice for {idSequence}: {string.Join(" / ", notices.Select(e => string.Join("|", e.MessageRequest)))}");
        return [];
    }

    /// <summary>Reserves route 01 and connects it over Ethernet to the simulator's slaves at the given addresses.</summary>
    private void Connect(string addresses)
    {
        Assert.Equal(["Reserved", "Area", "Data", "01"], Send(null, "Application", "r1", "Reserve", "Area", "Data", "Route"));
        // The route's communication function opens the TCP route (the GUI sends the communication type lowercased) to the controller and builds its machines in the background.
        Assert.Equal(["Processing", "Connection", "Route"], Send(0x0100, "CommunicationControl", "r2", "Connect", "Connection", "Route", "ethernet", "127.0.0.2", addresses));
        string[] status = Send(0x0100, "CommunicationControl", "r3", "Get", "Connection", "Status");
        Assert.Equal(["Got", "Connection", "Status"], status.Take(3));
        Assert.Equal(["ethernet", "127.0.0.2"], status.Skip(4).Take(2));
        // The machines' categories are read in the background; the route then stays connected to the addresses.
        for (int wait = 0; wait < 50 && status[3] != "connection"; wait++)
        {
            Thread.Sleep(100);
            status = Send(0x0100, "CommunicationControl", "r4", "Get", "Connection", "Status");
        }
        Assert.Equal(["connection", "ethernet", "127.0.0.2", addresses], status.Skip(3).Take(4));
    }
}
