using System;

namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリのデータにおける, 要求メッセージ受信イベントハンドラクラス.
    /// </summary>
    public class RequestMessageReceivedEventArgs :EventArgs
    {
        #region フィールド
        /// <summary>
        /// 処理対象者ID.
        /// </summary>
        /// <remarks>
        ///   事務所(0)または処理対象プロセスID(1~)
        /// </remarks>
        private ushort? idTarget;

        /// <summary>
        /// 関数ID.
        /// </summary>
        private string idFunction = string.Empty;

        /// <summary>
        /// 関数シーケンスID.
        /// </summary>
        private string idSequence = string.Empty;

        /// <summary>
        /// 要求メッセージ.
        /// </summary>
        private string[] messageRequest = null!;

        /// <summary>
        /// 応答メッセージ.
        /// </summary>
        private string[] messageResponse = null!;
        #endregion


        #region プロパティ
        /// <summary>
        /// 処理対象者IDプロパティ.
        /// </summary>
        public ushort? IdTarget
        {
            get
            {
                return idTarget;
            }
        }


        /// <summary>
        /// 関数IDプロパティ.
        /// </summary>
        public string IdFunction
        {
            get
            {
                return idFunction;
            }
        }


        /// <summary>
        /// 関数シーケンスIDプロパティ.
        /// </summary>
        public string IdSequence
        {
            get
            {
                return idSequence;
            }
        }


        /// <summary>
        /// 要求メッセージプロパティ.
        /// </summary>
        public string[] MessageRequest
        {
            get
            {
                return messageRequest;
            }
        }


        /// <summary>
        /// 応答メッセージプロパティ.
        /// </summary>
        public string[] MessageResponse
        {
            get
            {
                return messageResponse;
            }
            set
            {
                // This is the only settable member. A handler puts its reply here, and it stays
                // null until one is set.
                messageResponse = value;
            }
        }
        #endregion


        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="idTarget">処理対象者ID.</param>
        /// <param name="idFunction">関数ID.</param>
        /// <param name="idSequence">関数シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ.</param>
        /// <exception cref="ArgumentNullException">
        ///   指定された値がnullです.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///   指定されたメッセージに要素がありません.
        /// </exception>
        public RequestMessageReceivedEventArgs(ushort? idTarget, string idFunction, string idSequence, string[] messageRequest)
        {
            // A null message array is rejected first, so the length check below can never
            // dereference null.
            if (messageRequest == null)
            {
                throw new ArgumentNullException();
            }

            // An empty request has no elements to read, so it is refused here rather than when it
            // is handled later.
            if (messageRequest.GetLength(0) == 0)
            {
                throw new ArgumentException();
            }

            // The target and function IDs are stored as given, with no check, so a null target or
            // empty IDs pass through unchanged.
            this.idTarget = idTarget;
            this.idFunction = idFunction;
            this.idSequence = idSequence;

            // The request is copied into a new array, so a caller that later changes its own array
            // does not change what handlers see. Only the array is new; the strings are the same
            // objects.
            this.messageRequest = new string[messageRequest.GetLength(0)];
            messageRequest.CopyTo(this.messageRequest, 0);
        }
    }
}
