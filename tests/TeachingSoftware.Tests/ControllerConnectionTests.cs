using System.Net;
using ControllerSimulator.Modbus;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using TeachingSoftware.Data._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;

namespace TeachingSoftware.Tests;

/// <summary>
/// Job 3, controller search and connection: the automatic connection at the app's start (the settings' address
/// list as the search, then a connect to each listed slave) and the disconnect, through the app's own services,
/// the functions layer and the Modbus TCP transport to the simulator.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class ControllerConnectionTests : IDisposable
{
    private const string IpAddressSimulator = "127.0.0.2";
    private readonly ModbusTcpSimulator simulator = new(new ControllerModbusDevice(), IPAddress.Parse(IpAddressSimulator), 502);

    public ControllerConnectionTests()
    {
        simulator.Start();
    }

    public void Dispose()
    {
        simulator.Stop();
    }

    [Fact]
    public async Task AutomaticConnectionFindsTheSimulatorAndConnectsItUntilDisconnected()
    {
        using var factory = new WebApplicationFactory<Program>();
        var automaticConnection = factory.Services.GetRequiredService<AutomaticConnectionService>();
        var controllerConnection = factory.Services.GetRequiredService<ControllerConnectionService>();
        var searchData = factory.Services.GetRequiredService<ControllerSearchDataManager>();
        ConnectionManager manager = ConnectionManager.Instance;

        // The start connects on its own; the slaves that nothing answers take their time-outs.
        for (int wait = 0; wait < 240 && !automaticConnection.IsCompletedConnecting; wait++)
        {
            await Task.Delay(500);
        }

        Assert.True(automaticConnection.IsCompletedConnecting);
        Assert.Contains(IpAddressSimulator, searchData.GetSearchedIpAddresses());
        InfoConnection? connected = manager.GetInfoConnection(IpAddressSimulator, 1);
        Assert.NotNull(connected);
        // The slave's function ID is its route's with the slave address as the low byte.
        Assert.Equal(connected.IdTargetRoute | 0x01, connected.IdTargetFunc);
        Assert.Equal("01", connected.InfoController!.AddressSlave);
        Assert.True(controllerConnection.IsConnected());
        // A listed address that nothing answers is a failed connection, not a connected one.
        Assert.True(manager.CheckIsFailureConnectionController(IpAddressSimulator, 0x3C));
        Assert.Null(manager.GetInfoConnection(IpAddressSimulator, 0x3C));

        controllerConnection.Disconnect();
        Assert.Equal(0, manager.ConnectionCount);
    }

    [Fact]
    public async Task ConnectGoesOnPastAFoundControllerThatNoLongerAnswers()
    {
        using var factory = new WebApplicationFactory<Program>();
        var automaticConnection = factory.Services.GetRequiredService<AutomaticConnectionService>();
        var controllerConnection = factory.Services.GetRequiredService<ControllerConnectionService>();
        var searchData = factory.Services.GetRequiredService<ControllerSearchDataManager>();
        for (int wait = 0; wait < 240 && !automaticConnection.IsCompletedConnecting; wait++)
        {
            await Task.Delay(500);
        }
        Assert.True(automaticConnection.IsCompletedConnecting);
        var found = searchData.ConControllerSearchResultDatas.Single(c => c.IpAddress == IpAddressSimulator);
        controllerConnection.Disconnect();

        // A controller found by the search but switched off since then comes before the simulator.
        searchData.Clear();
        searchData.RegisterSearchResult("127.0.0.7", found.InformationSlaveMachines);
        searchData.RegisterSearchResult(IpAddressSimulator, found.InformationSlaveMachines);
        var connected = new TaskCompletionSource();
        controllerConnection.Connected += (_, _) => connected.TrySetResult();
        controllerConnection.Connect();

        Assert.Same(connected.Task, await Task.WhenAny(connected.Task, Task.Delay(TimeSpan.FromSeconds(60))));
        Assert.NotNull(ConnectionManager.Instance.GetInfoConnection(IpAddressSimulator, 1));
        controllerConnection.Disconnect();
    }
}
