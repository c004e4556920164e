namespace TeachingSoftware.Utility
{

    // メッセージ交信発生例外
    // メッセージ交信で発生する例外全般でthrowできるように作成。
    public class MessageTransactionException : Exception
    {

        public int Code { get; set; }
        public string[] Messages { get; set; }
        public string[] Request { get; set; }

        /// <summary>
        /// Messages and Request must not be null, because Message joins them.
        /// </summary>
        public MessageTransactionException(int code, string[] messages, string[] request)
        {
            Code = code;
            Messages = messages;
            Request = request;
        }

        /// <summary>
        /// The code is formatted as at least four uppercase hex digits, so 255 becomes "00FF".
        /// </summary>
        public override string Message => $"Code: {Code:X4}, Messages: {String.Join(", ", Messages)}," +
            $" Request: {String.Join(", ", Request)}";
    }

}
