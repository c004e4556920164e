using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.ApplicationControlLayer;


namespace BranoFen.Windows.ElephantGui
{
    #region 情報メッセージ質問クラス
    /// <summary>
    /// 情報メッセージ質問クラス
    /// </summary>
    internal class InformationMessageQuestion : IInformationMessageBasic
    {
        #region 依存するクラス
        /// <summary>
        /// ログ受信時引数イベントクラス
        /// </summary>
        private RequestMessageReceivedEventArgs m_requestMessageReceivedEventArgs;
        #endregion

        #region フィールド
        /// <summary>
        /// 回答データリスト
        /// </summary>
        private List<string> m_answerDataList = new List<string>();
        #endregion

        #region プロパティ
        /// <summary>
        /// 情報メッセージの種別プロパティ
        /// </summary>
        public TypeAnalysisMessage TypeAnalysisMessage
        {
            get
            {
                return TypeAnalysisMessage.Question;
            }
        }
        /// <summary>
        /// 対象IDプロパティ
        /// </summary>
        public ushort? IdTarget
        {
            get
            {
                return m_requestMessageReceivedEventArgs.IdTarget;
            }
        }
        /// <summary>
        /// 機能IDプロパティ
        /// </summary>
        public string IdFunction
        {
            get
            {
                return m_requestMessageReceivedEventArgs.IdFunction;
            }
        }
        /// <summary>
        /// シーケンスIDプロパティ
        /// </summary>
        public string IdSequence
        {
            get
            {
                return m_requestMessageReceivedEventArgs.IdSequence;
            }
        }
        /// <summary>
        /// 対象プロパティ
        /// </summary>
        internal string Target
        {
            get
            {
                return m_requestMessageReceivedEventArgs.MessageRequest[1];
            }
        }
        /// <summary>
        /// コード形式質問種別プロパティ
        /// StringQuestionの列挙型
        /// </summary>
        internal string CodeQuestionType
        {
            get
            {
                return m_requestMessageReceivedEventArgs.MessageRequest[2];
            }
        }
        /// <summary>
        /// 質問IDプロパティ
        /// </summary>
        internal string IdQuestion
        {
            get
            {
                return m_requestMessageReceivedEventArgs.MessageRequest[3];
            }
        }
        /// <summary>
        /// 選択データリストプロパティ
        /// </summary>
        internal string[] ListSelectionData
        {
            get
            {
                string[] listSelectionData = null;

                if (m_requestMessageReceivedEventArgs.MessageRequest.Length > 4)
                {
                    listSelectionData = ApplicationControlGui.CutMessage(m_requestMessageReceivedEventArgs.MessageRequest, 4, m_requestMessageReceivedEventArgs.MessageRequest.Length - 4);
                }

                return listSelectionData;
            }
        }
        /// <summary>
        /// 回答データリストプロパティ
        /// </summary>
        internal List<string> AnswerDataList
        {
            get
            {
                return m_answerDataList;
            }
        }
        /// <summary>
        /// メッセージ情報メッセージ要求配列プロパティ
        /// </summary>
        public string[] MessageRequest
        {
            get
            {
                return m_requestMessageReceivedEventArgs.MessageRequest;
            }
        }
        #endregion

        #region 関数
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="requestMessageReceivedEventArgs"></param>
        internal InformationMessageQuestion(RequestMessageReceivedEventArgs requestMessageReceivedEventArgs)
        {
            m_requestMessageReceivedEventArgs = requestMessageReceivedEventArgs;
        }
        #endregion
    }
    #endregion
}
