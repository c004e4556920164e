using System.Collections.Generic;
using TeachingSoftware.Properties;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// 原因の絞込み表示データ
    /// </summary>
    internal class TroubleShootingFormData
    {
        /// <summary>原因の絞込み種別</summary>
        private TypeTroubleShootingPhase m_typeTroubleShooting;

        /// <summary>原因の絞込み選択画面タイトル</summary>
        private string m_messageTitle;

        /// <summary>原因の絞込み選択画面メッセージ</summary>
        private string m_messageForm;

        /// <summary>原因の絞込み選択画面表示情報リスト</summary>
        private List<TroubleShootingSelectionItemData> m_listDisplayData;

        #region プロパティ

        /// <summary>
        /// 原因の絞込み種別
        /// </summary>
        /// <value>原因の絞込み種別</value>
        internal TypeTroubleShootingPhase TypeTroubleShooting => m_typeTroubleShooting;

        /// <summary>
        /// 原因の絞込み選択画面タイトル
        /// </summary>
        /// <value>原因の絞込み選択画面タイトル</value>
        internal string MessageTitle => m_messageTitle;

        /// <summary>
        /// 原因の絞込み選択画面メッセージ
        /// </summary>
        /// <value>原因の絞込み選択画面メッセージ</value>
        internal string MessageForm => m_messageForm;

        /// <summary>
        /// 原因の絞込み選択画面表示情報リスト
        /// </summary>
        /// <value>原因の絞込み選択画面表示情報リスト</value>
        internal List<TroubleShootingSelectionItemData> ListDisplayData => m_listDisplayData;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="typeTroubleShooting">原因の絞込み種別</param>
        /// <param name="messageTitle">原因の絞込み選択画面タイトル</param>
        /// <param name="messageForm">原因の絞込み選択画面メッセージ</param>
        /// <param name="listDisplayData">原因の絞込み選択画面表示情報リスト</param>
        internal TroubleShootingFormData(TypeTroubleShootingPhase typeTroubleShooting, string messageTitle, string messageForm, List<TroubleShootingSelectionItemData> listDisplayData)
        {
            // A title or message passed in always takes priority. The strings set below are keys
            // for lookup, not display text.
            m_typeTroubleShooting = typeTroubleShooting;
            m_listDisplayData = listDisplayData;

            // タイトル未指定の場合は種別に応じたタイトルキーを設定
            if (string.IsNullOrEmpty(messageTitle))
            {
                // The default keys keep the spelling "Trable", so any resource entry has to match
                // that spelling exactly.
                if (m_typeTroubleShooting == TypeTroubleShootingPhase.CheckFacilityStatus)
                {
                    m_messageTitle = "TitleTrableShootingCheckFacilityStatus";
                }
                else if (m_typeTroubleShooting == TypeTroubleShootingPhase.CheckStatus)
                {
                    m_messageTitle = "TitleTrableShootingCheckStatus";
                }
                else if (m_typeTroubleShooting == TypeTroubleShootingPhase.FactorClassification)
                {
                    m_messageTitle = "TitleTrableShootingFactorClassification";
                }
                else if (m_typeTroubleShooting == TypeTroubleShootingPhase.Approach)
                {
                    // Approach has a default title but, unlike the other phases, no default
                    // message.
                    m_messageTitle = "TitleTrableShootingApproach";
                }
                else
                {
                    // Any other phase keeps the null or empty title it was given.
                    m_messageTitle = messageTitle;
                }
            }
            else
            {
                m_messageTitle = messageTitle;
            }

            // メッセージ未指定の場合は種別に応じたメッセージキーを設定
            if (string.IsNullOrEmpty(messageForm))
            {
                if (m_typeTroubleShooting == TypeTroubleShootingPhase.CheckFacilityStatus)
                {
                    m_messageForm = "MessageTroubleShootingCheckFacilityStatus";
                }
                else if (m_typeTroubleShooting == TypeTroubleShootingPhase.CheckStatus)
                {
                    m_messageForm = "MessageTroubleShootingCheckStatus";
                }
                else if (m_typeTroubleShooting == TypeTroubleShootingPhase.FactorClassification)
                {
                    m_messageForm = "MessageTroubleShootingFactorClassification";
                }
                else
                {
                    // The message is normalized to empty rather than null, even if null was passed
                    // in.
                    m_messageForm = string.Empty;
                }
            }
            else
            {
                m_messageForm = messageForm;
            }
        }
    }
}
