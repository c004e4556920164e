using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._81_FunctionSoftwareReset.TypeCon.EventArgs
{
    /// <summary>
    /// ソフトウェアリセットの確認メッセージを受信したイベント引数クラス
    /// </summary>
    public class ReceivedQuestionExecuteSoftwareResetEventArgs : System.EventArgs
    {
        /// <summary>
        /// This is set by the sender. The answer starts as an empty string until SetAnswer is
        /// called, so a handler that never answers returns an empty string.
        /// </summary>
        internal IdMessageQuestionSoftwareReset CodeQuestion { get; set; }

        /// <summary>
        /// 回答
        /// </summary>
        private string _answer = string.Empty;

        /// <summary>
        /// 回答をセット
        /// </summary>
        /// <param name="answer">回答</param>
        public void SetAnswer(string answer)
        {
            _answer = answer;
        }

        /// <summary>
        /// 回答を取得
        /// </summary>
        /// <returns> 回答</returns>
        public string GetAnswer()
        {
            return _answer;
        }
    }
}
