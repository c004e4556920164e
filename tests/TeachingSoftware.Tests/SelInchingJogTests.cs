using System.Diagnostics;
using System.Net;
using Bunit;
using ControllerSimulator.Sel;
using Microsoft.AspNetCore.Components.Web;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.EventArges;
using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataList;
using TeachingSoftware.Services._42_FunctionPositionData.TypeSel;

namespace TeachingSoftware.Tests;

/// <summary>
/// The SEL inching/jog page's operations (/test-operate/sel/inching-jog) through 012's test-operation service,
/// 011 and the native frames to the SEL side of the controller simulator.
/// </summary>
public class SelInchingJogTests : IDisposable
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);
    private readonly SelControllerSimulator _simulator = new();
    private readonly ControlSelManager _manager = new();

    public SelInchingJogTests()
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

    /// <summary>Retries until the condition holds (an operation is refused while the previous one ends).</summary>
    private static bool Until(Func<bool> condition)
    {
        var watch = Stopwatch.StartNew();
        while (!condition())
        {
            if (watch.Elapsed > Wait) return false;
            Thread.Sleep(50);
        }
        return true;
    }

    [Fact]
    public void InchingMovesTheSetDistance_JogMovesUntilStopped()
    {
        SelAxisState axis = _simulator.State.Groups[1].Axes[0];
        axis.ServoOn = true;
        var service = new ControlTestOperationActuatorService { TargetGrpAxisNo = 1 };
        service.SetControlSel(_manager);
        Assert.True(service.StartMonitor());
        Assert.True(Until(() => service.StatusInfoAxis.TryGetValue(1, out InfoAxisStatus s) && s.IsServoOn), "no axis status");

        var inching = new ParameterAxisCtrl { TgtAxisNo = [1], Vel = 100, Acc = 0.3m, Dcl = 0.3m, Inch = 0.5m, IsPlus = false };
        Assert.True(service.OperateJogInching(inching));
        Assert.True(Until(() => axis.Position == -500), $"inching: {axis.Position}");

        var jog = new ParameterAxisCtrl { TgtAxisNo = [1], Vel = 100, Acc = 0.3m, Dcl = 0.3m, Inch = 0m, IsPlus = true };
        Assert.True(Until(() => service.OperateJogInching(jog)));
        Assert.True(Until(() => { axis.Settle(); return axis.Position > 0; }), "jog did not move");
        Assert.True(Until(() => service.StopActuator([1])));
        Assert.True(Until(() => axis.JogSpeed == 0));
        int stopped = axis.Position;
        Thread.Sleep(200);
        axis.Settle();
        Assert.Equal(stopped, axis.Position);
        service.StopMonitor();
    }

    /// <summary>The move type an operation is given (CP, as the position edit page sends its choice) reaches the
    /// controller's operating conditions beside the coordinate type.</summary>
    [Fact]
    public void Inching_SendsItsMoveTypeInTheOperatingConditions()
    {
        _simulator.State.Groups[1].Axes[0].ServoOn = true;
        var service = new ControlTestOperationActuatorService { TargetGrpAxisNo = 1 };
        service.SetControlSel(_manager);
        var operated = new TaskCompletionSource<NoticeOperateAxisResultEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
        _manager.FuncAxisOpe.RegistEventNoticeOperateAxisResult((_, e) => operated.TrySetResult(e));
        Assert.True(service.StartMonitor());
        Assert.True(Until(() => service.StatusInfoAxis.TryGetValue(1, out InfoAxisStatus s) && s.IsServoOn), "no axis status");

        var inching = new ParameterAxisCtrl { TgtAxisNo = [1], Vel = 100, Acc = 0.3m, Dcl = 0.3m, Inch = 0.5m, IsPlus = true, TypCrd = 0, TypMov = 1 };
        Assert.True(service.OperateJogInching(inching));
        Assert.True(operated.Task.Wait(Wait), "no operation result");

        SelOperatingConditions opCnd = _simulator.State.Groups[1].OpCnd;
        Assert.Equal((0u, 1u), (opCnd.TypCrd, opCnd.TypMov));
        service.StopMonitor();
    }

    [Fact]
    public async Task AMoveButtonReleasedAfterTheServoWentOffStillReachesThePage()
    {
        // The page's buttons: (+) is held, the servo goes off, then (+) is released; the page gets the release
        // (its jog halt) and the other direction is enabled again.
        using var context = new BunitContext();
        var front = new List<bool>();
        var area = context.Render<InchingJogControlArea>(p => p
            .Add(a => a.OnMoveFrontButtonClicked, pushing => { front.Add(pushing); return Task.CompletedTask; }));
        area.Instance.SetControlActive(true);
        area.Render(_ => { });
        await area.FindAll("button")[2].TouchStartAsync(new TouchEventArgs());
        area.Instance.SetControlActive(false);
        await area.FindAll("button")[2].TouchEndAsync(new TouchEventArgs());

        Assert.Equal([true, false], front);
        area.Instance.SetControlActive(true);
        area.Render(_ => { });
        Assert.False(area.FindAll("button")[0].HasAttribute("disabled"));
    }

    [Fact]
    public void AnAxisCellWithoutTheHomeReturnButtonStillShowsTheServoButton()
    {
        using var context = new BunitContext();
        var cell = context.Render<AxisStatusCategoryCell>(p => p
            .Add(c => c.AxisNumber, 1)
            .Add(c => c.AxisStatus, new InfoAxisStatus())
            .Add(c => c.VisibleHM, false));

        Assert.Equal(["SV"], cell.FindAll("button").Select(button => button.TextContent));
    }
}
