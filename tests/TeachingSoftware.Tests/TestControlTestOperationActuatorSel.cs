using System.Net;
using ControllerSimulator.Sel;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.EventArges;
using TeachingSoftware.Services._42_FunctionPositionData.TypeSel;

namespace TeachingSoftware.Tests;

/// <summary>
/// 012's SEL test-operation service over 011 and the SEL side of the controller simulator (127.0.0.2).
/// </summary>
public class TestControlTestOperationActuatorSel : IDisposable
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);
    private readonly SelControllerSimulator _simulator = new();
    private readonly ControlSelManager _manager = new();

    public TestControlTestOperationActuatorSel()
    {
        _simulator.Start(IPAddress.Parse("127.0.0.2"), 0);
        var finished = new TaskCompletionSource<NoticeConnectResultEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
        _manager.FuncCom.RegistEventFinishedConnection((_, e) => finished.TrySetResult(e));
        Assert.True(_manager.FuncCom.Connect("127.0.0.2", (ushort)_simulator.EndPoint.Port, 3000, 20, 1000));
        Assert.True(finished.Task.Wait(Wait) && finished.Task.Result.Result, "no connection");
    }

    public void Dispose()
    {
        _manager.FuncCom.Disconnect();
        _simulator.Stop();
    }

    [Fact]
    public async Task ServoOn_OfAnAxis_IsSeenPerAxisGroupAfterTheGroupIsRead()
    {
        var service = new ControlTestOperationActuatorService();
        service.SetControlSel(_manager);
        var received = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        service.ReceivedResultAsyncProcess += (_, _) => received.TrySetResult();

        _simulator.State.Groups[1].Axes[1].ServoOn = true;
        Assert.True(await service.StartMonitor(1));
        Assert.True(received.Task.Wait(Wait), "no axis status");

        Assert.False(service.IsLoadingServoStatus);
        Assert.True(service.HasServoOnAxisPerGroup[1]);
        Assert.True(service.StatusInfoAxis[2].IsServoOn);
        Assert.False(service.StatusInfoAxis[1].IsServoOn);
    }
}
