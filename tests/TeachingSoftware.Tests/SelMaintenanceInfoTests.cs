using System.Collections.Concurrent;
using System.Net;
using ControllerSimulator.Sel;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._95_FunctionMaintenanceInfo.TypeSel;

namespace TeachingSoftware.Tests;

/// <summary>
/// The SEL maintenance information page's job: through its service (InfoDataMaintenanceService) and the results
/// 012's connection service hands it (StateChanged, NameCmd), a SEL controller's maintenance data is read, edited
/// and initialized on the simulator.
/// </summary>
public class SelMaintenanceInfoTests : IDisposable
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);
    private readonly SelControllerSimulator _simulator = new();
    private readonly InfoConnectionService _connection = new(new CallanoSupervisionManager(new ControllerMonitorDataManager()));
    private readonly InfoDataMaintenanceService _maintenance = new();
    private readonly BlockingCollection<NameCmd> _results = new();
    private readonly string _ipAddress = "127.0.0.2";

    public SelMaintenanceInfoTests()
    {
        _simulator.Start(IPAddress.Parse(_ipAddress), 0);
        var connected = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        _connection.Connected += (_, _) => connected.TrySetResult();
        _connection.StateChanged += (_, _) => _results.Add(_connection.NameCmd);
        Assert.True(_connection.ConnectController(_ipAddress, (ushort)_simulator.EndPoint.Port));
        Assert.True(connected.Task.Wait(Wait), "no connection");
        _maintenance.SetControlSel(SelCtrlManager.Instance.GetControlSel(_ipAddress));
    }

    public void Dispose()
    {
        SelCtrlManager.Instance.GetControlSel(_ipAddress)?.FuncCom.Disconnect();
        SelCtrlManager.Instance.DeleteControlSel(_ipAddress);
        ConnectionManagerSel.Instance.RemoveInfoConnection(_ipAddress);
        _simulator.Stop();
    }

    private void WaitFor(NameCmd nameCmd)
    {
        while (_results.TryTake(out NameCmd received, Wait))
        {
            if (received == nameCmd) return;
        }
        Assert.Fail($"no {nameCmd} result");
    }

    /// <summary>The axis's total movements as the page's axis rows show them, read from the controller.</summary>
    private uint? ReadTotalMovementCount()
    {
        Assert.True(_maintenance.GetMaintenanceInfoStatusAct(1, 0x01).Result);
        WaitFor(NameCmd.InqInfoMntAct);
        return SelCtrlManager.Instance.GetControlSel(_ipAddress).GetInfoCtrl().InfoControllerCom.AxisGroupMaintenanceInfoDict[1][1].TotalMovementCount;
    }

    [Fact]
    public void MaintenanceInfo_IsReadEditedAndInitialized()
    {
        _simulator.State.Groups[1].Axes[0].Maintenance[1] = 7;
        _simulator.State.MaintenanceMemoryError = true;

        Assert.Equal(7u, ReadTotalMovementCount());

        Assert.True(_maintenance.SetInfoMntAct(1, 1, "1234", "TotalMovementCount").Result);
        WaitFor(NameCmd.SetInfoMntAct);
        Assert.Equal(1234u, ReadTotalMovementCount());

        Assert.True(_maintenance.InitMaintenanceInfo().Result);
        WaitFor(NameCmd.InitInfoMnt);
        Assert.Equal(0u, ReadTotalMovementCount());
        Assert.False(_simulator.State.MaintenanceMemoryError);
    }

    [Fact]
    public void MaintenanceInfo_ValueOutOfRangeIsRefusedByTheController()
    {
        _simulator.State.Groups[1].Axes[0].Maintenance[1] = 7;
        var refused = new TaskCompletionSource<OccurredTaskErrorEventArgs<TaskMaintenanceInfo>>(TaskCreationOptions.RunContinuationsAsynchronously);
        SelCtrlManager.Instance.GetControlSel(_ipAddress).FuncMntInfo.RegistEventOccurredTaskError((_, e) => refused.TrySetResult(e));

        Assert.True(_maintenance.SetInfoMntAct(1, 1, "-1", "TotalMovementCount").Result);

        Assert.True(refused.Task.Wait(Wait), "the controller took the value");
        Assert.Contains(SelControllerState.ErrorInputData.ToString(), refused.Task.Result.ErrorMsg);
        Assert.Equal(7u, _simulator.State.Groups[1].Axes[0].Maintenance[1]);
    }
}
