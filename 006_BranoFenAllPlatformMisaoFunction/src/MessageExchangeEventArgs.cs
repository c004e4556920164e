using System;
using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// メッセージ交換イベント引数クラス
    /// </summary>
    public class MessageExchangeEventArgs : EventArgs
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
        /// メッセージ要求
        /// </summary>
        private string[] messageRequest;

        /// <summary>
        /// メッセージ応答
        /// </summary>
        private string[] messageResponse;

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
        /// メッセージ要求
        /// </summary>
        public string[] MessageRequest { get { return messageRequest; } }

        /// <summary>
        /// メッセージ応答
        /// </summary>
        public string[] MessageResponse
        {
            // The response is settable, so event handlers can supply the reply.
            get { return messageResponse; }
            set { messageResponse = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idTarget">対象ターゲットID</param>
        /// <param name="idFunction">機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">メッセージ要求</param>
        public MessageExchangeEventArgs(ushort? idTarget, string idFunction, string idSequence, params string[] messageRequest)
        {
            this.idTarget = idTarget;
            this.idFunction = idFunction;
            this.idSequence = idSequence;
            // The request is copied into a new array, so later changes by the caller do not show
            // up here. A null request throws here.
            this.messageRequest = new string[messageRequest.GetLength(0)];
            messageRequest.CopyTo(this.messageRequest, 0);
        }
    }
}
