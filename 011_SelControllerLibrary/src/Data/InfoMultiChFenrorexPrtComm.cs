using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Data;

/// <summary>
/// コマンド送受信情報クラス
/// </summary>
public class InfoMultiChFENROREXPrtComm
{
    /// <summary>
    /// 多チャンネル強制選択（外部入力を無効にする）有効/無効
    /// </summary>
    public bool IsEnableMultiCh { get; set; }

    /// <summary>
    /// 多チャンネルで入力されたプログラム/COMMANDの処理優先チャネル
    /// </summary>
    public ChannelPriorityAuto ChannelPriorityAuto { get; set; }
}
