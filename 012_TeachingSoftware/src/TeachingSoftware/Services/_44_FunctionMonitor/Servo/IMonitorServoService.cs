using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using SpeedMonitoringDataGet = BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.SpeedMonitoringDataGet;
using BranoFen.Windows.ElephantGui;
using System;
using System.Collections.Immutable;
using System.IO;
using System.Threading.Tasks;
using TeachingSoftware.Model.Monitor.Servo;
using static TeachingSoftware.Services._44_FunctionMonitor.Servo.MonitorServoService;

namespace TeachingSoftware.Services._44_FunctionMonitor.Servo
{
    /// <summary>
    /// Interface for slave servo monitor service.
    /// </summary>
    public interface IMonitorServoService
    {
        /// <summary>
        /// Reserve route for offline.
        /// </summary>
        /// <returns>Reserved route id for offline.</returns>
        ushort ReserveOfflineRoute();

        /// <summary>
        /// Release the offline route.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        void ReleaseOfflineRoute(ushort targetId);

        /// <summary>
        /// Set monitoring function status on the target.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <param name="mode">Monitoring function status</param>
        /// <returns><see cref="Task"/> of SetFunctionStatusAsync</returns>
        Task SetFunctionStatusAsync(ushort targetId, ModeBufferingMonitor mode);

        /// <summary>
        /// Set buffering level.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <param name="level">Buffering level.</param>
        /// <returns><see cref="Task"/> of SetBufferingParameterAsync</returns>
        Task SetBufferingParameterAsync(ushort targetId, uint level);

        /// <summary>
        /// Get buffering basic attributes.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <returns>Buffering basic attributes.</returns>
        BufferingBaseAttributes GetBufferingBaseAttributes(ushort targetId);

        /// <summary>
        /// Get buffering basic attributes.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <returns><see cref="Task"/> of GetBufferingBaseAttributes</returns>
        Task<BufferingBaseAttributes> GetBufferingBaseAttributesAsync(ushort targetId);

        /// <summary>
        /// Get IO attributes.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <returns><see cref="Task"/> of GetBufferingPioAttributesAsync</returns>
        Task<BufferingPioAttributes> GetBufferingPioAttributesAsync(ushort targetId);

        /// <summary>
        /// Get buffering trigger attributes.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <returns><see cref="Task"/> of GetBufferingTriggerAttributes</returns>
        Task<BufferingTriggerAttributes> GetBufferingTriggerAttributes(ushort targetId);

        /// <summary>
        /// Start buffering.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <param name="connectionId">Connection id of the user interface currently being operated.</param>
        /// <param name="startup">Which data opening method is used, just after AC power supply</param>
        /// <param name="speed">Monitoring period.</param>
        /// <param name="samplingPeriodMs">Time to load sampling output data [ms]</param>
        /// <param name="startCallback"><see cref="Action"/> on buffering start</param>
        /// <param name="completeCallback"><see cref="Action"/> on buffering complete</param>
        void StartBuffering(ushort targetId, string connectionId, OptionStartup startup, SpeedMonitoringDataGet speed, uint samplingPeriodMs, Action<BufferingStartData> startCallback, Action completeCallback);

        /// <summary>
        /// Stop buffering.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <param name="connectionId">Connection id of the user interface currently being operated.</param>
        void StopBuffering(ushort targetId, string connectionId);

        /// <summary>
        /// Set buffering basic Attributes.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <param name="channels">Information about the channel to acquire.</param>
        /// <returns><see cref="Task"/> of SetBufferingBaseAttributes</returns>
        Task SetBufferingBaseAttributesAsync(ushort targetId, ImmutableArray<TypeMonitoringData> channels);

        /// <summary>
        /// Set buffering trigger Attributes.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <param name="connectionId">Connection id of the user interface currently being operated.</param>
        /// <param name="triggerSetting">Trigger setting value.</param>
        /// <param name="samplingPeriodMs">Time to load sampling output data [ms]</param>
        /// <returns><see cref="Task"/> of SetBufferingTrigger</returns>
        Task SetBufferingTrigger(ushort targetId, string connectionId, TriggerSetting triggerSetting, uint samplingPeriodMs);

        /// <summary>
        /// Check buffering date of occurrence.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <param name="triggerDate">The time occurrence Occurrence date and time..</param>
        /// <returns><see cref="Task"/> of CheckBufferingDataTriggerTime</returns>
        Task<bool> CheckBufferingDataTriggerTime(ushort targetId, DateTime triggerDate);

        /// <summary>
        /// Check the number buffering data recordings.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <param name="count">Buffering data count.</param>
        /// <returns><see cref="Task"/> of CheckBufferingDataCountRecord</returns>
        Task<bool> CheckBufferingDataCountRecord(ushort targetId, uint count);

        /// <summary>
        /// Check buffering period.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <param name="period">Buffering period.</param>
        /// <returns><see cref="Task"/> of CheckBufferingDataPeriod</returns>
        Task<bool> CheckBufferingDataPeriod(ushort targetId, uint period);

        /// <summary>
        /// Get buffering file data.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <param name="path">Temporary file path.</param>
        /// <returns><see cref="Task"/> of GetBufferingFileData</returns>
        BufferingFileData GetBufferingFileData(ushort targetId, string path);

        /// <summary>
        /// Get buffering file data.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <param name="path">Temporary file path.</param>
        /// <returns><see cref="Task"/> of GetBufferingFileDataAsync</returns>
        Task<BufferingFileData> GetBufferingFileDataAsync(ushort targetId, string path);

        /// <summary>
        /// Get file extension.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <returns><see cref="Task"/> of GetFileExtension</returns>
        Task<FileExtension> GetFileExtension(ushort targetId);

        /// <summary>
        /// Saves the buffering data to a file.
        /// </summary>
        /// <param name="targetId">Unique target id associated with target.</param>
        /// <param name="fileExtension">File extension.</param>
        /// <param name="channels">The assigned buffering data.</param>
        /// <param name="speedUnit">Speed unit</param>
        /// <param name="currentFormat">Current format.</param>
        /// <returns><see cref="Task"/> of Save</returns>
        Task<MemoryStream> Save(ushort targetId, string fileExtension, ImmutableArray<TypeMonitoringData> channels, SpeedUnit speedUnit, CurrentFormat currentFormat);
    }

}
