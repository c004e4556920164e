namespace TeachingSoftware.Data._76_FunctionCommon
{
    /// <summary>
    /// 入出力ポートモニタの種類
    /// </summary>
    public enum ETypePortMonitor
    {
        /// <summary>入力</summary>
        Input,
        /// <summary>出力</summary>
        Output,
        /// <summary>仮想入出力</summary>
        VirtualInOut
    }
}
