using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BranoFen.Windows.ElephantGui;
using System.ComponentModel;
using TeachingSoftware.Model.Monitor.Servo;
using TeachingSoftware.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace TeachingSoftware.Utility
{
    /// <summary>
    /// Extension helpers used by the GUI. They map monitoring enums to resource labels, format
    /// times for display, wrap browser script calls, and turn a controller request into an
    /// awaitable task.
    /// </summary>
    public static class Extention
    {
        public static ValueTask ConsoleLog(
            this IJSRuntime js,
            params object[] args)
        {
            // Passing the array as the params argument sends each element to console.log as a
            // separate argument.
            return js.InvokeVoidAsync("console.log", args);
        }
        public static ValueTask<IJSObjectReference> Import(
            this IJSRuntime js,
            string path)
        {
            // Uses the browser's dynamic import. The caller owns the returned module reference and
            // must dispose it.
            return js.InvokeAsync<IJSObjectReference>("import", path);
        }

        /// <summary>
        /// Null counts as empty, and these can be called on a null string without throwing.
        /// </summary>
        public static bool IsEmpty(this string str) => string.IsNullOrEmpty(str);
        public static bool IsNotEmpty(this string str) => !string.IsNullOrEmpty(str);

        /// <summary>
        /// The index is zero-based, and the enumeration is deferred until the result is iterated.
        /// </summary>
        public static IEnumerable<Indexed<T>> WithIndex<T>(this IEnumerable<T> source)
            => source.Select((value, index) => new Indexed<T>(value, index));

        /// <summary>
        /// A value not listed, such as a value cast from an int, throws NotImplementedException.
        /// </summary>
        public static string DisplayName(this TypeMonitoringTriggerData val)
        {
            return val switch
            {
                TypeMonitoringTriggerData.None => Properties.ResourceJapanese.TriggerDisabled,
                TypeMonitoringTriggerData.PioInputPort => Properties.ResourceJapanese.PioFunctionInputAssignmentBits,
                TypeMonitoringTriggerData.PioOutputPort => Properties.ResourceJapanese.PioFunctionOutputAssignmentBits,
                TypeMonitoringTriggerData.DataWord => Properties.ResourceJapanese.MonitoringTriggerDataNameDataWord,
                TypeMonitoringTriggerData.DoubleWord => Properties.ResourceJapanese.MonitoringTriggerDataNameDoubleWord,
                TypeMonitoringTriggerData.Time => Properties.ResourceJapanese.Time,
                _ => throw new NotImplementedException(),
            };
        }
        /// <summary>
        /// A value not listed throws NotImplementedException.
        /// </summary>
        public static string DisplayName(this TypeMonitoringTrigger val)
        {
            return val switch
            {
                TypeMonitoringTrigger.Non => Properties.ResourceJapanese.MonitoringTriggerTypeNameNon,
                TypeMonitoringTrigger.RisingEdge => Properties.ResourceJapanese.MonitoringTriggerTypeNameRisingEdge,
                TypeMonitoringTrigger.FallingEdge => Properties.ResourceJapanese.MonitoringTriggerTypeNameFallingEdge,
                TypeMonitoringTrigger.DataOver => Properties.ResourceJapanese.MonitoringTriggerTypeNameDataOver,
                TypeMonitoringTrigger.DataUnder => Properties.ResourceJapanese.MonitoringTriggerTypeNameDataUnder,
                TypeMonitoringTrigger.DataEqual => Properties.ResourceJapanese.MonitoringTriggerTypeNameDataEqual,
                TypeMonitoringTrigger.DataOr => Properties.ResourceJapanese.MonitoringTriggerTypeNameDataOr,
                TypeMonitoringTrigger.DataAnd => Properties.ResourceJapanese.MonitoringTriggerTypeNameDataAnd,
                TypeMonitoringTrigger.DataOverMaskOr => Properties.ResourceJapanese.MonitoringTriggerTypeNameDataOverMaskOr,
                TypeMonitoringTrigger.DataUnderMaskOr => Properties.ResourceJapanese.MonitoringTriggerTypeNameDataUnderMaskOr,
                TypeMonitoringTrigger.DataEqualMaskOr => Properties.ResourceJapanese.MonitoringTriggerTypeNameDataEqualMaskOr,
                TypeMonitoringTrigger.DataOverMaskAnd => Properties.ResourceJapanese.MonitoringTriggerTypeNameDataOverMaskAnd,
                TypeMonitoringTrigger.DataUnderMaskAnd => Properties.ResourceJapanese.MonitoringTriggerTypeNameDataUnderMaskAnd,
                TypeMonitoringTrigger.DataEqualMaskAnd => Properties.ResourceJapanese.MonitoringTriggerTypeNameDataEqualMaskAnd,
                _ => throw new NotImplementedException(),
            };
        }
        /// <summary>
        /// speedUnit is read only for position, speed and deviation kinds, and currentFormat only
        /// for current kinds, so an unexpected unit value throws only when it is actually read. Any
        /// kind not listed, such as a value cast from an int, throws NotImplementedException.
        /// </summary>
        public static string DisplayName(this TypeMonitoringData val, SpeedUnit speedUnit, CurrentFormat currentFormat)
        {
            return val switch
            {
                TypeMonitoringData.CommandNow => speedUnit switch
                {
                    SpeedUnit.Mm => Properties.ResourceJapanese.MonitoringDataNameCommandNow,
                    SpeedUnit.Pulse => Properties.ResourceJapanese.MonitoringDataNameCommandNowUnitPulse,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.PositionNow => speedUnit switch
                {
                    SpeedUnit.Mm => Properties.ResourceJapanese.MonitoringDataNamePositionNow,
                    SpeedUnit.Pulse => Properties.ResourceJapanese.MonitoringDataNamePositionNowUnitPulse,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.AmountSpeedOperation => speedUnit switch
                {
                    SpeedUnit.Mm => Properties.ResourceJapanese.MonitoringDataNameAmountSpeedOperation,
                    SpeedUnit.Pulse => Properties.ResourceJapanese.MonitoringDataNameAmountSpeedOperationUnitPulse,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.SpeedCommandNow => speedUnit switch
                {
                    SpeedUnit.Mm => Properties.ResourceJapanese.MonitoringDataNameSpeedCommandNow,
                    SpeedUnit.Pulse => Properties.ResourceJapanese.MonitoringDataNameSpeedCommandNowUnitPulse,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.SpeedNow => speedUnit switch
                {
                    SpeedUnit.Mm => Properties.ResourceJapanese.MonitoringDataNameSpeedNow,
                    SpeedUnit.Pulse => Properties.ResourceJapanese.MonitoringDataNameSpeedNowUnitPulse,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.CurrentCommand => currentFormat switch
                {
                    CurrentFormat.CurrentValue => Properties.ResourceJapanese.MonitoringDataNameCurrentCommand,
                    CurrentFormat.RatedRatio => Properties.ResourceJapanese.MonitoringDataNameCurrentCommandUnitPercent,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.CurrentFeedback => currentFormat switch
                {
                    CurrentFormat.CurrentValue => Properties.ResourceJapanese.MonitoringDataNameCurrentFeedback,
                    CurrentFormat.RatedRatio => Properties.ResourceJapanese.MonitoringDataNameCurrentFeedbackUnitPercent,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.Deviation => speedUnit switch
                {
                    SpeedUnit.Mm => Properties.ResourceJapanese.MonitoringDataNameDeviation,
                    SpeedUnit.Pulse => Properties.ResourceJapanese.MonitoringDataNameDeviationUnitPulse,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.PositionNowAndDeviation => speedUnit switch
                {
                    SpeedUnit.Mm => Properties.ResourceJapanese.MonitoringDataNamePositionNowAndDeviation,
                    SpeedUnit.Pulse => Properties.ResourceJapanese.MonitoringDataNamePositionNowAndDeviationUnitPulse,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.CurrentCommand2 => currentFormat switch
                {
                    CurrentFormat.CurrentValue => Properties.ResourceJapanese.MonitoringDataNameCurrentCommand2,
                    CurrentFormat.RatedRatio => Properties.ResourceJapanese.MonitoringDataNameCurrentCommand2UnitPercent,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.CurrentFeedback2 => currentFormat switch
                {
                    CurrentFormat.CurrentValue => Properties.ResourceJapanese.MonitoringDataNameCurrentFeedback2,
                    CurrentFormat.RatedRatio => Properties.ResourceJapanese.MonitoringDataNameCurrentFeedback2UnitPercent,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.CurrentCommandComposite => currentFormat switch
                {
                    CurrentFormat.CurrentValue => Properties.ResourceJapanese.MonitoringDataNameCurrentCommandComposite,
                    CurrentFormat.RatedRatio => Properties.ResourceJapanese.MonitoringDataNameCurrentCommandCompositeUnitPercent,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.VirtualPosition => speedUnit switch
                {
                    SpeedUnit.Mm => Properties.ResourceJapanese.MonitoringDataNameVirtualPosition,
                    SpeedUnit.Pulse => Properties.ResourceJapanese.MonitoringDataNameVirtualPositionUnitPulse,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.VirtualPositionDifferenceValue => speedUnit switch
                {
                    SpeedUnit.Mm => Properties.ResourceJapanese.MonitoringDataNameVirtualPositionDifferenceValue,
                    SpeedUnit.Pulse => Properties.ResourceJapanese.MonitoringDataNameVirtualPositionDifferenceValueUnitPulse,
                    _ => throw new NotImplementedException(),
                },
                TypeMonitoringData.None => Properties.ResourceJapanese.MonitoringDataNameNone,
                TypeMonitoringData.LoadNow => Properties.ResourceJapanese.MonitoringDataNameLoadNow,
                TypeMonitoringData.CounterPulseCommand => Properties.ResourceJapanese.MonitoringDataNameCounterPulseCommand,
                TypeMonitoringData.LevelOverload => Properties.ResourceJapanese.MonitoringDataNameLevelOverload,
                TypeMonitoringData.PressureCurrent => Properties.ResourceJapanese.MonitoringDataNamePressureCurrent,
                TypeMonitoringData.MotorCurrentSpeed => Properties.ResourceJapanese.MonitoringDataNameMotorCurrentSpeed,
                TypeMonitoringData.VoltageDcBus => Properties.ResourceJapanese.MonitoringDataNameVoltageDcBus,
                TypeMonitoringData.TemperaturePcb => Properties.ResourceJapanese.MonitoringDataNameTemperaturePcb,
                TypeMonitoringData.PowerEstimatedRegenerativeDischarge => Properties.ResourceJapanese.MonitoringDataNamePowerEstimatedRegenerativeDischarge,
                TypeMonitoringData.TemperatureEstimatedMotor => Properties.ResourceJapanese.MonitoringDataNameTemperatureEstimatedMotor,
                TypeMonitoringData.Pio => Properties.ResourceJapanese.MonitoringDataNamePio,
                TypeMonitoringData.VoltageControl => Properties.ResourceJapanese.MonitoringDataNameVoltageControl,
                TypeMonitoringData.VoltageMotor => Properties.ResourceJapanese.MonitoringDataNameVoltageMotor,
                TypeMonitoringData.TemperaturePcb2 => Properties.ResourceJapanese.MonitoringDataNameTemperaturePcb,
                TypeMonitoringData.VoltageDriveSupply => Properties.ResourceJapanese.MonitoringDataNameVoltageDriveSupply,
                TypeMonitoringData.VoltageMotorBoostCommand => Properties.ResourceJapanese.MonitoringDataNameVoltageMotorBoostCommand,
                TypeMonitoringData.PositionTargetMlServoMode => Properties.ResourceJapanese.MonitoringDataNamePositionTargetMlServoMode,
                TypeMonitoringData.VoltagePowerRegeneration => Properties.ResourceJapanese.MonitoringDataNameVoltagePowerRegeneration,
                TypeMonitoringData.CurrentDriveConsumption => Properties.ResourceJapanese.MonitoringDataNameCurrentDriveConsumption,
                TypeMonitoringData.StatusServoPress => Properties.ResourceJapanese.MonitoringDataNameStatusServoPress,
                TypeMonitoringData.SafetyUnitCommandAndResponseBitGroup => Properties.ResourceJapanese.MonitoringDataNameSafetyUnitCommandAndResponseBitGroup,
                TypeMonitoringData.SafetyUnitStatusBitGroupUpper => Properties.ResourceJapanese.MonitoringDataNameSafetyUnitStatusBitGroupUpper,
                TypeMonitoringData.SafetyUnitStatusBitGroupLower => Properties.ResourceJapanese.MonitoringDataNameSafetyUnitStatusBitGroupLower,
                TypeMonitoringData.SafetyUnitErrorBitGroup => Properties.ResourceJapanese.MonitoringDataNameSafetyUnitErrorBitGroup,
                TypeMonitoringData.SafetyUnitTerminalStatusUpper => Properties.ResourceJapanese.MonitoringDataNameSafetyUnitTerminalStatusUpper,
                TypeMonitoringData.SafetyUnitTerminalStatusLower => Properties.ResourceJapanese.MonitoringDataNameSafetyUnitTerminalStatusLower,
                TypeMonitoringData.SafetyUnitDetectionCurrentMcuA => Properties.ResourceJapanese.MonitoringDataNameSafetyUnitDetectionCurrentMcuA,
                TypeMonitoringData.SafetyUnitDetectionCurrentMcuB => Properties.ResourceJapanese.MonitoringDataNameSafetyUnitDetectionCurrentMcuB,
                _ => throw new NotImplementedException(),
            };
        }

        /// <summary>
        /// Any value other than Input or Output throws NotImplementedException.
        /// </summary>
        public static string DisplayName(this PIODirection val)
        {
            return val switch
            {
                PIODirection.Input => Properties.ResourceJapanese.In,
                PIODirection.Output => Properties.ResourceJapanese.Out,
                _ => throw new NotImplementedException(),
            };
        }
        /// <summary>
        /// The Speed list must stay the same as the kinds whose label in DisplayName depends on
        /// speedUnit. The Current list must stay the same as the kinds whose label depends on
        /// currentFormat. Every other kind, None included, maps to Single and never throws.
        /// </summary>
        public static TeachingSoftware.Model.Monitor.Servo.ValueType GetValueType(this TypeMonitoringData val)
        {
            return val switch
            {
                TypeMonitoringData.CommandNow or
              TypeMonitoringData.PositionNow or
              TypeMonitoringData.AmountSpeedOperation or
              TypeMonitoringData.SpeedCommandNow or
              TypeMonitoringData.SpeedNow or
              TypeMonitoringData.Deviation or
              TypeMonitoringData.PositionNowAndDeviation or
              TypeMonitoringData.VirtualPosition or
              TypeMonitoringData.VirtualPositionDifferenceValue => TeachingSoftware.Model.Monitor.Servo.ValueType.Speed,
                TypeMonitoringData.CurrentCommand or
                TypeMonitoringData.CurrentFeedback or
                TypeMonitoringData.CurrentCommand2 or
                TypeMonitoringData.CurrentFeedback2 or
                TypeMonitoringData.CurrentCommandComposite => TeachingSoftware.Model.Monitor.Servo.ValueType.Current,
                _ => TeachingSoftware.Model.Monitor.Servo.ValueType.Single
            };
        }
        public static string DisplayName(this IdSignalInput val)
        {
            return GetSymbolIdSignal(val.ToString());
        }
        public static string DisplayName(this IdSignalOutput val)
        {
            return GetSymbolIdSignal(val.ToString());
        }
        public static string DisplayName(this IdMonitoringWordRegister val)
        {
            // The register's enum name is returned as it is, without the marker replacement or
            // uppercasing used for signals.
            return val.ToString();
        }
        public static string DisplayName(this IdMonitoringDoubleWordRegister val)
        {
            return val.ToString();
        }

        public static string TriggerDateFormat(this System.DateTime? time)
        {
            // The placeholder has the same 19-character shape as the formatted date, so columns
            // stay aligned when no trigger time is set.
            if (!time.HasValue)
                return "----/--/-- --:--:--";
            // In a custom format, '/' and ':' stand for the current culture's date and time
            // separators, so the output follows that culture. HH is 24-hour.
            return time.Value.ToString("yyyy/MM/dd HH:mm:ss");
        }
        public static string SamplingSpanFormat(this TimeSpan span)
        {
            // Hours come from TotalHours truncated to int, so whole days fold into the hour count.
            // For example, 1 day 2 h 3 m 4 s 5 ms gives "26h 3m 4s 5ms". A negative span gives
            // negative parts, for example -90 minutes gives "-1h -30m 0s 0ms".
            return $"{((int)span.TotalHours)}h {span.Minutes}m {span.Seconds}s {span.Milliseconds}ms";
        }

        /// <summary>
        /// Registers one-shot handlers under the key and returns a task that completes from
        /// whichever reply arrives first. RunContinuationsAsynchronously keeps the awaiting code
        /// from running inline on the thread that delivers the reply. Each handler removes the key
        /// before completing the task, so a later message with the same key does not reach this
        /// source. TrySet* is used because cancellation and a reply can race, and only the first
        /// one counts.
        /// </summary>
        internal static Task<string[]> WaitAsyncResponse(this ApplicationControlGui applicationControlGui, AnalysisMethodKey key, CancellationToken cancellationToken = default)
        {
            var tcs = new TaskCompletionSource<string[]>(TaskCreationOptions.RunContinuationsAsynchronously);
            cancellationToken.Register(() => tcs.TrySetCanceled());
            applicationControlGui.AddAnalysisMethod(
                key,
                (normalMessage) =>
                {
                    applicationControlGui.RemoveAnalysisMethod(key);
                    tcs.TrySetResult(normalMessage.Message);
                },
                (errorMessage) =>
                {
                    applicationControlGui.RemoveAnalysisMethod(key);
                    // The error code is read from the fourth element of the request as hex, for
                    // example "1A" gives 26. The request must have at least four elements, and
                    // that element must be valid hex, or int.Parse throws here instead of faulting
                    // the task.
                    var errorNumber = int.Parse(errorMessage.MessageRequest[3], NumberStyles.HexNumber);
                    tcs.TrySetException(new MessageTransactionException(errorNumber, errorMessage.MessageRequest, Array.Empty<string>()));
                },
                (questionMessage) =>
                {
                    applicationControlGui.RemoveAnalysisMethod(key);
                    // A question reply completes the task with the request contents rather than
                    // with a reply body.
                    tcs.TrySetResult(questionMessage.MessageRequest);
                });
            return tcs.Task;
        }


        /// <summary>
        /// Only the first character is lowered, using the current culture. For example,
        /// "PositionNow" gives "positionNow" and "ABC" gives "aBC". Null and empty both give "".
        /// </summary>
        public static string ToLowerCamelCase(this string str)
        {
            return str switch
            {
                null or "" => "",
                _ => str[0].ToString().ToLower() + str[1..]
            };
        }

        /// <summary>
        /// The symbol is the enum member name from ToString, so a value with no defined member
        /// arrives as its number. The negative-logic marker is replaced with an asterisk before
        /// uppercasing, and the whole result is then uppercased.
        /// </summary>
        private static string GetSymbolIdSignal(string symbol)
        {
            if (symbol.Contains(ResourceNotLanguage.NegativeLogicDataString))
            {
                symbol = symbol.Replace(ResourceNotLanguage.NegativeLogicDataString, ResourceNotLanguage.Asterisk);
            }
            return symbol.ToUpper();

        }
    }
}
