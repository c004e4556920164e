using System.Net;
using ControllerSimulator.Sel;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._44_FunctionMonitorInfo.TypeSel;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Tests;

/// <summary>
/// The SEL monitor pages the side menu opens (/monitor/sel/{task,system,integer,real,string,servo-add-data,powerunit}):
/// their request services over 011 and the SEL side of the controller simulator, with the controller connected
/// through 012's connection service as the pages find it.
/// </summary>
public class SelMonitorPagesTests : IDisposable
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);
    private readonly SelControllerSimulator _simulator = new();
    private readonly InfoConnectionService _connection = new(new CallanoSupervisionManager(new ControllerMonitorDataManager()));
    private readonly string _ipAddress = "127.0.0.2";
    private readonly ControlSelManager _manager;

    public SelMonitorPagesTests()
    {
        _simulator.Start(IPAddress.Parse(_ipAddress), 0);
        var connected = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        _connection.Connected += (_, _) => connected.TrySetResult();
        Assert.True(_connection.ConnectController(_ipAddress, (ushort)_simulator.EndPoint.Port));
        Assert.True(connected.Task.Wait(Wait), "no connection");
        _manager = SelCtrlManager.Instance.GetControlSel(_ipAddress);
        _manager.FuncMonitor.SetEnableMonitor();
    }

    public void Dispose()
    {
        SelCtrlManager.Instance.GetControlSel(_ipAddress)?.FuncCom.Disconnect();
        SelCtrlManager.Instance.DeleteControlSel(_ipAddress);
        ConnectionManagerSel.Instance.RemoveInfoConnection(_ipAddress);
        _simulator.Stop();
    }

    private InfoController Controller => _manager.GetInfoCtrl().InfoControllerCom;

    /// <summary>Sends one monitor request and waits for its reply's result notice.</summary>
    private async Task Request(NameCmd expected, Func<Task<bool>> send)
    {
        var result = new TaskCompletionSource<NameCmd>(TaskCreationOptions.RunContinuationsAsynchronously);
        EventHandler<NameCmd> handler = (_, command) => result.TrySetResult(command);
        _manager.FuncMonitor.RegistEventControllerMonitorRelatedResult(handler);
        try
        {
            Assert.True(await send());
            Assert.Equal(expected, await result.Task.WaitAsync(Wait));
        }
        finally
        {
            _manager.FuncMonitor.RejectEventControllerMonitorRelatedResult(handler);
        }
    }

    [Fact]
    public async Task TaskStatus_ReadsEachTasksStateProgramAndStep()
    {
        // task 2: waiting (2), level 1, program 5, step 12
        _simulator.State.Tasks[2] = (2u | 1u << 8 | 5u << 20, 12u);
        var service = new TaskStatusService();
        service.SetControlSel(_manager);

        await Request(NameCmd.InqStatTsk, () => service.GetTaskStatus(1, 16));

        Assert.Equal(16, Controller.InfoTaskStatus.Count);
        InfoTaskStatus task = Controller.InfoTaskStatus[2];
        Assert.Equal((TaskStatusEnum.WAT, 1, 5, 12), (task.TaskStatus, task.TaskLevel, task.RunningProgramNo, task.RunningProgramStepNo));
    }

    [Fact]
    public async Task SystemStatus_ReadsTheModeAndStatusBitsThroughTheConnectionService()
    {
        _simulator.State.SystemStatus |= 1u << 3;                     // emergency stop input
        var updated = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        _connection.ReceivedResultAsyncProcess += (_, e) =>
        {
            if (e.NameProcess == NameAsyncProcess.UpdateSystemMonitor) updated.TrySetResult(e.Result);
        };

        Assert.True(await _connection.MonitorOnceAsyncSystemStutas(_ipAddress));

        Assert.True(await updated.Task.WaitAsync(Wait), "the system status inquiry failed");
        InfoSystemStatus status = Controller.InfoSystemStatus;
        Assert.Equal(ModeSystem.ModeManual, status.ModeSystem);
        Assert.True(status.IsInputEMGStop);
        Assert.True(status.IsReadySystem);
        Assert.False(status.IsModeAuto);
    }

    [Fact]
    public async Task Variables_ReadTheIntegerRealAndStringVariablesAsWritten()
    {
        _simulator.State.Integers[(0, 201)] = -5;
        _simulator.State.Reals[(3, 101)] = 1.25;
        _simulator.State.Strings[(0, 300)] = (byte)'A';
        _simulator.State.Strings[(0, 301)] = (byte)'B';
        var service = new VariableMonitorService();
        service.SetControlSel(_manager);

        await Request(NameCmd.InqVarItg, () => service.GetIntegerVariables(0, 200, 100));
        InfoVariablesInteger integers = Controller.InfoVariablesInteger;
        Assert.Equal((200, 100), (integers.NoIntVarTop, integers.ReceivedVariablesCount));
        Assert.Equal(-5, (int)integers.VariablesData[1]);

        await Request(NameCmd.InqVarReal, () => service.GetRealVariables(3, 100, 50));
        InfoVariablesRealNum reals = Controller.InfoVariablesRealNum;
        Assert.Equal((100, 50), (reals.NoRealNumVarTop, reals.ReceivedVariablesCount));
        Assert.Equal(1.25, reals.VariablesData[1]);

        await Request(NameCmd.InqVarStr, () => service.GetStringVariables(0, 300, 700));
        InfoVariablesString strings = Controller.InfoVariablesString;
        Assert.Equal(300, strings.NoStrVarTop);
        Assert.Equal("AB", string.Concat(strings.VariablesData.Take(2).Select(c => (char)c)));
    }

    [Fact]
    public async Task ServoAdditionalData_ReadsTheDataOfEachAxisOfTheGroup()
    {
        _simulator.State.Groups[1].Axes[1].ServoAdditionalData[1] = 125;  // motor load 12.5 %
        var service = new ServoAdditionalDataService();
        service.SetControlSel(_manager);

        await Request(NameCmd.InqSrvAddDatSobal, () => service.GetServoAdditionalData(1, Controller.InfoAxisGrp[1].PtnValidLogicAxis));

        Dictionary<int, ServoAdditionalData> axes = Controller.ServoAdditionalDataDict[1];
        Assert.Equal([1, 2], axes.Keys.Order());
        Assert.Null(axes[1].MotorLoadFactor);
        Assert.Equal(12.5, axes[2].MotorLoadFactor);
    }

    [Fact]
    public async Task PowerUnit_ReadsTheMonitorDataOfTheUnitsThereAre()
    {
        _simulator.State.PowerUnits.Add(new SelPowerUnit { OutputVoltage = 2400, OutputCurrent = 1500, LoadFactor = 30, PowerOnSeconds = 90061 });
        var service = new PowerUnitMonitorService();
        service.SetControlSel(_manager);

        await Request(NameCmd.InqDatMonitPwrUnit, () => service.GetPowerUnitMonitorData(1, 8));

        InfoPowerUnit unit = Assert.Single(Controller.InfoPowerUnitDict[1]);
        Assert.Equal((240.0, 1.5, 30), (unit.OutputVoltage, unit.OutputCurrent, unit.LoadFactor));
        Assert.Equal(new TimeSpan(1, 1, 1, 1), unit.TotalPowerOnTime);
    }
}
