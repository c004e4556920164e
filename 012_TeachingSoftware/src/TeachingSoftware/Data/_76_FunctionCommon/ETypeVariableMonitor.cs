namespace TeachingSoftware.Data._76_FunctionCommon
{
    /// <summary>
    /// 変数モニタの種類
    /// </summary>
    public enum ETypeVariableMonitor
    {
        /// <summary>フラグ</summary>
        Flag,
        /// <summary>整数</summary>
        Integer,
        /// <summary>実数</summary>
        Real,
        /// <summary>文字列</summary>
        String
    }
}
