using System;

namespace TeachingSoftware.Data._76_FunctionCommon.EventArgs;

/// <summary>
/// 未保存のデータをログアウトするイベントの引数
/// </summary>
public class LogoutWithoutSaveDataArgs : System.EventArgs
{
    /// <summary>
    /// Yes かどうかを知らせる
    /// </summary>
    public bool Answer { get; }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="answer">Yes かどうかを知らせる</param>
    public LogoutWithoutSaveDataArgs(bool answer)
    {
        // True means the user answered Yes to logging out with unsaved data.
        Answer = answer;
    }
}
