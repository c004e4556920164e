namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// 原因の絞込み選択項目データ
    /// </summary>
    internal class TroubleShootingSelectionItemData
    {
        /// <summary>処置PNGへのパス</summary>
        private string m_path;

        /// <summary>原因の絞込み表示データ</summary>
        private TroubleShootingFormData m_nextFormInformation;

        /// <summary>
        /// 処置PNGへのパス
        /// </summary>
        /// <value>処置PNGへのパス</value>
        internal string Path => m_path;

        /// <summary>
        /// 原因の絞込み選択項目データ格納表示データ
        /// </summary>
        /// <value>原因の絞込み選択項目データ格納表示データ</value>
        internal TroubleShootingFormData NextFormInformation => m_nextFormInformation;

        /// <summary>
        /// 原因の絞込み選択項目データ格納表示データ
        /// </summary>
        /// <param name="path">PNGへのパス</param>
        /// <param name="nextFormInformation">原因の絞込み選択項目データ格納表示データ</param>
        /// <returns>原因の絞込み表示データ</returns>
        internal TroubleShootingSelectionItemData(string path, TroubleShootingFormData nextFormInformation)
        {
            // A null next form marks a final item with no further narrowing screen to open.
            m_path = path;
            m_nextFormInformation = nextFormInformation;
        }
    }
}
