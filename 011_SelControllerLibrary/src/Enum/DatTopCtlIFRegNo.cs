namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Controller Integrated Data – DAT_TOP_CTL_IF_REG_NO)
    /// </summary>
    public enum DatTopCtlIFRegNo
    {
        /// <summary>
        /// Numbers start at 1 and have gaps at 6, 9, 12 and 19 to 24.
        /// </summary>
        TotalPowerOnTime = 1,
        EmergencyStopCount,                       // 2
        EnableSwitchInputCount,                   // 3
        MaxDcBusVoltage,                          // 4
        MaxDcBusVoltageDetectionTime,             // 5
        MaxRegenResistorEnergy = 7,               // 7
        MaxRegenResistorEnergyDetectionTime,      // 8
        MaxRegenResistorTemperature = 10,         // 10
        MaxRegenResistorTemperatureDetectionTime, // 11
        TotalFanDriveTime = 13,                   // 13
        /// <summary>
        /// This shares value 13 with TotalFanDriveTime, so converting 13 to a name can return
        /// either member.
        /// </summary>
        TotalFan1DriveTime = 13,                  // 13（duplicate, as in C)
        /// <summary>
        /// Numbering continues from 13, giving fans 2 to 6 the values 14 to 18.
        /// </summary>
        TotalFan2DriveTime,                       // 14
        TotalFan3DriveTime,                       // 15
        TotalFan4DriveTime,                       // 16
        TotalFan5DriveTime,                       // 17
        TotalFan6DriveTime,                       // 18
        SoftwareUpdateHistory_MainApp = 25,       // 25
        SoftwareUpdateHistory_CurrentVer,         // 26
        /// <summary>
        /// FanTotalRuntime resets the count to 59. The members after it run to 64.
        /// </summary>
        FanTotalRuntime = 59,                     // 59
        CurrentTime_Date,                         // 60
        CurrentTime_Time,                         // 61
        Capacitor1LifeExpectancy,                 // 62
        Capacitor2LifeExpectancy,                 // 63
        Capacitor3LifeExpectancy,                 // 64
    }
}
