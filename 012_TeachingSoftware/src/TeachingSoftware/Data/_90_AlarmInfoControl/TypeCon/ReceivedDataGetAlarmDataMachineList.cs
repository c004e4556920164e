using System.Collections.Generic;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// アラーム情報取得結果クラス
    /// </summary>
    public class ReceivedDataGetAlarmDataMachineList
    {
        /// <summary>
        /// アラーム情報
        /// </summary>
        public List<AlarmInformation> AlarmInformations { get; }

        /// <param name="alarmInformations">アラーム情報</param>
        public ReceivedDataGetAlarmDataMachineList(List<AlarmInformation> alarmInformations)
        {
            // The list is stored by reference, and callers should allow for it being null.
            AlarmInformations = alarmInformations;
        }
    }
}
