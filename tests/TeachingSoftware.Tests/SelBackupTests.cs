using System.Net;
using System.Text;
using ControllerSimulator.Sel;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._99_FunctionBackup;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._99_FunctionBackup;

namespace TeachingSoftware.Tests;

/// <summary>
/// The backup page's job for a SEL controller (/backup): 012's backup service saves a controller connected through
/// 012's connection service with 011's full data backup, whose inquiries the SEL side of the controller simulator
/// answers; the file holds the controller's positions and parameters.
/// </summary>
public class SelBackupTests : IDisposable
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);
    private readonly SelControllerSimulator _simulator = new();
    private readonly CallanoSupervisionManager _manager = new(new ControllerMonitorDataManager());
    private readonly string _ipAddress = "127.0.0.2";
    private readonly string _folder = Directory.CreateTempSubdirectory("selbackup").FullName;

    public SelBackupTests()
    {
        _simulator.Start(IPAddress.Parse(_ipAddress), 0);
        var connection = new InfoConnectionService(_manager);
        var connected = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        connection.Connected += (_, _) => connected.TrySetResult();
        Assert.True(connection.ConnectController(_ipAddress, (ushort)_simulator.EndPoint.Port));
        Assert.True(connected.Task.Wait(Wait), "no connection");
    }

    public void Dispose()
    {
        SelCtrlManager.Instance.GetControlSel(_ipAddress)?.FuncCom.Disconnect();
        SelCtrlManager.Instance.DeleteControlSel(_ipAddress);
        ConnectionManagerSel.Instance.RemoveInfoConnection(_ipAddress);
        _simulator.Stop();
        Directory.Delete(_folder, true);
    }

    [Fact]
    public async Task Backup_SavesTheControllersPositionsAndParametersToItsFile()
    {
        _simulator.State.Groups[1].Positions[5] = new SelPosition { PtnAxis = 3, Vel = 10000, Pos = [10500, -20250, 0, 0, 0, 0, 0, 0] };
        _simulator.State.Parameters[(0, 0, 0, 127)] = 0x1234;
        var backup = new BackupCommonService(_manager, new MonitorManagerService(_manager), new ApplicationControlOfflineService(_manager));
        IMachineDataBackup machine = backup.GetListTargetMachineSel(true).Single(m => m.IPAddress == _ipAddress);
        Assert.Equal(string.Empty, backup.GetReasonCannotBackup([machine])[machine.Id]);
        var created = new List<string>();
        backup.CreatedBackupFile += (_, e) => created.Add(e.PathBackupFile);

        await backup.Backup([machine], _folder).WaitAsync(TimeSpan.FromSeconds(90));

        string file = Assert.Single(created);
        string[] lines = File.ReadAllLines(file, Encoding.GetEncoding("shift_jis"));
        Assert.Contains(lines, l => l.StartsWith("5,,,100,10.500,-20.250,"));   // number, acc, dcl, speed, axes
        Assert.Contains("00,00,007F,00001234", lines);                          // I/O parameter 127
    }

    [Fact]
    public async Task Backup_EndsWhenTheControllerIsDisconnectedWhileItRuns()
    {
        var backup = new BackupCommonService(_manager, new MonitorManagerService(_manager), new ApplicationControlOfflineService(_manager));
        IMachineDataBackup machine = backup.GetListTargetMachineSel(true).Single(m => m.IPAddress == _ipAddress);
        var control = SelCtrlManager.Instance.GetControlSel(_ipAddress)!;
        var progressed = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        control.FuncBackupAll.RegistEventNoticeBackupResult((_, _) => progressed.TrySetResult());

        Task run = backup.Backup([machine], _folder);
        await progressed.Task.WaitAsync(Wait);
        control.FuncCom.Disconnect();

        await Task.WhenAny(run, Task.Delay(Wait));
        Assert.True(run.IsCompleted);
    }
}
