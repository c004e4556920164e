namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 情報メッセージの種別 (written from the four information message classes that return it).
    /// </summary>
    internal enum TypeAnalysisMessage
    {
        Normal,
        Error,
        Question,
        Log
    }
}
