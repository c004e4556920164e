using System;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Model.Monitor.Servo
{
    /// <summary>
    /// Trigger設定
    /// </summary>
    public record TriggerSetting(TypeMonitoringTriggerData TriggerData, TypeMonitoringTrigger Trigger,
        IdSignalInput SignalInput, IdSignalOutput SignalOutput, IdMonitoringWordRegister WordRegister,
        IdMonitoringDoubleWordRegister DoubleWordRegister, uint Value, uint Mask, DateTime TriggerDate,
        uint PreTriggerRecordCount, uint BufferingPeriod)
    {
        /// <summary>
        /// Default: no trigger data or condition, no signals, registers DSS1 and PNOW, value, mask,
        /// pre-trigger count and buffering period 0, date DateTime.MinValue.
        /// </summary>
        public TriggerSetting()
            : this(TypeMonitoringTriggerData.None, TypeMonitoringTrigger.Non, IdSignalInput.Nc,
                IdSignalOutput.Nc, IdMonitoringWordRegister.DSS1, IdMonitoringDoubleWordRegister.PNOW, 0, 0, default, 0,
                0)
        {
        }
    }
}
