using System.Net;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.Misao.PhysicalTargetAccessLayer;
using ControllerSimulator.Modbus;

namespace TeachingSoftware.Tests;

/// <summary>
/// The device database that ships with 012 (log.db, built from conf/log.sql): read through 010's
/// VirtualDb, it describes the simulated controller well enough for the connect sequence.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class DeviceDatabaseTests
{
    private const int TimeoutWait = 10000;

    [Fact]
    public void ShippedDatabaseDescribesTheSimulatedController()
    {
        var db = new VirtualDb(new DbOperation(), Path.Combine(AppContext.BaseDirectory, "log.db"), string.Empty);
        uint.Parse(db.GetUserVersion());
        var simulator = new ModbusTcpSimulator(new ControllerModbusDevice(), IPAddress.Parse("127.0.0.2"), 0);
        simulator.Start();
        var group = new VirtualSlaveMachineGroup(new EthernetTcpClientCommunication());
        try
        {
            group.InformationSlaveRequest += (sender, e) => e.ImportInformation(ReadInformation(db, e));
            group.SettingCommunication = $"127.0.0.2,{simulator.Port}";
            group.Connect([1], false, false);
            VirtualSlaveMachine machine = group.VirtualSlaveMachines[1];
            Assert.Equal(("SIM", ControllerModbusDevice.Version), (machine.Name, machine.Version));
            Assert.Equal(ControllerModbusDevice.Categories.Length, machine.AttributesCategory.Length);

            // The registers the database names sit where the controller keeps them.
            simulator.Device.SetRegister(0x0601, 77);
            var read = new TaskCompletionSource();
            machine.ReadingRegistersProgress += (sender, e) => { if (e.RegistersReceived.Length == e.CountRegisterPlanned) read.TrySetResult(); };
            machine.ReadRegisters([], 8, false);
            Assert.True(read.Task.Wait(TimeoutWait));
            Assert.Equal(77u, machine.GetRegisters(8, ["PRM2"])["PRM2"][0].Value);
        }
        finally
        {
            group.Disconnect(null);
            simulator.Stop();
        }
    }

    [Fact]
    public void FunctionsLayerQueriesRunAgainstTheShippedSchema()
    {
        var db = new VirtualDb(new DbOperation(), Path.Combine(AppContext.BaseDirectory, "log.db"), string.Empty);
        // The file-extension queries join their condition pieces; the others take the codes as values.
        foreach (DataDatabase data in new DataDatabase[]
        {
            new ExtensionParameterFile(0x20, 1), new ExtensionPositionFile(0x20, null), new ExtensionPressProgramFile(),
            new ExtensionBackupFile(0x20, 1), new AttributeDataNetwork(0x20, 1, 0x0100, TypeNetwork.CcLink, BranoFen.Windows.ElephantGui.ModeActionNetwork.RemoteIo, true),
            new AttributeParameterUser(0x20, 1, 0x0100, SeriesSlaveMachine.Con, TypeSlaveMachine.Actuator), new SignalsSelectableIo(0x20, 1, 0x0100),
            new InformationConversionSystem(1), new DataAttributeTypeNetwork(TypeNetwork.CcLink),
        })
        {
            db.GetData(data);
        }
    }

    /// <summary>What the functions layer reads from the database for a slave machine that asks.</summary>
    private static InformationSlaveRequestEventArgs ReadInformation(VirtualDb db, InformationSlaveRequestEventArgs request)
    {
        List<T> Read<T>(DataDatabase data) => db.GetData(data).Cast<T>().ToList();
        var information = new InformationSlaveRequestEventArgs(request.CodeSystem, request.CodeUnit, request.Version);
        information.AttributeSlaveMachine = Assert.Single(Read<AttributeSlaveMachine>(new AttributeSlaveMachine(request.CodeSystem, request.CodeUnit)));
        information.SizeCommunicationBufferSlaveMachine = Read<SizeCommunicationBufferSlaveMachine>(new SizeCommunicationBufferSlaveMachine(request.CodeSystem, request.CodeUnit, request.Version))[0];
        information.DataRegistersIndexHeader = [.. Read<DataRegistersIndexHeader>(new DataRegistersIndexHeader())];
        information.DataRegistersIndexCategory = [.. Read<DataRegistersIndexCategory>(new DataRegistersIndexCategory())];
        information.AttributeRegisterFull = [.. Read<AttributeRegisterFull>(new AttributeRegisterFull())];
        information.AttributeProprietaryRegisterCategory = [.. Read<AttributeProprietaryRegisterCategory>(new AttributeProprietaryRegisterCategory(request.CodeSystem, request.CodeUnit, request.Version))];
        information.InformationSupportProcessing = [.. Read<InformationSupportProcessing>(new InformationSupportProcessing(request.CodeSystem, request.CodeUnit, request.Version))];
        return information;
    }
}
