namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 異常コード that the monitor start/stop checks compare (the same codes the other monitor controls
    /// name ErrCodeCommand, ErrCodeAlreadyAtState and ErrCodeFailedOSAccess).
    /// </summary>
    internal enum ExceptionCode : ushort
    {
        /// <summary>Unsupported command.</summary>
        UnSupport = 0xC818,
        /// <summary>Already in the asked state.</summary>
        IllegalOperation = 0xC819,
        /// <summary>Failed (the fallback when the code cannot be read).</summary>
        Ng = 0xCD27
    }
}
