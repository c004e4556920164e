using System;
using System.ComponentModel;
using BranoFen.AllPlatform.Misao.ApplicationControlLayer;


namespace BranoFen.Windows.ElephantGui
{
    #region 情報メッセージログクラス
    /// <summary>
    /// 情報メッセージログクラス
    /// </summary>
    internal class InformationMessageLog : IInformationMessageBasic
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
                return TypeAnalysisMessage.Log;
            }
        }
        /// <summary>
        /// 対象IDプロパティ
        /// </summary>
        public ushort? IdTarget
        {
            get
            {
                ushort idTarget;
                if (string.IsNullOrEmpty(m_requestMessageReceivedEventArgs.MessageRequest[5]))
                {
                    return null;
                }

                else
                {
                    ushort.TryParse(m_requestMessageReceivedEventArgs.MessageRequest[5], out idTarget);
                    return idTarget;
                }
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
        /// 日付プロパティ
        /// </summary>
        internal string DateTime
        {
            get
            {
                return m_requestMessageReceivedEventArgs.MessageRequest[4];
            }
        }
        /// <summary>
        /// カテゴリプロパティ
        /// </summary>
        internal string Category
        {
            get
            {
                return m_requestMessageReceivedEventArgs.MessageRequest[6];
            }
        }
        /// <summary>
        /// メッセージプロパティ
        /// </summary>
        internal string Message
        {
            get
            {
                return m_requestMessageReceivedEventArgs.MessageRequest[7];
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
        internal InformationMessageLog(RequestMessageReceivedEventArgs requestMessageReceivedEventArgs)
        {
            m_requestMessageReceivedEventArgs = requestMessageReceivedEventArgs;
        }
        #endregion
    }
    #endregion
}
