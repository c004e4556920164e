namespace TeachingSoftware.Data._40_FunctionCommunication;

/// <summary>
/// 機器に付けたキーワード（conf/keywords.json に保存する）
/// </summary>
public class KeywordMapping
{
    /// <summary>機器のキー</summary>
    public DeviceUniqueKey Key { get; }

    /// <summary>キーワード</summary>
    public string Keyword { get; set; } = string.Empty;

    public KeywordMapping(DeviceUniqueKey key)
    {
        Key = key;
    }
}
