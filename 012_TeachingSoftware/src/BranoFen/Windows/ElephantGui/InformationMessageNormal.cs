using BranoFen.AllPlatform.Misao.ApplicationControlLayer;


namespace BranoFen.Windows.ElephantGui
{
    #region 情報メッセージ正常クラス
    /// <summary>
    /// 情報メッセージ正常クラス
    /// </summary>
    internal class InformationMessageNormal : IInformationMessageBasic
    {
        #region 依存するクラス
        /// <summary>
        /// ログ受信時引数イベントクラス
        /// </summary>
        private RequestMessageReceivedEventArgs m_requestMessageReceivedEventArgs;
        #endregion

        #region プロパティ
        /// <summary>
        /// 情報メッセージの種別プロパティ
        /// </summary>
        public TypeAnalysisMessage TypeAnalysisMessage
        {
            get
            {
                return TypeAnalysisMessage.Normal;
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
        /// メッセージプロパティ
        /// </summary>
        public string[] Message
        {
            get
            {
                return m_requestMessageReceivedEventArgs.MessageRequest;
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
        internal InformationMessageNormal(RequestMessageReceivedEventArgs requestMessageReceivedEventArgs)
        {
            m_requestMessageReceivedEventArgs = requestMessageReceivedEventArgs;
        }
        #endregion
    }
    #endregion
}
