namespace BranoFen.Windows.ElephantGui
{
    internal enum AlarmInformationControl
    {
        /// <summary>
        /// Alarm information control operation selectors (the function ID is the enum's name; the words are in ApplicationControlGui).
        /// </summary>
        MessageCheckAlarmStatus = 0,
        MessageStartAlarmData = 1,
        MessageStopAlarmData = 2,
        MessageGetAlarmStatus = 3,
        MessageGetAlarmAttribute = 4,
        MessageGetAlarmExtension = 5,
        MessageGetAlarmData = 6,
        MessageSetAlarmData = 7,
        MessageClearAlarmData = 8,
        MessageAbortAlarmData = 9
    }
}
