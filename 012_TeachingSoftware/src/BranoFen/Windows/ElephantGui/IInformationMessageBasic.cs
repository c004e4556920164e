namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 情報メッセージの共通部 (written from the members the four information message classes share).
    /// </summary>
    internal interface IInformationMessageBasic
    {
        TypeAnalysisMessage TypeAnalysisMessage { get; }

        ushort? IdTarget { get; }

        string IdFunction { get; }

        string IdSequence { get; }

        string[] MessageRequest { get; }
    }
}
