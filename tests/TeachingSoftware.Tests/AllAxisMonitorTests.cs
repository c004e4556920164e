using System.Net;
using ControllerSimulator.Modbus;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using TeachingSoftware.Pages._44_FunctionMonitor.AllAxis.ViewModel;
using TeachingSoftware.Services;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;

namespace TeachingSoftware.Tests;

/// <summary>
/// Job 7, the all-axis monitor (/allaxismonitor) for a Con-type controller: the page's view model, made by the app's
/// services after the automatic connection to the simulator, lists the connected controller.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class AllAxisMonitorTests : IDisposable
{
    private readonly ModbusTcpSimulator simulator = new(new ControllerModbusDevice(), IPAddress.Parse("127.0.0.2"), 502);

    public AllAxisMonitorTests()
    {
        simulator.Start();
    }

    public void Dispose()
    {
        simulator.Stop();
    }

    [Fact]
    public async Task TheConnectedControllerIsListedWithItsRealtimeStatus()
    {
        using var factory = new WebApplicationFactory<Program>();
        var automaticConnection = factory.Services.GetRequiredService<AutomaticConnectionService>();
        for (int wait = 0; wait < 240 && !automaticConnection.IsCompletedConnecting; wait++)
        {
            await Task.Delay(500);
        }
        ushort idTarget = ConnectionManager.Instance.GetIdTargetFunc("127.0.0.2", 1);
        try
        {
            // The simulated controller answers the realtime status (in millimetres).
            Assert.False(factory.Services.GetRequiredService<CallanoSupervisionManager>().ActuatorMonitorManagement.GetStatusRealTime(idTarget)!.UnitInformation.IsUnitPulse);

            using var scope = factory.Services.CreateScope();
            var viewModel = scope.ServiceProvider.GetRequiredService<AllAxisMonitorViewModel>();
            viewModel.Initialize();

            DataAxisMonitor row = Assert.Single(viewModel.DataAxisMonitors, row => row.DataAxisMonitorControllerInformation.IpAddress == "127.0.0.2");
            Assert.Equal("SIM", row.DataAxisMonitorControllerInformation.NameControllerSystem);
        }
        finally
        {
            factory.Services.GetRequiredService<ControllerConnectionService>().Disconnect();
        }
    }
}
