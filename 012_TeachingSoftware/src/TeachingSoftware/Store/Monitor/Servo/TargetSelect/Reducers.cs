using Fluxor;

namespace TeachingSoftware.Store.Monitor.Servo;

/// <summary>
/// TargetSelectState のリデューサです。
/// </summary>
public static class TargetSelectReducers
{
    [ReducerMethod]
    public static TargetSelectState ReduceFetchControllersAction(TargetSelectState state, FetchControllersAction action)
        => state with { IsSubmitting = true, Exception = null };

    [ReducerMethod]
    public static TargetSelectState ReduceFetchControllersResultAction(TargetSelectState state, FetchControllersResultAction action)
        => state with { IsSubmitting = false, TargetItem = action.TargetItem, Exception = action.Exception };

    [ReducerMethod]
    public static TargetSelectState ReduceSaveFileAction(TargetSelectState state, SaveFileAction action)
        => state with { IsSubmitting = true, Exception = null };

    [ReducerMethod]
    public static TargetSelectState ReduceSaveFileResultAction(TargetSelectState state, SaveFileResultAction action)
        => state with { IsSubmitting = false, FilePath = action.FilePath, Exception = action.Exception };
}
