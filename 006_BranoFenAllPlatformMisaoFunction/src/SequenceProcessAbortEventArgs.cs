using System;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// シーケンス処理中断イベント引数クラス
    /// </summary>
    public class SequenceProcessAbortEventArgs : EventArgs
    {
        /// <summary>
        /// 対象ターゲットID
        /// </summary>
        private ushort? idTarget;

        /// <summary>
        /// 機能ID
        /// </summary>
        private string idFunction = string.Empty;

        /// <summary>
        /// シーケンスID
        /// </summary>
        private string idSequence = string.Empty;

        /// <summary>
        /// 対象ターゲットID
        /// </summary>
        public ushort? IdTarget { get { return idTarget; } }

        /// <summary>
        /// 機能ID
        /// </summary>
        public string IdFunction { get { return idFunction; } }

        /// <summary>
        /// シーケンスID
        /// </summary>
        public string IdSequence { get { return idSequence; } }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idTarget">対象ターゲットID</param>
        /// <param name="idFunction">機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        public SequenceProcessAbortEventArgs(ushort? idTarget, string idFunction, string idSequence)
        {
            // All fields are set only here and exposed read-only.
            this.idTarget = idTarget;
            this.idFunction = idFunction;
            this.idSequence = idSequence;
        }
    }
}
