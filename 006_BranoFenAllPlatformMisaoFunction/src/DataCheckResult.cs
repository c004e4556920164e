using FunctionsLayerLibrary.Properties;
using System.Linq;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// データ確認結果クラス
    /// </summary>
    internal class DataCheckResult
    {
        /// <summary>
        /// データ確認結果コード
        /// </summary>
        public int CodeResultCheckData { get { return m_codeResultCheckData; } }

        /// <summary>
        /// 対象番号
        /// </summary>
        public string TargetNumber
        {
            get { return m_targetNumber; }
            set { m_targetNumber = value; }
        }

        /// <summary>
        /// データ詳細
        /// </summary>
        public string DataDetail { get { return m_dataDetail; } }

        /// <summary>
        /// 対象番号
        /// </summary>
        private string m_targetNumber = string.Empty;

        /// <summary>
        /// データ詳細
        /// </summary>
        private string m_dataDetail = string.Empty;

        /// <summary>
        /// 確認結果コード
        /// </summary>
        private int m_codeResultCheckData;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="codeResultCheckData">確認結果コード</param>
        /// <param name="targetNumber">対象番号</param>
        /// <param name="dataDetail">データ詳細</param>
        public DataCheckResult(int codeResultCheckData, string targetNumber, string dataDetail)
        {
            // The target number can be changed later through TargetNumber, but the code and detail
            // are fixed here.
            m_codeResultCheckData = codeResultCheckData;
            m_targetNumber = targetNumber;
            m_dataDetail = dataDetail;
        }

        /// <summary>
        /// 文字列化
        /// </summary>
        /// <param name="isAddNumber">データ詳細以外をカンマ区切り文字を含め文字化するか</param>
        /// <returns>文字列</returns>
        public string ToString(bool isAddNumber)
        {
            string message = string.Empty;

            if(isAddNumber == true)
            {
                // The code is formatted with the hex format string, followed by the target number
                // and the detail, joined by commas.
                message = string.Join(Resource_fll.StringComma, m_codeResultCheckData.ToString(Resource_fll.HexadecimalFormatString003),
                                      m_targetNumber, m_dataDetail);
            }
            else
            {
                // Without the number, only the code and the detail are joined, so the output has
                // one field fewer.
                message = string.Join(Resource_fll.StringComma, m_codeResultCheckData.ToString(Resource_fll.HexadecimalFormatString003),
                                      m_dataDetail);
            }

            return message;
        }
    }
}
