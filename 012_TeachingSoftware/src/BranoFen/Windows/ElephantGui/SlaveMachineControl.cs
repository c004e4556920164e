namespace BranoFen.Windows.ElephantGui
{
    internal enum SlaveMachineControl
    {
        /// <summary>
        /// Slave machine control operation selectors (the function ID is the enum's name; the words are in ApplicationControlGui).
        /// </summary>
        MessageCheckAxisNameData = 0,
        MessageCheckAxisNameStatus = 1,
        MessageCheckPowerSupplyStatus = 2,
        MessageCheckSlaveMachineStatus = 3,
        MessageCheckTimeStatus = 4,
        MessageGetAxisNameData = 5,
        MessageGetSlaveMachineAttribute = 6,
        MessageGetSlaveMachineData = 7,
        MessageStartPowerSupplyData = 8,
        MessageStartTimeData = 9,
        MessageStopPowerSupplyData = 10,
        MessageStopTimeData = 11
    }
}
