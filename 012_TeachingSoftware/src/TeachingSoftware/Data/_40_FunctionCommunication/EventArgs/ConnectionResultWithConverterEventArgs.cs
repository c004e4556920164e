namespace TeachingSoftware.Data._40_FunctionCommunication.EventArgs;

/// <summary>
/// コンバーター配下の機器との接続結果イベント引数
/// </summary>
public class ConnectionResultWithConverterEventArgs : System.EventArgs
{
    /// <summary>true:接続した</summary>
    public bool IsResult { get; }

    /// <summary>接続した機器のターゲットID</summary>
    public ushort? IdTarget { get; }

    public ConnectionResultWithConverterEventArgs(bool isResult, ushort? idTarget)
    {
        IsResult = isResult;
        IdTarget = idTarget;
    }
}
