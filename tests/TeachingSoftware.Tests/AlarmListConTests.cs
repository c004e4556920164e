using System.Net;
using ControllerSimulator.Modbus;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Services._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Services._81_FunctionSoftwareReset.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Tests;

/// <summary>
/// Job 10, alarms of a Con-type controller: the alarm list page's service reads the controller's alarm list
/// (category 5) through the functions layer, names its entries, and clears it.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class AlarmListConTests : IDisposable
{
    private readonly ControllerModbusDevice device = new();
    private readonly ModbusTcpSimulator simulator;

    public AlarmListConTests()
    {
        simulator = new(device, IPAddress.Parse("127.0.0.2"), 502);
        // The newest record of the alarm list: code 00E8.
        device.SetRegister(0x0400, 0x00E8);
        simulator.Start();
    }

    public void Dispose()
    {
        simulator.Stop();
    }

    [Fact]
    public async Task AlarmListIsReadNamedAndCleared()
    {
        using var factory = new WebApplicationFactory<Program>();
        var automaticConnection = factory.Services.GetRequiredService<AutomaticConnectionService>();
        var alarms = factory.Services.GetRequiredService<InfoAlarmControlService>();
        for (int wait = 0; wait < 240 && !automaticConnection.IsCompletedConnecting; wait++)
        {
            await Task.Delay(500);
        }
        ushort idTarget = ConnectionManager.Instance.GetInfoConnection("127.0.0.2", 1)!.IdTargetFunc;

        // The page asks for the list; the result comes back as the list's display data.
        Assert.NotNull(alarms.GetAlarmDataController(idTarget));
        List<AlarmListDisplayData> list = [];
        for (int wait = 0; wait < 50 && list.Count == 0; wait++)
        {
            await Task.Delay(200);
            list = alarms.GetAlarmListDisplayDatas(idTarget);
        }
        AlarmListDisplayData alarm = Assert.Single(list);
        Assert.Equal("00E8", alarm.AlarmCode);
        Assert.False(string.IsNullOrEmpty(alarm.AlarmName));

        // Clearing empties the controller's alarm list.
        Assert.True(alarms.ClearAlarm(idTarget));
        for (int wait = 0; wait < 50 && device.GetRegister(0x0400) != 0; wait++)
        {
            await Task.Delay(200);
        }
        Assert.Equal((ushort)0, device.GetRegister(0x0400));
    }

    [Fact]
    public async Task ASupportQueryTheControllerGivesNoAnswerToIsNotTakenAsSupport()
    {
        using var factory = new WebApplicationFactory<Program>();
        var automaticConnection = factory.Services.GetRequiredService<AutomaticConnectionService>();
        for (int wait = 0; wait < 240 && !automaticConnection.IsCompletedConnecting; wait++)
        {
            await Task.Delay(500);
        }
        ushort idTarget = ConnectionManager.Instance.GetInfoConnection("127.0.0.2", 1)!.IdTargetFunc;

        // The alarm detail's controller settings ask whether the actuator has the UM encoder; the functions layer
        // answers that query for the simulated controller with an error, which is no support.
        var support = factory.Services.GetRequiredService<CallanoSupervisionManager>().SupportInfoMonitorManagement;
        Assert.False(support.GetInfoSupport(idTarget, BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.ObjectSupport.elctrAbsEncodeQfPiezoGyro));
    }

    [Fact]
    public void AFailedRequestRaisesItsAlarmOnceWhenTheAlarmPopupChecksTheAlarmAgain()
    {
        using var factory = new WebApplicationFactory<Program>();
        using var scope = factory.Services.CreateScope();
        var softwareReset = scope.ServiceProvider.GetRequiredService<InfoSoftwareResetService>();
        var alarms = factory.Services.GetRequiredService<InfoAlarmControlService>();
        const ushort idTarget = 0x7F01;
        int raised = 0;
        // As the software reset component's alarm popup: each alarm asks whether it can be reset, a request to the
        // same machine that fails as well.
        softwareReset.ReceivedAlarmFailedEventAsyncProcess += (sender, e) =>
        {
            if (++raised < 3)
            {
                alarms.JudgeAlarmReset(idTarget, "00E8");
            }
        };

        // No machine is connected under the target: the reset request is refused.
        Assert.False(softwareReset.ExecuteSoftwareReset(idTarget, false, false, true));
        Assert.Equal(1, raised);
    }
}
