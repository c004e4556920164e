using System.Net;
using ControllerSimulator.Modbus;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Services;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._81_FunctionSoftwareReset.TypeCon;
using TeachingSoftware.Shared;

namespace TeachingSoftware.Tests;

/// <summary>
/// The Con status monitor (/monitor_status/{id}) and network data monitor (/monitor_network/{id}) on the simulated
/// controller, through the app's services after its automatic connection and the functions layer.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class ConMonitorPagesTests : IDisposable
{
    private readonly ControllerModbusDevice device = new();
    private readonly ModbusTcpSimulator simulator;

    public ConMonitorPagesTests()
    {
        simulator = new(device, IPAddress.Parse("127.0.0.2"), 502);
        simulator.Start();
    }

    public void Dispose()
    {
        simulator.Stop();
    }

    [Fact]
    public async Task TheStatusMonitorShowsTheControllersPositionAndFollowsItsRegister()
    {
        using var factory = new WebApplicationFactory<Program>();
        ushort idTarget = await Connect(factory);
        var monitorManager = factory.Services.GetRequiredService<IMonitorManagerService>();
        ControllerMonitorData monitorData = factory.Services.GetRequiredService<ControllerMonitorDataManager>().GetControllerMonitorData("127.0.0.2", "01");
        try
        {
            // The monitors the page requests fill the controller's monitor data from the simulator's registers.
            await monitorManager.RequestMonitorsAsync("MONITOR_STATUS", RequestSource.Page, "user", [idTarget]);
            await WaitFor(monitorData, status => status.CurrentPositionInformation.CurrentPositionMm == 10.0 && status.IsDrivingSource);

            device.SetRegister((ushort)(ControllerModbusDevice.AddressPositionPresent + 1), 3000);
            await WaitFor(monitorData, status => status.CurrentPositionInformation.CurrentPositionMm == 30.0);
        }
        finally
        {
            await monitorManager.ReleaseMonitorsAsync("MONITOR_STATUS", RequestSource.Page, "user");
            factory.Services.GetRequiredService<ControllerConnectionService>().Disconnect();
        }
    }

    [Fact]
    public async Task TheStatusMonitorStartsWithNoAlarmAfterASoftwareReset()
    {
        using var factory = new WebApplicationFactory<Program>();
        ushort idTarget = await Connect(factory);
        var monitorManager = factory.Services.GetRequiredService<IMonitorManagerService>();
        using var scope = factory.Services.CreateScope();
        var softwareReset = scope.ServiceProvider.GetRequiredService<InfoSoftwareResetService>();
        var alarms = new List<TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs.ReceivedInfoAlarmFailedEventArgs>();
        // The layout's software reset component shows these in its alarm popup.
        softwareReset.ReceivedAlarmFailedEventAsyncProcess += (sender, e) => alarms.Add(e);
        var reset = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        softwareReset.ReceivedResultExecuteSoftwareReset += (sender, e) => reset.TrySetResult(e.Result);
        try
        {
            Assert.True(softwareReset.ExecuteSoftwareReset(idTarget, false, false, false));
            Assert.True(await reset.Task.WaitAsync(TimeSpan.FromSeconds(30)));

            // The page's monitors start (the load cell's is refused: the simulated actuator has none) and raise no
            // alarm under the reset's text.
            await monitorManager.RequestMonitorsAsync("MONITOR_STATUS", RequestSource.Page, "user", [idTarget]);
            Assert.Empty(alarms);
        }
        finally
        {
            await monitorManager.ReleaseMonitorsAsync("MONITOR_STATUS", RequestSource.Page, "user");
            factory.Services.GetRequiredService<ControllerConnectionService>().Disconnect();
        }
    }

    [Fact]
    public async Task TheNetworkMonitorReadsTheControllersNetworkType()
    {
        // Parameter 87 not 0 leads Monitor top control to the network data monitor, which shows it with the address.
        device.SetRegister(ControllerModbusDevice.AddressTypeNetwork, 7);
        using var factory = new WebApplicationFactory<Program>();
        ushort idTarget = await Connect(factory);
        try
        {
            var parameters = factory.Services.GetRequiredService<CallanoSupervisionManager>().ParameterManagement.GetUserParameter(idTarget);
            Assert.Equal("7", Assert.Single(parameters, parameter => parameter.Number == 87).Value);
            Assert.Equal("1", Assert.Single(parameters, parameter => parameter.Number == 85).Value);
        }
        finally
        {
            factory.Services.GetRequiredService<ControllerConnectionService>().Disconnect();
        }
    }

    private static async Task<ushort> Connect(WebApplicationFactory<Program> factory)
    {
        var automaticConnection = factory.Services.GetRequiredService<AutomaticConnectionService>();
        for (int wait = 0; wait < 240 && !automaticConnection.IsCompletedConnecting; wait++)
        {
            await Task.Delay(500);
        }
        return ConnectionManager.Instance.GetIdTargetFunc("127.0.0.2", 1);
    }

    /// <summary>Waits (bounded) for the monitor data's change event after which its status shows what is awaited.</summary>
    private static async Task WaitFor(ControllerMonitorData monitorData, Func<StatusMonitorData, bool> isReached)
    {
        var reached = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        EventHandler<MonitorDataPropertyChangedEventArgs> changed = (sender, e) =>
        {
            if (isReached(monitorData.StatusMonitorData))
            {
                reached.TrySetResult();
            }
        };
        monitorData.PropertyChanged += changed;
        try
        {
            changed(null, null!);
            await reached.Task.WaitAsync(TimeSpan.FromSeconds(30));
        }
        finally
        {
            monitorData.PropertyChanged -= changed;
        }
    }
}
