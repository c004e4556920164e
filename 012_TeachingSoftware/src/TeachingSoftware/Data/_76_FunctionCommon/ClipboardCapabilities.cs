namespace TeachingSoftware.Data._76_FunctionCommon;

/// <summary>
/// クリップボード機能の状態を保持するクラス
/// </summary>
public class ClipboardCapabilities
{
    /// <summary>Clipboard API 全体の存在</summary>
    public bool IsClipboardApiSupported { get; init; }

    /// <summary>Clipboard.writeText のメソッド本体の存在</summary>
    public bool IsWriteTextSupported { get; init; }

    /// <summary>Clipboard.readText のメソッド本体の存在</summary>
    public bool IsReadTextSupported { get; init; }

    /// <summary>secure context (https || localhost) の判定</summary>
    public bool IsSecureContext { get; init; }

    /// <summary>書き込み権限が付与されているか</summary>
    public bool IsWritePermissionGranted { get; init; }

    /// <summary>読み取り権限が付与されているか</summary>
    public bool IsReadPermissionGranted { get; init; }

    /// <summary> 「コピー」ボタンの制御に使う便利プロパティ
    ///  Trueのときボタン有効</summary>
    public bool CanCopy
    {
        get
        {
            // Copy is enabled only when all three hold: writeText exists, the page is in a secure
            // context, and write permission is granted. If any one is false, the button stays
            // disabled.
            return IsWriteTextSupported && IsSecureContext && IsWritePermissionGranted;
        }
    }
    /// <summary> 「貼り付け」ボタンの制御に使う便利プロパティ
    ///  Trueのときボタン有効</summary>
    public bool CanPaste
    {
        get
        {
            // Paste follows the same rule as copy, using readText and read permission instead.
            return IsReadTextSupported && IsSecureContext && IsReadPermissionGranted;
        }
    }
}
