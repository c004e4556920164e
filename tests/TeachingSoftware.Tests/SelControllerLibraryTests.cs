using System.Net;
using ControllerSimulator.Sel;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;

namespace TeachingSoftware.Tests;

/// <summary>
/// 011 against the SEL side of the controller simulator, started in-process on 127.0.0.2
/// (the library refuses 127.0.0.1 as a controller address).
/// </summary>
public class SelControllerLibraryTests : IDisposable
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);
    private readonly SelControllerSimulator _simulator = new();
    private readonly ControlSelManager _manager = new();

    public SelControllerLibraryTests()
    {
        _simulator.Start(IPAddress.Parse("127.0.0.2"), 0);
    }

    public void Dispose()
    {
        _manager.FuncCom.Disconnect();
        _simulator.Stop();
    }

    private NoticeConnectResultEventArgs Connect()
    {
        var finished = new TaskCompletionSource<NoticeConnectResultEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
        _manager.FuncCom.RegistEventFinishedConnection((_, e) => finished.TrySetResult(e));
        Assert.True(_manager.FuncCom.Connect("127.0.0.2", (ushort)_simulator.EndPoint.Port, 3000, 20, 1000));
        Assert.True(finished.Task.Wait(Wait), "no connection result");
        return finished.Task.Result;
    }

    [Fact]
    public void Connect_InquiresVersionAndConfiguration()
    {
        NoticeConnectResultEventArgs result = Connect();

        Assert.True(result.Result, result.ErrorContent);
        Assert.True(_manager.FuncCom.IsConnection);
        Assert.Equal(SelControllerLibrary.Enum.TypeController.RSEL, _manager.FuncCom.GetTypeController());
        Assert.Equal("1.23", _manager.GetInfoCtrl().InfoControllerCom.Version);
        Assert.Equal(2, _manager.FuncCom.GetInfoAxisGrp(1).CntAxis);
    }

    [Fact]
    public void Connect_FailsOnAnErrorReply()
    {
        _simulator.State.VarFlg.Remove(14);                        // the controller answers '&' to this inquiry

        NoticeConnectResultEventArgs result = Connect();

        Assert.False(result.Result);
        Assert.Contains(SelControllerState.ErrorCommand.ToString(), result.ErrorContent);
        Assert.False(_manager.FuncCom.IsConnection);
    }

    private NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>> MonitorAxesOnce()
    {
        var received = new TaskCompletionSource<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>>>(TaskCreationOptions.RunContinuationsAsynchronously);
        _manager.FuncAxisOpe.RegistEventNoticeInfoAxisMonitor((_, e) => received.TrySetResult(e));
        Assert.True(_manager.FuncAxisOpe.MonitorOnceAsync(1).Wait(Wait));
        Assert.True(received.Task.Wait(Wait), "no axis status");
        return received.Task.Result;
    }

    [Fact]
    public void AxisStatusMonitor_ReadsPositionAndServoOfEachAxis()
    {
        SelAxisState axis2 = _simulator.State.Groups[1].Axes[1];
        axis2.Position = -12345;
        axis2.ServoOn = true;
        axis2.HomeReturned = true;
        Assert.True(Connect().Result);

        Dictionary<int, InfoAxisStatus> axes = MonitorAxesOnce().Data.Value;

        Assert.Equal(-12.345m, axes[2].CurrentPosition);
        Assert.True(axes[2].IsServoOn);
        Assert.Equal(StatusHomeReturn.Completed, axes[2].StatusHomeReturn);
        Assert.False(axes[1].IsServoOn);
        Assert.Equal(StatusHomeReturn.NotComplete, axes[1].StatusHomeReturn);
    }

    [Fact]
    public void PositionData_WrittenPositionsAreReadBackEqual()
    {
        Assert.True(Connect().Result);
        var transferred = new TaskCompletionSource<NoticeDataTransferringResultEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
        var failed = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
        _manager.FuncPosData.RegistEventNoticeDataTransferringResult((_, e) => { if (!e.Result || e.ProgressRate == 100) transferred.TrySetResult(e); });
        _manager.FuncPosData.RegistEventOccurredTaskError((_, e) => failed.TrySetResult(e.ErrorMsg));
        var written = new List<PositionData>
        {
            new(5, [10.5m, -20.25m], 100, 0.3m, 0.2m, comment: "PICK"),
            new(6, [null, 1.001m]),
        };

        Assert.True(_manager.FuncPosData.TransferPositionData(1, written));
        Assert.True(Task.WaitAny([transferred.Task, failed.Task], Wait) == 0, failed.Task.IsCompleted ? failed.Task.Result : "no transfer result");
        Assert.True(transferred.Task.Result.Result, transferred.Task.Result.ErrorContent);

        var loaded = new TaskCompletionSource<FinishDataLoadingEventArgs<Dictionary<int, PositionData>>>(TaskCreationOptions.RunContinuationsAsynchronously);
        _manager.FuncPosData.RegistEventFinishPositionDataLoading((_, e) => loaded.TrySetResult(e));
        Assert.True(_manager.FuncPosData.StartLoadingPositionData(1, 1, 20));
        Assert.True(loaded.Task.Wait(Wait), "no position data");
        Dictionary<int, PositionData> read = loaded.Task.Result.Data;

        Assert.Equal([5, 6], read.Keys.Order());
        Assert.Equal(new decimal?[] { 10.5m, -20.25m }, read[5].Axis.Take(2));
        Assert.Equal((100, 0.3m, 0.2m, "PICK"), (read[5].Vel.Value, read[5].Acc.Value, read[5].Dcl.Value, read[5].Comment));
        Assert.Equal(new decimal?[] { null, 1.001m }, read[6].Axis.Take(2));
        Assert.Null(read[6].Vel);
    }

    [Fact]
    public void MaintenanceInformation_ReadsControllerData()
    {
        _simulator.State.MaintenanceController[62] = 86400;        // capacitor 1: remaining life [s]
        Assert.True(Connect().Result);
        var received = new TaskCompletionSource<NameCmd>(TaskCreationOptions.RunContinuationsAsynchronously);
        _manager.FuncMntInfo.RegistEventControllerMaintenanceInfoResult((_, cmd) => received.TrySetResult(cmd));

        Assert.True(_manager.FuncMntInfo.GetMaintenanceInfoDataCtl(1, 64).Wait(Wait));
        Assert.True(received.Task.Wait(Wait), "no maintenance information");

        Assert.Equal(NameCmd.InqInfoMntCtl, received.Task.Result);
        Assert.Equal(86400u, _manager.GetInfoCtrl().InfoControllerCom.ControllerMaintenanceInfo.Capacitor1LifeExpectancy);
    }

    [Fact]
    public void ReplyWithWrongChecksum_IsRefusedAndTheCommandSentAgain()
    {
        _simulator.State.Groups[1].Axes[0].Position = 7000;
        Assert.True(Connect().Result);
        _simulator.CorruptNextChecksum = true;
        var watch = System.Diagnostics.Stopwatch.StartNew();

        Dictionary<int, InfoAxisStatus> axes = MonitorAxesOnce().Data.Value;

        // the corrupt reply raised nothing; the answer came from the resend after the reply wait (1000 ms)
        Assert.True(watch.ElapsedMilliseconds >= 900, $"answered after {watch.ElapsedMilliseconds} ms");
        Assert.Equal(7m, axes[1].CurrentPosition);
    }

    [Fact]
    public void ServoOn_OfOneAxis_IsSeenByTheAxisMonitor()
    {
        Assert.True(Connect().Result);
        var servoOn = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        var operated = new TaskCompletionSource<NoticeOperateAxisResultEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
        _manager.FuncAxisOpe.RegistEventNoticeInfoAxisMonitor((_, e) => { if (operated.Task.IsCompleted && e.Data.Value[1].IsServoOn) servoOn.TrySetResult(!e.Data.Value[2].IsServoOn); });
        _manager.FuncAxisOpe.RegistEventNoticeOperateAxisResult((_, e) => operated.TrySetResult(e));
        Assert.True(_manager.FuncAxisOpe.StartMonitor(1, 100));
        try
        {
            SpinWait.SpinUntil(() => _manager.FuncAxisOpe.GetAxisStatus(1, 1) != null, Wait);

            Assert.True(_manager.FuncAxisOpe.OperateAxisSwitchServo(1, [1], true));
            Assert.True(operated.Task.Wait(Wait), "no operation result");
            Assert.True(operated.Task.Result.Result);
            Assert.True(servoOn.Task.Wait(Wait), "servo never seen on");
            Assert.True(servoOn.Task.Result, "axis 2 was switched too");
        }
        finally
        {
            _manager.FuncAxisOpe.StopMonitor(1);
        }
    }

    /// <summary>Ending an ad-hoc read of a group on its status notice (as the background monitor does) leaves the
    /// group's periodic monitor in place, still reporting, for StopMonitor to stop.</summary>
    [Fact]
    public void StopAdHocMonitor_LeavesThePeriodicMonitorOfTheGroup()
    {
        Assert.True(Connect().Result);
        int seen = 0;
        var again = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        _manager.FuncAxisOpe.RegistEventNoticeInfoAxisMonitor((_, _) => { if (++seen == 1) _manager.FuncAxisOpe.StopAdHocMonitor(1); else again.TrySetResult(); });
        Assert.True(_manager.FuncAxisOpe.StartMonitor(1, 100));
        try
        {
            Assert.True(again.Task.Wait(Wait), "the periodic monitor was dropped");
        }
        finally
        {
            _manager.FuncAxisOpe.StopMonitor(1);
        }
    }

    /// <summary>A flash ROM write whose status monitor is stopped while it waits for the controller (as a closing
    /// session stops it) ends with a failure instead of waiting for ever.</summary>
    [Fact]
    public void FlashRomWrite_EndsWhenItsStatusMonitorIsStopped()
    {
        Assert.True(Connect().Result);
        var written = new TaskCompletionSource<NoticeCommandResultEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
        _manager.FuncSystem.RegistEventNoticeCommandResult((_, e) => { if (e.NameCmd == NameCmd.WrtFROM) written.TrySetResult(e); });

        Assert.True(_manager.FuncSystem.WriteFROM(false, false, true, true));
        _manager.FuncSystem.StopMonitor();

        Assert.True(written.Task.Wait(Wait), "the write never ended");
        Assert.False(written.Task.Result.Result);
    }

    [Fact]
    public void MonitorRelated_ReadsFlagsAndIntegerVariables()
    {
        _simulator.State.Flags[(0, 601)] = true;
        _simulator.State.Integers[(0, 201)] = -5;
        Assert.True(Connect().Result);
        var results = new System.Collections.Concurrent.BlockingCollection<NameCmd>();
        _manager.FuncMonitor.RegistEventControllerMonitorRelatedResult((_, cmd) => results.Add(cmd));
        _manager.FuncMonitor.SetEnableMonitor();

        Assert.True(_manager.FuncMonitor.GetFlags(0, 600, 3).Result);
        Assert.True(results.TryTake(out NameCmd first, Wait));
        Assert.True(_manager.FuncMonitor.GetIntegerVariables(200, 0, 200, 2).Result);
        Assert.True(results.TryTake(out NameCmd second, Wait));

        InfoController info = _manager.GetInfoCtrl().InfoControllerCom;
        Assert.Equal((NameCmd.InqFlg, NameCmd.InqVarItg), (first, second));
        Assert.Equal(0b010u, info.InfoFlagDict.FlagsData[0]);
        Assert.Equal([0, -5], info.InfoVariablesInteger.VariablesData.Select(v => (int)v));
    }
}
