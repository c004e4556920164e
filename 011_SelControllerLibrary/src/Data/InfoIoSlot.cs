namespace SelControllerLibrary.Data;

/// <summary>
/// Class for storing information on I/O slave.
/// </summary>
public class InfoIoSlot
{
    public ushort NoPortTopIn { get; set; }

    public ushort QntPortIn { get; set; }

    public ushort NoPortTopOut { get; set; }

    public ushort QntPortOut { get; set; }

    public byte TypeModule { get; set; }

    public byte SlaveAddressEcTop { get; set; }

    public byte PtnAxisEc { get; set; }

    /// <summary>
    /// Every property is a value type, so this memberwise copy is fully independent.
    /// </summary>
    public InfoIoSlot Copy()
    {
        return new InfoIoSlot()
        {
            NoPortTopIn = NoPortTopIn,
            QntPortIn = QntPortIn,
            NoPortTopOut = NoPortTopOut,
            QntPortOut = QntPortOut,
            TypeModule = TypeModule,
            SlaveAddressEcTop = SlaveAddressEcTop,
            PtnAxisEc = PtnAxisEc
        };
    }
}
