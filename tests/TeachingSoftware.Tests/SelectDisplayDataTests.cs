using System.Net;
using Bunit;
using ControllerSimulator.Modbus;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Tests;

/// <summary>
/// Job 8, the display-data selection (/selectdisplaydata): the side menu's link for the selected Con controller,
/// made from the automatic connection to the simulator, names the controller and the page to show as displayno.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class SelectDisplayDataTests : IDisposable
{
    private readonly ModbusTcpSimulator simulator = new(new ControllerModbusDevice(), IPAddress.Parse("127.0.0.2"), 502);
    private readonly BunitContext context = new();

    public SelectDisplayDataTests()
    {
        simulator.Start();
        context.JSInterop.Mode = JSRuntimeMode.Loose;
    }

    public void Dispose()
    {
        context.Dispose();
        simulator.Stop();
    }

    [Fact]
    public async Task TheMenuLinkNamesTheSelectedControllerAndTheTargetPage()
    {
        using var factory = new WebApplicationFactory<Program>();
        var automaticConnection = factory.Services.GetRequiredService<AutomaticConnectionService>();
        for (int wait = 0; wait < 240 && !automaticConnection.IsCompletedConnecting; wait++)
        {
            await Task.Delay(500);
        }
        var navigation = context.Services.GetRequiredService<NavigationManager>();
        var transfer = new PageSelectDisplayDataTransfer(navigation, context.Services.GetRequiredService<IJSRuntime>());
        try
        {
            // Without a selected controller the menu leads to the machine selection, carrying the target page.
            transfer.Navigate(new AuthenticatedSession(), PageId.MONITOR_CONTROL_EQUIPMENT_COMMUNICATION);
            Assert.EndsWith("/selection_machine/18", navigation.Uri);

            var session = new AuthenticatedSession();
            ushort idTarget = ConnectionManager.Instance.GetIdTargetFunc("127.0.0.2", 1);
            session.UserOperateInformation.SelectingMachineInformation = new SelectingMachineInformation(idTarget, "127.0.0.2", false);
            transfer.Navigate(session, PageId.MONITOR_CONTROL_EQUIPMENT_COMMUNICATION);
            Assert.EndsWith("/selectdisplaydata/127.0.0.2/01?displayno=18", navigation.Uri);
        }
        finally
        {
            factory.Services.GetRequiredService<ControllerConnectionService>().Disconnect();
        }
    }
}
