using System.Net;
using ControllerSimulator.Sel;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._44_FunctionMonitor.Background.TypeSel;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Tests;

/// <summary>
/// The SEL side of the background monitor: a SEL controller connected through 012's connection service is visited
/// by the SEL executor (system status, axis states, errors, maintenance data) until it completes.
/// </summary>
public class SelBackgroundMonitorTests : IDisposable
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);
    private readonly SelControllerSimulator _simulator = new();
    private readonly InfoConnectionService _connection = new(new CallanoSupervisionManager(new ControllerMonitorDataManager()));
    private readonly string _ipAddress = "127.0.0.2";

    public SelBackgroundMonitorTests()
    {
        _simulator.Start(IPAddress.Parse(_ipAddress), 0);
        var connected = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        _connection.Connected += (_, _) => connected.TrySetResult();
        Assert.True(_connection.ConnectController(_ipAddress, (ushort)_simulator.EndPoint.Port));
        Assert.True(connected.Task.Wait(Wait), "no connection");
    }

    public void Dispose()
    {
        SelCtrlManager.Instance.GetControlSel(_ipAddress)?.FuncCom.Disconnect();
        SelCtrlManager.Instance.DeleteControlSel(_ipAddress);
        ConnectionManagerSel.Instance.RemoveInfoConnection(_ipAddress);
        _simulator.Stop();
    }

    [Fact]
    public async Task Executor_VisitsTheConnectedControllerUntilItCompletes()
    {
        _simulator.State.Groups[1].Axes[0].ServoOn = true;
        var executor = new BackgroundMonitorExecutorServiceSel(_connection);
        var ended = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        executor.OnCompleted += (_, _) => ended.TrySetResult(true);
        executor.OnAborted += (_, _) => ended.TrySetResult(false);

        Assert.True(await executor.Start());
        Assert.True(ended.Task.Wait(Wait), "the executor did not end");
        Assert.True(ended.Task.Result, "the executor aborted");
    }
}
