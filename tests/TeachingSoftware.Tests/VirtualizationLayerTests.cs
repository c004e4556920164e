using System.Collections.Concurrent;
using System.Net;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.Misao.PhysicalTargetAccessLayer;
using ControllerSimulator.Modbus;

namespace TeachingSoftware.Tests;

/// <summary>Run alone: the construction of a slave machine waits by spinning, which would take a core from timing tests.</summary>
[CollectionDefinition(nameof(VirtualizationLayerTests), DisableParallelization = true)]
public class VirtualizationLayerCollection
{
}

/// <summary>
/// 010 through the TCP route against the controller simulator: the connect sequence, register reads
/// and writes, a control command and a request the controller rejects.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class VirtualizationLayerTests : IDisposable
{
    private const int TimeoutWait = 10000;
    private readonly ModbusTcpSimulator simulator = new(new ControllerModbusDevice(), IPAddress.Parse("127.0.0.2"), 0);
    private readonly VirtualSlaveMachineGroup group;

    public VirtualizationLayerTests()
    {
        simulator.Start();
        group = new VirtualSlaveMachineGroup(new EthernetTcpClientCommunication());
        group.InformationSlaveRequest += (sender, e) => e.ImportInformation(CreateInformationDatabase(e));
        group.SettingCommunication = $"127.0.0.2,{simulator.Port}";
    }

    public void Dispose()
    {
        group.Disconnect(null);
        simulator.Stop();
    }

    [Fact]
    public void ConnectReadWriteCommandAndRejectedRequest()
    {
        var progress = new List<StatusCommunicationEstablishedSlaveMachine>();
        group.ConnectingSlaveMachinesProgress += (sender, e) => progress.Add(e.StatusCommunicationEstablishedSlaveMachines[1]);
        group.Connect([1], true, false);
        Assert.Equal([StatusCommunicationEstablishedSlaveMachine.Doing, StatusCommunicationEstablishedSlaveMachine.SuccessSupport], progress);
        VirtualSlaveMachine machine = group.VirtualSlaveMachines[1];
        Assert.Equal(("SIM", ControllerModbusDevice.Version), (machine.Name, machine.Version));
        Assert.Equal(ControllerModbusDevice.Categories.Length, machine.AttributesCategory.Length);
        List<object> route = [new object()];

        // Write: PRM1 one word at 0x0600, PRM3 two words at 0x0602.
        var transferred = new TaskCompletionSource();
        machine.TransmissionRegistersProgress += (sender, e) => { if (e.CountRegisterTransferred == e.CountRegisterPlanned) transferred.TrySetResult(); };
        machine.TransferRegisters(route, 8, new() { { "PRM1", [1234] }, { "PRM3", [0x00012345] } }, false);
        Assert.True(transferred.Task.Wait(TimeoutWait));
        Assert.Equal([(ushort)1234, (ushort)0x0001, (ushort)0x2345], [simulator.Device.GetRegister(0x0600).Value, simulator.Device.GetRegister(0x0602).Value, simulator.Device.GetRegister(0x0603).Value]);

        // Read back what the controller holds, PRM2 set on its side.
        simulator.Device.SetRegister(0x0601, 77);
        var read = new TaskCompletionSource();
        machine.ReadingRegistersProgress += (sender, e) => { if (e.RegistersReceived.Length == e.CountRegisterPlanned) read.TrySetResult(); };
        machine.ReadRegisters(route, 8, false);
        Assert.True(read.Task.Wait(TimeoutWait));
        Dictionary<string, ValueRegister[]> values = machine.GetRegisters(8, null);
        Assert.Equal([1234u, 77u, 0x00012345u], [values["PRM1"][0].Value.Value, values["PRM2"][0].Value.Value, values["PRM3"][0].Value.Value]);

        // Control command: servo on.
        var commanded = new TaskCompletionSource<byte>();
        machine.CommandResultNotice += (sender, e) => commanded.TrySetResult(e.CodeRejection);
        machine.CommandChangeServoStatus(route, 0, true, false);
        Assert.True(commanded.Task.Wait(TimeoutWait));
        Assert.Equal(0, commanded.Task.Result);
        Assert.True(simulator.Device.IsServoOn);

        // An address the controller does not have comes back as Modbus exception 2.
        var rejected = new TaskCompletionSource<byte>();
        machine.ExceptionReceived += (sender, e) => rejected.TrySetResult(e.CodeException);
        machine.ReadRegisters(route, 0x5000, 1, false);
        Assert.True(rejected.Task.Wait(TimeoutWait));
        Assert.Equal(2, rejected.Task.Result);
    }

    [Fact]
    public void PeriodicSynchronizationFollowsTheController()
    {
        group.Connect([1], false, false);
        VirtualSlaveMachine machine = group.VirtualSlaveMachines[1];
        simulator.Device.SetRegister(0x0601, 4321);
        machine.SetPeriodSynchronization(this, 8, 20);
        Assert.Equal(20, machine.GetPeriodSynchronization(8));
        Assert.True(SpinWait.SpinUntil(() => machine.GetRegisters(8, ["PRM2"])["PRM2"][0].Value == 4321u, TimeoutWait));
        machine.SetPeriodSynchronization(this, 8, 0);
        Assert.Equal(0, machine.GetPeriodSynchronization(8));
    }

    [Fact]
    public void SlaveThatDoesNotAnswerFailsAndIsNotKept()
    {
        var progress = new List<StatusCommunicationEstablishedSlaveMachine>();
        group.ConnectingSlaveMachinesProgress += (sender, e) => progress.Add(e.StatusCommunicationEstablishedSlaveMachines[2]);
        group.Connect([2], false, false);
        Assert.Equal([StatusCommunicationEstablishedSlaveMachine.Failure], progress);
        Assert.Empty(group.VirtualSlaveMachines);
    }

    [Fact]
    public void RequestsNeedAConnectedRouteAndKnownCategory()
    {
        Assert.Throws<VirtualSlaveMachineGroupException>(() => new VirtualSlaveMachineGroup(new EthernetTcpClientCommunication { SettingCommunication = "127.0.0.2,1" }).Connect([1], false, false));
        group.Connect([1], false, false);
        VirtualSlaveMachine machine = group.VirtualSlaveMachines[1];
        Assert.Throws<ArgumentOutOfRangeException>(() => machine.ReadRegisters([], 99, false));
        Assert.Throws<ArgumentOutOfRangeException>(() => machine.TransferRegister([], 0x0600, 0x10000, false));
        group.Disconnect(null);
        Assert.Throws<InvalidOperationException>(() => machine.ReadRegisters([], 8, false));
    }

    [Fact]
    public void RtuFramesAreJoinedAndDamagedAnswersRefused()
    {
        var rtu = new TestRtuCommunication(simulator.Device);
        var groupRtu = new VirtualSlaveMachineGroup(rtu);
        groupRtu.InformationSlaveRequest += (sender, e) => e.ImportInformation(CreateInformationDatabase(e));
        groupRtu.Connect([1], false, false);
        VirtualSlaveMachine machine = groupRtu.VirtualSlaveMachines[1];
        var exceptions = new BlockingCollection<Exception>();
        machine.ResponseExceptionOccurred += (sender, e) => exceptions.Add(e.Exception);

        // A wrong CRC is retried, then reported as an invalid response.
        rtu.Alter = frame => [.. frame[..^1], (byte)~frame[^1]];
        machine.ReadRegisters([], 8, false);
        Assert.True(exceptions.TryTake(out Exception exception, TimeoutWait));
        Assert.Equal(TypeCommunicationException.InvalidResponse, Assert.IsType<CommunicationException>(exception).TypeCommunicationException);

        // An answer from another slave is a format error.
        rtu.Alter = frame => TestRtuCommunication.AddCrc([2, .. frame[1..^2]]);
        machine.ReadRegisters([], 8, false);
        Assert.True(exceptions.TryTake(out exception, TimeoutWait));
        Assert.Equal(TypeResponseFormatModbusException.MismatchAddressSlave, Assert.IsType<ResponseFormatException>(exception).TypeResponseFormatModbusException);
        groupRtu.Disconnect(null);
    }

    [Fact]
    public void CombinedBitAndVendorRequestsReachTheController()
    {
        group.Connect([1], false, false);
        VirtualSlaveMachine machine = group.VirtualSlaveMachines[1];
        List<object> route = [];
        var transmissions = new BlockingCollection<TransmissionRegistersProgressEventArgs>();
        machine.TransmissionRegistersProgress += (sender, e) => transmissions.Add(e);

        // Write PRM1 and read the monitor category in one request (23).
        simulator.Device.SetRegister(ControllerModbusDevice.AddressStatus, 0x0055);
        var read = new TaskCompletionSource();
        machine.ReadingRegistersProgress += (sender, e) => read.TrySetResult();
        machine.TransferReadRegisters(route, 8, new() { { "PRM1", [5] } }, 3, false);
        Assert.True(read.Task.Wait(TimeoutWait) && transmissions.TryTake(out _, TimeoutWait));
        Assert.Equal((ushort)5, simulator.Device.GetRegister(0x0600));
        Assert.Equal(0x0055u, machine.GetRegisters(3, ["STAT"])["STAT"][0].Value);

        // A writable bit of PRM2 is a coil (5): the second register's coils follow the first's 16.
        machine.TransferBit(route, "LOCK", 8, 0, true, false);
        Assert.True(transmissions.TryTake(out _, TimeoutWait));
        Assert.Equal((ushort)0x0002, simulator.Device.GetRegister(0x0601));

        // Encoder memory (71): written, then read back into the page's words.
        var encoder = new BlockingCollection<EncoderAregParameterControlReceivedEventArgs>();
        machine.EncoderAregParameterControlResultNotice += (sender, e) => encoder.Add(e);
        machine.WriteEncoderAreg(route, AreaInformationActuatorAreg.User, [1, 2, 3], false);
        machine.ReadEncoderAreg(route, AreaInformationActuatorAreg.User, false);
        Assert.True(encoder.TryTake(out _, TimeoutWait) && encoder.TryTake(out _, TimeoutWait));
        Dictionary<ushort, ushort> page = machine.GetRegistersEncoder((uint)AreaInformationActuatorAreg.User);
        Assert.Equal([(ushort)1, (ushort)2, (ushort)3], [page[0x0780], page[0x0781], page[0x0782]]);

        // Special monitor (70): records of the monitor channels.
        var monitor = new TaskCompletionSource<uint[,]>();
        machine.ReadMonitorSpecialResultNotice += (sender, e) => monitor.TrySetResult(e.Records);
        machine.ReadMonitorSpecial(route, 0, ControllerModbusDevice.CountChannelMonitor, 4, false);
        Assert.True(monitor.Task.Wait(TimeoutWait));
        Assert.Equal((4, 0x0055u), (monitor.Task.Result.GetLength(0), monitor.Task.Result[3, 0]));
    }

    [Fact]
    public void OfflineMachineIsBuiltFromSavedRegisters()
    {
        simulator.Device.SetRegister(0x0602, 0x0001);
        simulator.Device.SetRegister(0x0603, 0x2345);
        Dictionary<ushort, ushort> registers = Enumerable.Range(0, 0x0700)
            .Where(address => simulator.Device.GetRegister((ushort)address) != null)
            .ToDictionary(address => (ushort)address, address => simulator.Device.GetRegister((ushort)address).Value);
        var request = new InformationSlaveRequestEventArgs(ControllerModbusDevice.CodeSystem, ControllerModbusDevice.CodeUnit, ControllerModbusDevice.Version);
        var machine = new VirtualSlaveMachineExpanded(1, registers, CreateInformationDatabase(request));
        Assert.False(machine.IsConnect);
        Assert.Equal(0x00012345u, machine.GetRegisters(8, ["PRM3"])["PRM3"][0].Value);
        Assert.Throws<InvalidOperationException>(() => machine.ReadRegisters([], 8, false));
    }

    [Fact]
    public void DeviceDatabaseIsReadThroughVirtualDb()
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        try
        {
            var db = new VirtualDb(new DbOperation(), Path.Combine(folder, "device.db"), string.Empty);
            var operation = new DbOperation();
            File.WriteAllBytes(db.Path, []);
            foreach (string sql in new[]
            {
                "CREATE TABLE SlaveMachine (CodeSystem, CodeUnit, Name, SeriesSlaveMachine, TypeSlaveMachine, CountAxis, FlagIsSupport, TimeoutCommandReportIdSubordinateDriver, FlagHasIndexTable, IsNormalOrderCoilAddress, MethodControlSlaveMachine, DriveModeSwitch)",
                "INSERT INTO SlaveMachine VALUES (32, 1, 'SIM', 1, 1, 1, 1, 0, 1, 1, 0, 0)",
                "CREATE TABLE AttributeRegister (IdCategory, IdMember, Symbol, SizeDataWord, FlagCanWrite)",
                "INSERT INTO AttributeRegister VALUES (8, 1, 'PRM1', 1, 1), (8, 2, 'PRM2', 1, 1)",
                "CREATE TABLE AttributeRegisterBit (IdCategory, IdMember, Symbol, Position, Size, FlagCanWrite)",
                "INSERT INTO AttributeRegisterBit VALUES (8, 2, 'LOCK', 1, 1, 1), (8, 2, 'BUSY', 2, 1, 0)",
                "CREATE TABLE IndexTableHeader (CodeMajorClassification, Address, Symbol, SizeDataWord, FlagCanWrite, CodeStartRevision, CodeEndRevision)",
                "INSERT INTO IndexTableHeader VALUES (0, 0, 'CODE', 1, 0, 0, NULL)",
                "CREATE TABLE ProprietaryMember (CodeSystem, CodeUnit, VersionMinimum, IdCategory, NumberOrder, IdMember)",
                "INSERT INTO ProprietaryMember VALUES (32, 1, 0, 900, 2, 7), (32, 1, 0, 900, 1, 5), (32, 1, 0, 901, 1, 9)",
            })
            {
                operation.ExecuteSqlQuery(db.Path, string.Empty, sql);
            }
            Assert.Equal("SIM", Assert.IsType<AttributeSlaveMachine>(Assert.Single(db.GetData(new AttributeSlaveMachine(32, 1)))).Name);
            List<AttributeRegisterFull> registers = db.GetData(new AttributeRegisterFull()).Cast<AttributeRegisterFull>().ToList();
            Assert.Equal(["PRM1", "PRM2"], registers.Select(register => register.Symbol));
            Assert.Equal(["LOCK", "BUSY"], registers[1].AttributeBits.Values.Select(bit => bit.Symbol));
            Assert.Null(Assert.IsType<DataRegistersIndexHeader>(Assert.Single(db.GetData(new DataRegistersIndexHeader()))).CodeEndRevision);
            Assert.Equal([5u, 7u], Assert.IsType<ProprietaryMembers>(Assert.Single(db.GetData(new ProprietaryMembers(32, 1, 0x0100, 900)))).IdMembers);
        }
        finally
        {
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            Directory.Delete(folder, true);
        }
    }

    /// <summary>The rows the program's database gives for the simulated controller.</summary>
    private static InformationSlaveRequestEventArgs CreateInformationDatabase(InformationSlaveRequestEventArgs request)
    {
        var information = new InformationSlaveRequestEventArgs(request.CodeSystem, request.CodeUnit, request.Version);
        information.AttributeSlaveMachine = new AttributeSlaveMachine(request.CodeSystem, request.CodeUnit) { DataResult = ["SIM", "1", "1", "1", "1", "0", "1", "1", "0", "0"] };
        information.DataRegistersIndexHeader = new[] { "CODE", "STEP", "CNT", "RBUF", "SBUF", "RSV1", "RSV2", "RSV3" }
            .Select((symbol, address) => new DataRegistersIndexHeader { DataResult = ["0", address.ToString(), symbol, "1", "0", "0", ""] }).ToArray();
        information.DataRegistersIndexCategory = new[] { "ID", "MODL", "MEMB", "LIST", "ADRM", "ADRI", "ADRB", "SIZE" }
            .Select((symbol, offset) => new DataRegistersIndexCategory { DataResult = ["0", offset.ToString(), symbol, "1", "0", "0", ""] }).ToArray();
        // Category, member, symbol, words, writable, then bit symbol, position, size, writable.
        information.AttributeRegisterFull = new AttributeRegisterFull().CreateDataList()([
            ["8", "1", "PRM1", "1", "1", "", "", "", ""],
            ["8", "2", "PRM2", "1", "1", "LOCK", "1", "1", "1"],
            ["8", "3", "PRM3", "2", "1", "", "", "", ""],
            ["3", "1", "STAT", "1", "0", "", "", "", ""]]).Cast<AttributeRegisterFull>().ToArray();
        information.AttributeProprietaryRegisterCategory = [];
        information.InformationSupportProcessing = [];
        return information;
    }
}
