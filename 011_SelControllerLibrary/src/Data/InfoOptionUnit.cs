namespace SelControllerLibrary.Data;

/// <summary>
/// This class defines the information area name of the interface unit.
/// </summary>
public class InfoOptionUnit
{
    public ushort TypeOptionUnit { get; set; }

    public ushort CodeControllerType { get; set; }

    public ushort QntPortTopIn { get; set; }

    public ushort QntPortTopOut { get; set; }

    public byte PtnAxisEc { get; set; }

    /// <summary>
    /// Every property is a value type, so this memberwise copy is fully independent.
    /// </summary>
    public InfoOptionUnit Copy()
    {
        return new InfoOptionUnit()
        {
            TypeOptionUnit = TypeOptionUnit,
            CodeControllerType = CodeControllerType,
            QntPortTopIn = QntPortTopIn,
            QntPortTopOut = QntPortTopOut,
            PtnAxisEc = PtnAxisEc
        };
    }
}
