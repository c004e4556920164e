namespace SelControllerLibrary.Data;

/// <summary>
/// Class for storing the "EC共通／情報" information.
/// </summary>
public class InfoEc
{
    /// <summary>
    /// 【インターフェースＵ情報】
    /// </summary>
    public Dictionary<byte /* Slot no */, InfoOptionUnit> InfoOptionUnit { get; set; } = [];

    /// <summary>
    /// The option-unit and I/O-slot entries are copied one by one so edits to the copy leave this
    /// instance untouched.
    /// </summary>
    public InfoEc DeepCopy()
    {
        InfoEc infoEc = new()
        {
            PtnAxisEcAll = PtnAxisEcAll
        };

        infoEc.InfoOptionUnit = [];

        foreach (byte key in InfoOptionUnit.Keys)
        {
            infoEc.InfoOptionUnit.Add(key, InfoOptionUnit[key].Copy());
        }

        infoEc.InfoIoSlot = [];
        foreach (byte key in InfoIoSlot.Keys)
        {
            infoEc.InfoIoSlot.Add(key, InfoIoSlot[key].Copy());
        }

        return infoEc;
    }

    /// <summary>
    /// 【I/Oスレーブ情報】
    /// </summary>
    public Dictionary<byte /* No1～No16 */, InfoIoSlot> InfoIoSlot { get; set; } = [];
    public ushort PtnAxisEcAll { get; set; }
}
