namespace TeachingSoftware.Data._44_FunctionMonitor.Background
{
    /// <summary>
    /// Implicit values run from Machine_1 = 0 to Alarm_7 = 32, 33 columns in all. Inserting or
    /// reordering members shifts every later column number, and ToString yields these names as
    /// written.
    /// </summary>
    public enum MonitorIdCsvHeader
    {
        Machine_1,
        Machine_2,
        Machine_3,
        Machine_4,
        Machine_5,
        Actuator_1,
        Actuator_2,
        Status_1,
        Status_2,
        Status_3,
        Status_4,
        Status_5,
        Status_6,
        Status_7,
        Status_8,
        Status_9,
        Status_10,
        Status_11,
        Status_12,
        Status_13,
        Status_14,
        Status_15,
        Status_16,
        Status_17,
        Status_18,
        Status_19,
        Alarm_1,
        Alarm_2,
        Alarm_3,
        Alarm_4,
        Alarm_5,
        Alarm_6,
        Alarm_7
    }
}
