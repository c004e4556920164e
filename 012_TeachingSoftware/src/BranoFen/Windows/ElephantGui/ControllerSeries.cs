namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Controller series found from a slave machine's system and unit codes (Nothing when none matches).
    /// </summary>
    public enum ControllerSeries
    {
        Nothing,
        ACON_DCON,
        PCON,
        SCON,
        EC,
        ConveyorControlMotor,
        RoboPump
    }

    /// <summary>
    /// How the controller is reached.
    /// </summary>
    public enum TypeCommunication
    {
        EtherNet,
        Serial
    }

    /// <summary>
    /// Kind of device an alarm occurred on, which selects its alarm code table.
    /// </summary>
    public enum TypeAlarmOccurrenceDevice
    {
        Other,
        AcServo,
        DcServo,
        Pcon,
        Scon,
        Elecylinder,
        ConveyorControlMotor,
        RUnit,
        ServoPress,
        PulsePress,
        BatteryLessAbsoluteEncoder,
        NewPositionData,
        TwentyFourVolt,
        TwoHundredVolt
    }
}
