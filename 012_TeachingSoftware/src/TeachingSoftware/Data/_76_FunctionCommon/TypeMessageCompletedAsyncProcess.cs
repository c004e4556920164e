namespace TeachingSoftware.Data._76_FunctionCommon
{
    /// <summary>
    /// 処理完了を表すメッセージ種別
    /// </summary>
    public enum TypeMessageCompletedAsyncProcess
    {
        /// <summary>無し</summary>
        None,
        /// <summary>情報更新</summary>
        Update,
        /// <summary>位置転送</summary>
        TransferPosition,
        /// <summary>パラメータ転送</summary>
        TransferParameter,
        /// <summary>FROM書込み</summary>
        WriteFROM,
        /// <summary>クリア</summary>
        Clear
    }
}
