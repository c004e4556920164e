namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionSlaveControl
    {
        /// <summary>
        /// Error codes of the slave control requests, in the request-aborted range like the other
        /// error-code groups (ErrorCodesFunctionLayer.cs).
        /// </summary>
        private static class Status
        {
            internal const ushort MisunderstoodContext = 0xC9D0;
            internal const ushort NetworkSendMessageError = 0xC9D1;
        }
    }
}
