namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Position data formats. Stored in the position extension file as its number and exchanged
    /// in messages by name; Unknown (0) is the format before one is read.
    /// </summary>
    public enum FormatPositionData
    {
        Unknown,
        Rc,
        Rc13Word,
        Rc16Word,
        Rc32Word,
        Ec16Word,
        Sc12Byte,
    }
}
