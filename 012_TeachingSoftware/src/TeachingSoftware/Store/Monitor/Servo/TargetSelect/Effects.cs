using Fluxor;
using TeachingSoftware.Services._44_FunctionMonitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo;

/// <summary>
/// 対象選択のエフェクトです。結果は成功・失敗とも結果アクションで返します。
/// </summary>
public class TargetSelectEffects
{
    private readonly ITargetSelectService targetSelectService;

    public TargetSelectEffects(ITargetSelectService targetSelectService)
    {
        this.targetSelectService = targetSelectService;
    }

    [EffectMethod]
    public Task HandleFetchControllersAction(FetchControllersAction action, IDispatcher dispatcher)
    {
        try
        {
            dispatcher.Dispatch(new FetchControllersResultAction(targetSelectService.GetInfoConnectionAsync(action.SessionId)));
        }
        catch (Exception ex)
        {
            dispatcher.Dispatch(new FetchControllersResultAction(null, ex));
        }
        return Task.CompletedTask;
    }

    [EffectMethod]
    public async Task HandleSaveFileAction(SaveFileAction action, IDispatcher dispatcher)
    {
        try
        {
            // The stream comes from the browser upload; it is copied to a reserved temporary file
            // that keeps the file's extension, which decides how the file is read.
            await using var stream = action.Stream;
            var file = await targetSelectService.SaveFile(stream, action.Extension, "servo_load");
            dispatcher.Dispatch(new SaveFileResultAction(file));
        }
        catch (Exception ex)
        {
            dispatcher.Dispatch(new SaveFileResultAction(null, ex));
        }
    }
}
