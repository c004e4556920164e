namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Operation selectors for the internal monitor, in the order Start and Stop for hardware and
    /// registers, then Get, Check and Set. Values 0 to 15 have no gaps.
    /// </summary>
    internal enum InternalMonitor
    {
        MessageStartHardwareData=0,
        MessageStartRegistersData=1,
        MessageStopHardwareData=2,
        MessageStopRegistersData=3,
        MessageGetFunctionStatus=4,
        MessageGetHardwareParameter=5,
        MessageGetHardWareStatus=6,
        MessageGetHardwareData=7,
        MessageGetRegistersParameter=8,
        MessageGetRegistersAttribute=9,
        MessageGetRegistersStatus=10,
        MessageGetRegistersData=11,
        MessageCheckHardwareStatus=12,
        MessageCheckRegistersStatus=13,
        MessageSetRegistersParameter=14,
        MessageSetRegistersData=15
    }
}
