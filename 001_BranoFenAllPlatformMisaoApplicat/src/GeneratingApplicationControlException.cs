using System;
using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリにおける, データ取得時発生例外クラス.
    /// </summary>
    public class GeneratingApplicationControlException : Exception
    {
        #region フィールド
        /// <summary>
        /// アプリケーション制御層ライブラリ例外種別
        /// </summary>
        private TypeApplicationControlException typeApplicationControlException;


        /// <summary>
        /// 付加情報リスト.
        /// </summary>
        private List<string> detail = null!;
        #endregion

        #region プロパティ
        /// <summary>
        /// アプリケーション制御層ライブラリ例外種別プロパティ
        /// </summary>
        public TypeApplicationControlException TypeApplicationControlException
        {
            get
            {
                return typeApplicationControlException;
            }
        }


        /// <summary>
        /// 付加情報リストプロパティ.
        /// </summary>
        public List<string> Detail
        {
            get
            {
                return detail;
            }
        }
        #endregion.


        /// <summary>
        /// コンストラクタ①.
        /// </summary>
        /// <param name="type">アプリケーション制御層ライブラリ例外種別</param>
        /// <param name="detail">付加情報リスト</param>
        public GeneratingApplicationControlException(TypeApplicationControlException type, List<string> detail)
        {
            // The base Exception gets no message and no inner exception here, so only the type and
            // the detail list carry the failure.
            SetDataLocal(type, detail);
        }


        /// <summary>
        /// コンストラクタ②.
        /// </summary>
        /// <param name="exception">例外</param>
        /// <param name="type">アプリケーション制御層ライブラリ例外種別</param>
        /// <param name="detail">付加情報リスト</param>
        public GeneratingApplicationControlException(Exception exception, TypeApplicationControlException type, List<string> detail) : base(exception.Message, exception)
        {
            // The inner exception's message becomes this exception's message, and the inner
            // exception is kept for tracing. A null exception throws before the body runs.
            SetDataLocal(type, detail);
        }

        /// <summary>
        /// メンバ変数へのデータ設定.
        /// </summary>
        /// <param name="type">アプリケーション制御層ライブラリ例外種別</param>
        /// <param name="detail">付加情報リスト</param>
        private void SetDataLocal(TypeApplicationControlException type, List<string> detail)
        {
            typeApplicationControlException = type;

            // A null detail list is replaced by an empty one, so Detail is never null. A list that
            // is passed in is kept by reference, not copied.
            if (detail == null)
            {
                this.detail = new List<string>();
            }
            else
            {
                this.detail = detail;
            }
        }
    }
}
