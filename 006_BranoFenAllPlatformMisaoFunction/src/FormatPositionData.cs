namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Position data formats. Stored in the position extension file as its number and exchanged
    /// in messages by name. The readers name the 16-word RC record Unknown, Rc, Rc13Word and
    /// Rc16Word, each beside Rc32Word, and test it as the value 0.
    /// </summary>
    public enum FormatPositionData
    {
        Unknown = 0,
        Rc = Unknown,
        Rc13Word = Unknown,
        Rc16Word = Unknown,
        Rc32Word = 4,
        Ec16Word = 5,
        Sc12Byte = 6,
    }
}
