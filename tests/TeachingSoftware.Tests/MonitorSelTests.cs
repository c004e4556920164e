using System.Net;
using ControllerSimulator.Sel;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;
using TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;

namespace TeachingSoftware.Tests;

/// <summary>
/// The SEL flag monitor's request service (/monitor/sel/flag) over 011 and the SEL side of the controller simulator.
/// </summary>
public class MonitorSelTests : IDisposable
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);
    private readonly SelControllerSimulator _simulator = new();
    private readonly ControlSelManager _manager = new();

    public MonitorSelTests()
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
    public async Task FlagMonitor_ReadsTheControllersFlagsFromTheRequestedNumber()
    {
        _simulator.State.Flags[(0, 601)] = true;
        var result = new TaskCompletionSource<NameCmd>(TaskCreationOptions.RunContinuationsAsynchronously);
        _manager.FuncMonitor.RegistEventControllerMonitorRelatedResult((_, command) => result.TrySetResult(command));
        _manager.FuncMonitor.SetEnableMonitor();
        var service = new FlagVariableMonitorService();
        service.SetControlSel(_manager);

        Assert.True(await service.GetFlagVariables(0, 600, 4));

        Assert.True(result.Task.Wait(Wait), "no flag reply");
        Assert.Equal(NameCmd.InqFlg, result.Task.Result);
        var flags = _manager.GetInfoCtrl().InfoControllerCom.InfoFlagDict;
        Assert.Equal(600, flags.NoFlagRcvTop);
        Assert.Equal(0b0010u, flags.FlagsData[0]);                 // 32 flags a word, the first in the lowest bit
    }
}
