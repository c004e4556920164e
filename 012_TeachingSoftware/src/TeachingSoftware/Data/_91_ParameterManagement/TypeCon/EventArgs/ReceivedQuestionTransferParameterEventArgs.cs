using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._91_ParameterManagement.TypeCon.EventArgs
{
    /// <summary>
    /// Parameter transfer question. The handler replies through SetAnswer. If no reply is set, the
    /// answer is an empty string.
    /// </summary>
    public class ReceivedQuestionTransferParameterEventArgs : System.EventArgs
    {
        internal IdMessageQuestionParameterControl CodeQuestion { get; set; }
        private string _answer = string.Empty;

        public void SetAnswer(string answer) =>
            _answer = answer;

        public string GetAnswer() =>
            _answer;
    }
}
