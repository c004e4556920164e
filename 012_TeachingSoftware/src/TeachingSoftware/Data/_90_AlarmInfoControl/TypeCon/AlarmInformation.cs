using System.Collections.Generic;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// Holds one recorded alarm occurrence. The alarm code, detail code and address are nullable,
    /// so a value that is absent can be told apart from 0.
    /// </summary>
    public class AlarmInformation
    {
        public string OccurrenceTime { get; }
        public ushort? CodeAlarm { get; }
        public ushort? CodeAlarmDetail { get; }
        public ushort? OccurrenceAddress { get; }
        /// <summary>
        /// Stores the caller's list itself, not a copy.
        /// </summary>
        public List<double> AlarmOccurrenceDatas { get; }
        public string DriveRecorderMonitorFilePath { get; }

        public AlarmInformation(string occurrenceTime, ushort? codeAlarm, ushort? codeAlarmDetail,
                                              ushort? occurrenceAddress, List<double> alarmOccurrenceDatas, string driveRecorderMonitorFilePath)
        {
            OccurrenceTime = occurrenceTime;
            CodeAlarm = codeAlarm;
            CodeAlarmDetail = codeAlarmDetail;
            OccurrenceAddress = occurrenceAddress;
            AlarmOccurrenceDatas = alarmOccurrenceDatas;
            DriveRecorderMonitorFilePath = driveRecorderMonitorFilePath;
        }
    }
}
