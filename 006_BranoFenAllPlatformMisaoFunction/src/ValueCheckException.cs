using System;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 値チェック実行時を除く確認結果例外クラス
    /// </summary>
    internal class ValueCheckException : Exception
    {
        /// <summary>
        /// 掲示番号編集時の削除対象文字数
        /// </summary>
        private const int IndexTopCharacterEditing = 1;

        /// <summary>
        /// 確認結果コード
        /// </summary>
        private TypeCheckResult codeTypeCheckResult;

        /// <summary>
        /// 情報詳細
        /// </summary>
        private string informtaionDetail = string.Empty;

        /// <summary>
        /// 確認結果コード
        /// </summary>
        public TypeCheckResult CodeTypeCheckResult { get { return codeTypeCheckResult; } }

        /// <summary>
        /// 情報詳細
        /// </summary>
        public string InformtaionDetail { get { return informtaionDetail; } }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal ValueCheckException(TypeCheckResult typeCheckResult, string detail)
        {
            // No base message is passed, so Message is the default exception text, and the detail
            // is available only through InformtaionDetail.
            codeTypeCheckResult = typeCheckResult;
            informtaionDetail = detail;
        }
    }
}
