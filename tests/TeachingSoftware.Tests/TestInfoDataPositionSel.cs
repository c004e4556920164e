using System.Net;
using ControllerSimulator.Sel;
using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Services._42_FunctionPositionData.TypeSel;

namespace TeachingSoftware.Tests;

/// <summary>
/// 012's SEL position data service over 011 and the SEL side of the controller simulator (127.0.0.2).
/// </summary>
public class TestInfoDataPositionSel : IDisposable
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);
    private readonly SelControllerSimulator _simulator = new();
    private readonly ControlSelManager _manager = new();

    public TestInfoDataPositionSel()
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

    private InfoDataPositionService Read()
    {
        var service = new InfoDataPositionService();
        service.SetControlSel(_manager);
        var updated = new TaskCompletionSource<ReceivedResultAsyncProcessEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
        service.ReceivedResultAsyncProcess += (_, e) => updated.TrySetResult(e);
        Assert.True(service.UpdateDataPosition(1, 1, 20));
        Assert.True(updated.Task.Wait(Wait), "no position data");
        Assert.Equal((NameAsyncProcess.UpdatePosition, true), (updated.Task.Result.NameProcess, updated.Task.Result.Result));
        return service;
    }

    [Fact]
    public void EditedPositions_AreTransferredAndReadBackEqual()
    {
        _simulator.State.Groups[1].Positions[3] = new SelPosition { PtnAxis = 1, Pos = [1500, 0, 0, 0, 0, 0, 0, 0] };
        InfoDataPositionService service = Read();
        Assert.Equal(1.5m, service.DataPosition[3].Axis[0]);

        service.ClearDataPosition([3], 2);
        service.EditPositionLine(new PositionData(5, [10.5m, -20.25m], 100, 0.3m, 0.2m, comment: "PICK"));
        Assert.True(service.CheckIsChangeAllData());
        var transferred = new TaskCompletionSource<ReceivedResultAsyncProcessEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
        service.ReceivedResultAsyncProcess += (_, e) => { if (!e.Result || e.RateProgress == 100) transferred.TrySetResult(e); };
        Assert.True(service.TransferDataPosition(1, 2, 1, 20));
        Assert.True(transferred.Task.Wait(Wait), "no transfer result");
        Assert.True(transferred.Task.Result.Result);
        Assert.False(service.CheckIsChangeAllData());

        Dictionary<int, PositionData> read = Read().DataPosition;
        Assert.Equal([5], read.Keys);
        Assert.Equal(new decimal?[] { 10.5m, -20.25m }, read[5].Axis.Take(2));
        Assert.Equal((100, 0.3m, 0.2m, "PICK"), (read[5].Vel.Value, read[5].Acc.Value, read[5].Dcl.Value, read[5].Comment));
    }

    [Fact]
    public void Editing_UndoRedoCutAndPaste_TrackChangesAgainstTheReadData()
    {
        InfoDataPositionService service = Read();
        service.EditPositionLine(new PositionData(2, [1m, 2m], 50));
        Assert.True(service.CheckIsChangeData(2, TypeItemPositionData.Vel));
        Assert.False(service.CheckIsChangeData(2, TypeItemPositionData.Acc));

        service.CopyPositionData(true, [2], 2);                    // cut: copied, then cleared
        Assert.False(service.CheckIsChangeAllData());
        service.PastePositionData(7, 2);
        Assert.Equal((1, 50), (service.GetCountCopyData(), service.DataPosition[7].Vel.Value));
        Assert.Equal(new decimal?[] { 1m, 2m }, service.DataPosition[7].Axis);

        service.Undo();                                             // paste undone
        service.Undo();                                             // cut undone
        Assert.False(service.CheckIsChangeData(7, TypeItemPositionData.Axis));
        Assert.Equal(50, service.DataPosition[2].Vel);
        service.Undo();
        Assert.False(service.IsCanUndo);
        Assert.False(service.CheckIsChangeAllData());
        service.Redo();
        Assert.True(service.CheckIsChangeData(2, TypeItemPositionData.Axis));
        service.EditPositionLine(new PositionData(3, [9m, null]));  // a new edit drops what could be redone
        Assert.False(service.IsCanRedo);
    }

    /// <summary>A position file chosen without an extension is refused with the library's message, not an exception.</summary>
    [Fact]
    public void ReadFile_WithoutAnExtension_IsRefusedWithAMessage()
    {
        string folder = Directory.CreateTempSubdirectory("selposition").FullName;
        try
        {
            string file = Path.Combine(folder, "positions");
            File.WriteAllText(file, string.Empty);
            var service = new InfoDataPositionService();
            service.SetControlSel(_manager);
            byte axisGrpNo = 0;

            Assert.NotEqual(string.Empty, service.ReadFileDataPosition(file, false, ref axisGrpNo));
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }
}
