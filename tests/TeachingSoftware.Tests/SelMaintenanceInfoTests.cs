using System.Collections.Concurrent;
using System.Globalization;
using System.Net;
using ControllerSimulator.Sel;
using SelControllerLibrary.Data;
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

    /// <summary>An axis's maintenance data as the page's axis rows show them, read from the controller (to the
    /// read's last result, so that no reply of it is left for the next request).</summary>
    private AxisGroupMaintenanceInfo ReadAxis(byte axis)
    {
        Assert.True(_maintenance.GetMaintenanceInfoStatusAct(1, (byte)(1 << (axis - 1))).Result);
        WaitFor(NameCmd.InqStatInfoMntCmn4Axis);
        return SelCtrlManager.Instance.GetControlSel(_ipAddress).GetInfoCtrl().InfoControllerCom.AxisGroupMaintenanceInfoDict[1][axis];
    }

    private uint? ReadTotalMovementCount() => ReadAxis(1).TotalMovementCount;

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

    /// <summary>A value as the page takes it with a group separator ("1,000") is set as that number, not scaled by the
    /// length of the text.</summary>
    [Fact]
    public void MaintenanceInfo_ValueWithAGroupSeparatorIsSetAsItsNumber()
    {
        CultureInfo culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        try
        {
            Assert.True(_maintenance.SetInfoMntAct(1, 1, "1,000", "TotalMovementCount").Result);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
        WaitFor(NameCmd.SetInfoMntAct);

        Assert.Equal(1000u, _simulator.State.Groups[1].Axes[0].Maintenance[1]);
    }

    /// <summary>
    /// Actuator and fan replacement of an RSEL axis as the page does them: the axis's Modbus axis number, physical axis
    /// and slave unit from the connection; the movements set to 0 through the axis, the odometer and the fan drive
    /// time through the slave unit. The other axis keeps its data.
    /// </summary>
    [Fact]
    public void ActuatorAndFanReplacement_StartTheAxisAgainThroughItsSlaveUnit()
    {
        foreach (SelAxisState axis in _simulator.State.Groups[1].Axes.Take(2))
        {
            (axis.Maintenance[1], axis.Maintenance[2], axis.FanDriveSeconds) = (12345, 67890, 3600);
        }
        InfoAxisLogic infoAxis = _connection.GetInfoAxisGrp(_ipAddress, 1).infoAxes[0];
        Assert.NotEqual(0, infoAxis.NoAxisModbus);
        Assert.True(_connection.GetInfoAxisPhysical(_ipAddress, infoAxis.NoUnit, infoAxis.NoAxisUnit).NoAxisLogic > 0);
        InfoSlave slave = _connection.GetInfoSlave(_ipAddress, infoAxis.NoUnit);

        Assert.True(_maintenance.SetInfoMntAct(1, 1, "0", "TotalMovementCount").Result);
        WaitFor(NameCmd.SetInfoMntAct);
        Assert.True(_maintenance.SetInfoMntActOdom(slave.CodeTypeController, infoAxis.NoAxisModbus, "00000000").Result);
        WaitFor(NameCmd.SetInfoMntActOdom);
        AxisGroupMaintenanceInfo replaced = ReadAxis(1), other = ReadAxis(2);
        Assert.Equal((0u, 0u), (replaced.TotalMovementCount, replaced.TotalTravelDistance_2));
        Assert.Equal((12345u, 67890u), (other.TotalMovementCount, other.TotalTravelDistance_2));

        Assert.True(_maintenance.SetInfoMntActTfan(slave.CodeTypeController, infoAxis.NoAxisModbus, "00000000").Result);
        WaitFor(NameCmd.SetInfoMntActTfan);
        Assert.Equal(TimeSpan.Zero, ReadAxis(1).TotalFanDriveTime_DayHourMin);
        Assert.Equal(3600u, _simulator.State.Groups[1].Axes[1].FanDriveSeconds);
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
