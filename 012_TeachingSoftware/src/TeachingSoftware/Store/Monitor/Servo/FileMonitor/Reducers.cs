using Fluxor;
using BranoFen.Windows.ElephantGui;
using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.FileMonitor;

/// <summary>
/// Each reducer returns a copy via "with", so the previous state instance is never modified.
/// </summary>
public static class Reducers
{
    [ReducerMethod]
    public static FileMonitorState ReduceLoadFileAction(FileMonitorState state, LoadFileAction action)
    {
        // Clears any earlier exception so a stale error is not shown while the new load runs.
        return state with { IsLoading = true, Exception = null};
    }
    [ReducerMethod]
    public static FileMonitorState ReduceLoadFileResultAction(FileMonitorState state, LoadFileResultAction action)
    {
        // Check first, because Loading should be canceled even if exception occured.
        if (action.Exception is not null)
        {
            // An error leaves channel, signal, trigger, data and target fields from the previous
            // load untouched; only the loading flag and the exception change.
            return state with
            {
                IsLoading  = false,
                Exception = action.Exception,
            };
        }

        // A null Data with no exception resets every loaded field to empty or zero rather than
        // keeping the previous file's values.
        return state with
        {
            IsLoading  = false,
            Exception = action.Exception,
            ChannelSettings = action.Data?.ChannelSettings ?? [],
            PioSettings = action.Data?.PioSettings ?? [],
            TriggerSetting = action.Data?.TriggerSetting ?? new(),
            SamplingPeriod = (uint?)action.Data?.TriggerSetting.BufferingPeriod ?? 0,
            RatedCurrent = action.Data?.MotorRatedCurrent ?? 0,
            DataCount = action.Data?.DataCount ?? 0,
            Data = action.Data?.Data ?? [],
            PeakValues = action.Data?.PeakValues ?? [],
            InputSignals = action.Data?.InputSignals ?? [],
            OutputSignals = action.Data?.OutputSignals ?? [],
            TargetId = action.TargetId,
            IsTargetIdReserved = true
        };
    }

    [ReducerMethod]
    public static FileMonitorState ReduceSetDisplaySettingAction(FileMonitorState state, SetDisplaySettingAction action)
    {
        return state with
        {
            SpeedUnit = action.SpeedUnit,
            CurrentFormat = action.CurrentFormat,
        };
    }

    [ReducerMethod]
    public static FileMonitorState ReduceSetChannelSettingsAction(FileMonitorState state, SetChannelSettingsAction action)
    {
        return state with
        {
            ChannelSettings = action.ChannelSettings,
        };
    }

    [ReducerMethod]
    public static FileMonitorState ReduceSetTriggerSettingAction(FileMonitorState state, SetTriggerSettingAction action)
    {
        return state with
        {
            TriggerSetting = action.TriggerSetting,
        };
    }

    [ReducerMethod]
    public static FileMonitorState ReduceSetPioSettingsAction(FileMonitorState state, SetPioSettingsAction action)
    {
        return state with
        {
            PioSettings = action.PioSettings,
        };
    }

    [ReducerMethod]
    public static FileMonitorState ReduceClearDataAction(FileMonitorState state, ClearDataAction action)
    {
        // Only the samples are cleared; DataCount, peak values and I/O signals keep their loaded
        // values.
        return state with
        {
            Data = ImmutableArray<string>.Empty,
        };
    }

    /// <summary>
    /// DisplaySettings is a separate field from the SpeedUnit and CurrentFormat pair set by
    /// SetDisplaySettingAction.
    /// </summary>
    [ReducerMethod]
    public static FileMonitorState ReduceSetDisplaySettingsAction(FileMonitorState state, SetDisplaySettingsAction action)
    {
        return state with
        {
            DisplaySettings = action.DisplaySettings
        };
    }
}
