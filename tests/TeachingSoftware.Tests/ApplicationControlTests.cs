using BranoFen.AllPlatform.Misao.ApplicationControlLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.Windows.Misao.PhysicalTargetAccessLayer;
using ControllerSimulator.Modbus;

namespace TeachingSoftware.Tests;

/// <summary>
/// 001 + 006: ApplicationControl built as the program builds it (the 009 transports, file and database
/// operations, the database file beside the assembly), answering request messages; the Con controller jobs on the
/// simulated controller (recorded as a controller): user parameters, position data, maintenance data, software reset,
/// mode action and backup.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class ApplicationControlTests : IDisposable
{
    private readonly string folder = Directory.CreateTempSubdirectory().FullName;
    private readonly ApplicationControl applicationControl;
    // The functions layer connects to Modbus TCP's own port.
    private readonly ControllerModbusDevice device = new();
    private readonly ModbusTcpSimulator simulator;
    // The requests and notices the functions send to the GUI; a new one wakes the waiting test.
    private readonly List<RequestMessageReceivedEventArgs> notices = [];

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
        applicationControl.RequestMessageReceived += (sender, e) =>
        {
            lock (notices)
            {
                notices.Add(e);
                Monitor.PulseAll(notices);
            }
        };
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
    public void LogDataIsWrittenToTheLogFileOnAForcedSave()
    {
        Assert.Equal(["Seted", "Log", "Data"], applicationControl.SendRequestMessage(null, "Gui", null, "Logger", "l1", ["Set", "Log", "Data", "Error", "first entry"]));
        Assert.Equal(["Seted", "Log", "Data"], applicationControl.SendRequestMessage(null, "Gui", null, "Logger", "l2", ["Set", "Log", "Data", "File"]));
        // The buffered entry is appended to the newest log file in the log folder, not only dropped from the buffer.
        string[] files = Directory.GetFiles(Path.Combine(folder, "area", "Log")).Where(path => !path.EndsWith(".db")).ToArray();
        Assert.Contains("first entry", File.ReadAllText(Assert.Single(files)));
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
        string[] alarms = WaitNotice("a1", "Got", 5);
        Assert.Equal(["Got", "Alarm", "Data"], alarms.Take(3));
        Assert.Equal(["00E8", "0000", "1234"], alarms[3].Split(',').Skip(1).Take(3));
        // Clearing sends the clear-alarm-list command; the controller empties its list.
        string[] clearing = Send(0x0101, "AlarmInformationControl", "a3", "Clear", "Alarm", "Data", "Machine", "List");
        Assert.Equal(["Processing", "Alarm", "Data"], clearing);
        Assert.Equal(["Cleared", "Alarm", "Data"], WaitNotice("a3", "Cleared", 5).Take(3));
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
        string[] data = WaitNotice("m1", "Notice", 5);
        Assert.Equal(["Notice", "Registers", "Data"], data.Take(3));
        // Each record: address, value; the header's category count is the simulator's.
        Assert.Equal(",0002," + ControllerModbusDevice.Categories.Length.ToString("X4"), data[6][..10]);
        Assert.Equal(["Stopped", "Registers", "Data"], Send(0x0101, "InternalMonitor", "m2", "Stop", "Registers", "Data", "m1"));
    }

    [Fact]
    public void UserParametersAreReadCheckedAndTransferredToTheController()
    {
        Connect("01");
        Assert.Equal(["Processing", "Parameter", "Data"], Send(0x0101, "ParameterControl", "p1", "Get", "Parameter", "Data", "Machine", "User", "true"));
        Assert.Equal(["3,100.00", "4,0.00", "8,100.00", "9,0.30", "10,0.10", "84,0", "85,1", "86,0", "87,0", "147,5000000", "148,100000"], WaitNotice("p1", "Got").Skip(3));

        // A value out of its range gets the code's own result (5000: above the maximum) and the maximum.
        Assert.Equal(["3,999999,5000,9999.99", "8,123.45,0000,"], Send(0x0101, "ParameterControl", "c1", "Check", "Parameter", "Data", "User", "own", "True", "3,999999", "8,123.45").Skip(3));

        // The transfer writes the speed (0.01 mm/s) to the controller's axis register and has it write its parameters.
        Assert.Equal(["Processing", "Parameter", "Data"], Send(0x0101, "ParameterControl", "p2", "Set", "Parameter", "Data", "Machine", "User", "own", "8,123.45"));
        Assert.Equal(["Seted", "Parameter", "Data", "false"], WaitNotice("p2", "Seted"));
        Assert.Equal([(ushort)0, (ushort)12345], [device.GetRegister(0x0E05), device.GetRegister(0x0E06)]);
        Send(0x0101, "ParameterControl", "p3", "Get", "Parameter", "Data", "Machine", "User", "true");
        Assert.Contains("8,123.45", WaitNotice("p3", "Got"));
    }

    [Fact]
    public void SystemParameterAttributeIsFoundByItsAddressInALaterCategory()
    {
        Connect("01");
        // 0E01 (LIMM) is in category 7; the controller's first category (6) holds only 0700.
        Assert.Equal(["Got", "Parameter", "Attribute", "00000007,0E01,0,LIMM,2,true,"],
            Send(0x0101, "ParameterControl", "t1", "Get", "Parameter", "Attribute", "System", "0E01"));
    }

    [Fact]
    public void PositionDataIsReadAndAnEditedRowIsTransferred()
    {
        Connect("01");
        Assert.Equal(["Got", "Position", "Attribute", "unknown", "64", "2", ""], Send(0x0101, "PositionControl", "q1", "Get", "Position", "Attribute"));
        Send(0x0101, "PositionControl", "q2", "Get", "Position", "Data", "Machine", "Normal", "true");
        Assert.Equal(["0,10.00,100.00,0.30,0.30,0,0,0.10,0.00,0.00,0,0,0,0,0,\"\"", "1,50.00,100.00,0.30,0.30,0,0,0.10,0.00,0.00,0,0,0,0,0,\"\""],
            WaitNotice("q2", "Got").Skip(3));

        Assert.Equal(["Processing", "Position", "Data"], Send(0x0101, "PositionControl", "q3", "Set", "Position", "Data", "Machine", "Normal", "slaveMachine",
            "0,12.34,150.00,0.30,0.30,0,0,0.10,0.00,0.00,0,0,0,0,0,\"\""));
        WaitNotice("q3", "Seted");
        // Position 0's record: position 1234 (0.01 mm), speed 15000 (0.01 mm/s).
        Assert.Equal([(ushort)1234, (ushort)15000], [device.GetRegister(0x1001), device.GetRegister(0x1003)]);
        Send(0x0101, "PositionControl", "q4", "Get", "Position", "Data", "Machine", "Normal", "true");
        Assert.Equal("0,12.34,150.00,0.30,0.30,0,0,0.10,0.00,0.00,0,0,0,0,0,\"\"", WaitNotice("q4", "Got")[3]);
    }

    [Fact]
    public void MaintenanceDataShowsTheControllersValues()
    {
        Connect("01");
        Assert.Equal(["Checked", "Maintenance", "Status", "true"], Send(0x0101, "MaintenanceInformationMonitor", "m1", "Check", "Maintenance", "Status"));
        Assert.Equal(["tlmc,1234", "odom,567890", "fmax,500.0"],
            Send(0x0101, "MaintenanceInformationMonitor", "m2", "Get", "Maintenance", "Data", "Machine", "Normal", "false").Skip(3).Take(3));
        // An item sent with no value field is answered with the format error reply (0xCA2C), not a crash.
        Assert.Equal(["Failed", "Maintenance", "Data", "CA2C"], Send(0x0101, "MaintenanceInformationMonitor", "m3", "Check", "Maintenance", "Data", "Machine", "tlmc").Take(4));
    }

    [Fact]
    public void SoftwareResetResetsTheController()
    {
        Connect("01");
        Assert.Equal(["Checked", "SoftwareReset", "Status", "Reset", "true"], Send(0x0101, "SoftwareReset", "s1", "Check", "SoftwareReset", "Status", "Reset"));
        Assert.Equal(["Processing", "SoftwareReset", "Machine"], Send(0x0101, "SoftwareReset", "s2", "Reset", "SoftwareReset", "Machine", "false", "false", "false"));
        WaitNotice("s2", "Reseted");
        // The reset command (69, code 5).
        Assert.Contains(device.CommandsReceived, command => command.CodeFunction == 69 && command.Code == 5);
    }

    [Fact]
    public void TheResetThatRestoresTheSettingsResumesTheCommunicationItPaused()
    {
        Connect("01");
        // The mode action the reset sets again afterwards.
        Send(0x0101, "ModeAction", "a1", "Set", "Action", "Data", "false", "true");
        WaitNotice("a1", "Seted");
        // As the software reset component sends it after a parameter transfer: the settings restored after the reset,
        // which reads and writes the controller again.
        Assert.Equal(["Processing", "SoftwareReset", "Machine"], Send(0x0101, "SoftwareReset", "s1", "Reset", "SoftwareReset", "Machine", "false", "false", "true"));
        Assert.Equal(["Reseted", "SoftwareReset", "Machine", "false"], WaitNotice("s1", "Reseted"));
    }

    [Fact]
    public void ModeActionIsSetOnTheController()
    {
        Connect("01");
        // Manual operation, the mode action on and the safety speed off.
        Assert.Equal(["Got", "Action", "Data", "true", "true", "false"], Send(0x0101, "ModeAction", "a1", "Get", "Action", "Data", "false"));
        Assert.Equal(["Checked", "Action", "Status", "Set", "true"], Send(0x0101, "ModeAction", "a2", "Check", "Action", "Status", "Set"));
        // The status reply names the status it answers; no mode monitor is running.
        Assert.Equal(["Got", "Action", "Status", "false"], Send(0x0101, "ModeAction", "a5", "Get", "Action", "Status").Take(4));
        Assert.Equal(["Processing", "Action", "Data"], Send(0x0101, "ModeAction", "a3", "Set", "Action", "Data", "false", "true"));
        WaitNotice("a3", "Seted");
        Assert.Equal((ushort)1, device.GetRegister(ControllerModbusDevice.AddressStatusDevice1));
        Send(0x0101, "ModeAction", "a4", "Get", "Action", "Data", "true");
        Assert.Equal(["Got", "Action", "Data", "true", "false", "true"], WaitNotice("a4", "Got"));
    }

    [Fact]
    public void BackupWritesTheControllersFile()
    {
        Connect("01");
        Assert.Equal(["Got", "Backup", "Extension"], Send(0x0101, "Backup", "b1", "Get", "Backup", "Extension", "20", "01").Take(3));
        Assert.Equal(["Checked", "Backup", "Status", "Transfer", "true"], Send(0x0101, "Backup", "b2", "Check", "Backup", "Status", "Transfer", "Backup"));
        string file = Path.Combine(folder, "SIM.bkup");
        Assert.Equal(["Processing", "Backup", "Data"], Send(0x0101, "Backup", "b3", "Transfer", "Backup", "Data", "Backup", file));
        WaitNotice("b3", "Transferred");
        // The header names the controller; the registers follow as address,value (position 0's position: 03E8).
        string[] lines = File.ReadAllLines(file);
        Assert.Contains(";SlaveMachine=20010100", lines);
        Assert.Contains("1001,03E8", lines);
    }

    private string[] Send(ushort? idTarget, string idFunction, string idSequence, params string[] message) =>
        applicationControl.SendRequestMessage(null, "Gui", idTarget, idFunction, idSequence, message);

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

    /// <summary>Waits (bounded) for the notice a function sends to the GUI for a sequence.</summary>
    private string[] WaitNotice(string idSequence, string type, int seconds = 30)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(seconds);
        lock (notices)
        {
            while (true)
            {
                RequestMessageReceivedEventArgs notice = notices.FirstOrDefault(e => e.IdSequence == idSequence && e.MessageRequest[0] == type);
                if (notice != null)
                {
                    return notice.MessageRequest;
                }
                TimeSpan left = end - DateTime.UtcNow;
                if (left <= TimeSpan.Zero)
                {
                    Assert.Fail($"no {type} notice for {idSequence}: {string.Join(" / ", notices.Select(e => string.Join("|", e.MessageRequest)))}");
                }
                Monitor.Wait(notices, left);
            }
        }
    }
}
