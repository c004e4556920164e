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

    public ApplicationControlTests()
    {
        simulator = new(device, System.Net.IPAddress.Parse("127.0.0.2"), 502);
        string assembly = Directory.CreateDirectory(Path.Combine(folder, "assembly")).FullName;
        // The application's database ships beside the assembly and is copied to the application area.
        string database = Path.Combine(assembly, "log.db");
        File.WriteAllBytes(database, []);
        var operation = new DbOperation();
        operation.ExecuteSqlQuery(database, string.Empty, "CREATE TABLE SlaveMachine (CodeSystem, CodeUnit, Name, SeriesSlaveMachine, TypeSlaveMachine, CountAxis, FlagIsSupport, TimeoutCommandReportIdSubordinateDriver, FlagHasIndexTable, IsNormalOrderCoilAddress, MethodControlSlaveMachine, DriveModeSwitch)");
        foreach (string sql in new[]
        {
            "INSERT INTO SlaveMachine VALUES (32, 1, 'SIM', 1, 62, 1, 1, 0, 1, 1, 0, 0)",
            "CREATE TABLE AttributeRegister (IdCategory, IdMember, Symbol, SizeDataWord, FlagCanWrite)",
            "INSERT INTO AttributeRegister VALUES (8, 1, 'PRM1', 1, 1), (8, 2, 'PRM2', 1, 1), (8, 3, 'PRM3', 2, 1), (3, 1, 'STAT', 1, 0), (3, 2, 'axif', 1, 0), (1, 1, 'SUP1', 1, 0), (6, 1, 'PRD1', 1, 0), (19, 1, 'API1', 1, 0), (20, 1, 'APO1', 1, 0), (256, 1, 'SYS1', 1, 0), (257, 1, 'MIR1', 1, 0), (4, 1, 'MDR1', 1, 0), (9, 1, 'CDR1', 1, 0), (7, 1, 'AXS1', 1, 0), (12, 1, 'ZON1', 1, 0), (2, 1, 'MIO1', 1, 0)",
            "CREATE TABLE AttributeRegisterBit (IdCategory, IdMember, Symbol, Position, Size, FlagCanWrite)",
            "INSERT INTO AttributeRegisterBit VALUES (8, 2, 'LOCK', 1, 1, 1)",
            "CREATE TABLE IndexTableHeader (CodeMajorClassification, Address, Symbol, SizeDataWord, FlagCanWrite, CodeStartRevision, CodeEndRevision)",
            "INSERT INTO IndexTableHeader VALUES (0, 0, 'CODE', 1, 0, 0, NULL), (0, 1, 'STEP', 1, 0, 0, NULL), (0, 2, 'CNT', 1, 0, 0, NULL), (0, 3, 'RBUF', 1, 0, 0, NULL), (0, 4, 'SBUF', 1, 0, 0, NULL), (0, 5, 'RSV1', 1, 0, 0, NULL), (0, 6, 'RSV2', 1, 0, 0, NULL), (0, 7, 'RSV3', 1, 0, 0, NULL)",
            "CREATE TABLE IndexTableCategory (CodeMajorClassification, OffsetAddress, Symbol, SizeDataWord, FlagCanWrite, CodeStartRevision, CodeEndRevision)",
            "INSERT INTO IndexTableCategory VALUES (0, 0, 'ID', 1, 0, 0, NULL), (0, 1, 'MODL', 1, 0, 0, NULL), (0, 2, 'MEMB', 1, 0, 0, NULL), (0, 3, 'LIST', 1, 0, 0, NULL), (0, 4, 'ADRM', 1, 0, 0, NULL), (0, 5, 'ADRI', 1, 0, 0, NULL), (0, 6, 'ADRB', 1, 0, 0, NULL), (0, 7, 'SIZE', 1, 0, 0, NULL)",
            "CREATE TABLE ProprietaryCategory (CodeSystem, CodeUnit, VersionMinimum, IdCategory, CodeModelCategory, CountList, AddressStartMember, AddressStartBitAccess, SizeDataWord)",
            "CREATE TABLE CommunicationBuffer (CodeSystem, CodeUnit, VersionMinimum, SizeReceiveBuffer, SizeSendBuffer)",
            "CREATE TABLE SupportProcessing (CodeSystem, CodeUnit, VersionMinimum, Code, Name)",
            "CREATE TABLE ProprietaryMember (CodeSystem, CodeUnit, VersionMinimum, IdCategory, NumberOrder, IdMember)",
            "CREATE TABLE NetworkDataAttribute (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeNetwork INTEGER, ModeActionNetwork INTEGER, IsOutput INTEGER, TypeDataNetwork INTEGER, CountWord INTEGER, OffsetRegister INTEGER)",
            "CREATE TABLE NetworkTypeAttribute (TypeNetwork INTEGER, AttributeTypeNetwork INTEGER)",
            "CREATE TABLE NetworkSupport (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeNetwork INTEGER, ModeActionNetwork INTEGER)",
            "CREATE TABLE SizeIoAreaFieldbus (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeNetwork INTEGER, IsOutput INTEGER, PatternSizeIoAreaFieldbus INTEGER)",
            "CREATE TABLE ParameterUser (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeSlaveMachine INTEGER, SeriesSlaveMachine INTEGER, Number INTEGER, TypeFormatData INTEGER, MaximumLength INTEGER, DigitsDecimalPlaces INTEGER, MinimumValue INTEGER, MaximumValue INTEGER, FlagCanWrite INTEGER, TypeConversionUnit INTEGER)",
            "CREATE TABLE MonitorTriggerData (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeMonitoringTriggerData INTEGER, IdTypeDataInputSignal INTEGER, IdTypeDataOutputSignal INTEGER, IdTypeDataWordRegister INTEGER, IdTypeDataDoubleWordRegister INTEGER, LevelAllowableTargetMonitor INTEGER)",
            "CREATE TABLE MonitorTrigger (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeMonitoringTriggerData INTEGER, TypeMonitoringTrigger INTEGER, IsEnableDataMask INTEGER, IsEnableDataComparison INTEGER, LevelPermissionBuffering INTEGER)",
            "CREATE TABLE MonitorItem (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeMonitoringData INTEGER, LevelAllowableMonitorTarget INTEGER)",
            "CREATE TABLE SignalSelectableIo (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, SignalInput INTEGER, SignalOutput INTEGER)",
            "CREATE TABLE ExtensionParameterFile (CodeSystem INTEGER, CodeUnit INTEGER, Extension TEXT, IdentifierHeaderTypeSlaveMachine TEXT, ExtensionConversion TEXT, GroupConversion INTEGER, TypeFormatFile INTEGER, TypeRestrictionExtension INTEGER)",
            "CREATE TABLE ExtensionPositionFile (CodeSystem INTEGER, CodeUnit INTEGER, Extension TEXT, TypeFormatFile INTEGER, TypeRestrictionExtension INTEGER, PriorityUse INTEGER, FormatPositionData INTEGER, MaximumCountPositionData INTEGER, DigitsDecimalPlacesDefault INTEGER, PatternUnitForce INTEGER, CollisionDetectionAcServo INTEGER)",
            "CREATE TABLE ExtensionPressProgramFile (CodeSystem INTEGER, CodeUnit INTEGER, Extension TEXT, TypeFormatFile INTEGER, TypeRestrictionExtension INTEGER, PriorityUse INTEGER, MaximumCountPressProgram INTEGER, DigitsDecimalPlacesDefault INTEGER)",
            "CREATE TABLE ExtensionBackupFile (CodeSystem INTEGER, CodeUnit INTEGER, Extension TEXT, HasParameter INTEGER, HasPositionData INTEGER, HasPressProgram INTEGER, TypeFormatFile INTEGER, TypeRestrictionExtension INTEGER, PriorityUse INTEGER)",
            "CREATE TABLE Tuning (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, CategoryMotor INTEGER, ValidCycletime INTEGER, ValidOffboardtuning INTEGER, NumberChannelSystemIdentification INTEGER)",
            "CREATE TABLE ConversionSystem (GroupConversion INTEGER, Symbol TEXT, PatternConversionSystem INTEGER, Option1 TEXT, Option2 TEXT)",
        })
        {
            operation.ExecuteSqlQuery(database, string.Empty, sql);
        }
        simulator.Start();
        applicationControl = new ApplicationControl(new InitialDataApplicationControl(new Version(1, 2, 3, 4),
            new CommunicationProfile[] { new EthernetTcpClientCommunication() }, new FileOperation(), new DbOperation(),
            Path.Combine(folder, "area"), assembly));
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
        Assert.Equal(["Got", "Application", "Attribute", "01", "02", "03", "04", "00000000"], response);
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
        string[] reserved = applicationControl.SendRequestMessage(null, "Gui", null, "Application", "r1", ["Reserve", "Area", "Data", "Route"]);
        Assert.Equal(["Reserved", "Area", "Data", "01"], reserved);
        // The route's communication function opens the TCP route to the controller and builds its machines in the background.
        string[] connecting = applicationControl.SendRequestMessage(null, "Gui", 0x0100, "CommunicationControl", "r2", ["Connect", "Connection", "Route", "Ethernet", "127.0.0.2", "01"]);
        Assert.Equal(["Processing", "Connection", "Route"], connecting);
        string[] status = applicationControl.SendRequestMessage(null, "Gui", 0x0100, "CommunicationControl", "r3", ["Get", "Connection", "Status"]);
        Assert.Equal(["Got", "Connection", "Status"], status.Take(3));
        Assert.Equal(["Ethernet", "127.0.0.2"], status.Skip(4).Take(2));
        // The actuator's categories are read in the background; the route then stays connected to address 01.
        for (int wait = 0; wait < 50 && status[3] != "connection"; wait++)
        {
            Thread.Sleep(100);
            status = applicationControl.SendRequestMessage(null, "Gui", 0x0100, "CommunicationControl", "r4", ["Get", "Connection", "Status"]);
        }
        Assert.Equal(["connection", "Ethernet", "127.0.0.2", "01"], status.Skip(3).Take(4));
        // The slave control function answers from the axif value read; without Axis0 support the attribute is its low byte plus one.
        string[] attribute = applicationControl.SendRequestMessage(null, "Gui", 0x0101, "SlaveMachineControl", "r5", ["Get", "SlaveMachine", "Attribute"]);
        Assert.Equal(["Got", "SlaveMachine", "Attribute", "2", "08"], attribute);
    }
}
