using Fluxor;
using TeachingSoftware.Model.Monitor.Servo;
using TeachingSoftware.Services._44_FunctionMonitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.FileMonitor;

public class Effects
{
    private readonly IMonitorServoService monitorServoService;


    public Effects(IMonitorServoService monitorServoService)
    {
        this.monitorServoService = monitorServoService;
    }

    [EffectMethod]
    public async Task HandleLoadFileAction(LoadFileAction action, IDispatcher dispatcher)
    {
        try
        {
            // A previously reserved route is released first so reloading does not leave the old
            // offline route held.
            if (action.IsTargetIdReserved)
                monitorServoService.ReleaseOfflineRoute(action.TargetId);

            ushort targetId = monitorServoService.ReserveOfflineRoute();
            // The temp file is deleted on every path once reserving succeeds, including when
            // loading throws; disposal runs in reverse, so action.Path is disposed before the
            // delete.
            using (new Defer(() => File.Delete(action.Path.Path)))
            {
                using (action.Path)
                {
                    // Fixed half-second wait before reading the uploaded file.
                    await Task.Delay(500);
                    BufferingFileData data = await monitorServoService.GetBufferingFileDataAsync(targetId, action.Path.Path);

                    dispatcher.Dispatch(new LoadFileResultAction(data, targetId));
                }
            }
        }
        catch (Exception e)
        {
            // Failure reports target 0 and no data; a route reserved before the exception is not
            // released here.
            dispatcher.Dispatch(new LoadFileResultAction(null, 0, e));
        }
    }

    [EffectMethod]
    public async Task HandleSaveDataAction(SaveDataAction action, IDispatcher dispatcher)
    {
        try
        {
            MemoryStream? file = await monitorServoService.Save(action.TargetId, "csv", action.Channels, action.SpeedUnit, action.CurrentFormat);
            Console.WriteLine(file);
            FileData filedata = new FileData(file);
            dispatcher.Dispatch(new SaveDataResultAction(filedata));
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            dispatcher.Dispatch(new SaveDataResultAction(null, e));
        }
    }
}
