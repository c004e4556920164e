using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._92_PositionDataControl.EventArgs
{
    /// <summary>
    /// Question raised during a position data transfer. The handler answers it through SetAnswer.
    /// GetAnswer returns an empty string until an answer is set.
    /// </summary>
    public class ReceivedQuestionTransferDataPositionEventArgs : System.EventArgs
    {
        public ushort IdTarget { get; set; }
        internal IdMessageQuestionPositionControl CodeQuestion { get; set; }
        private string _answer = string.Empty;

        public void SetAnswer(string answer) =>
            _answer = answer;

        public string GetAnswer() =>
            _answer;
    }
}
