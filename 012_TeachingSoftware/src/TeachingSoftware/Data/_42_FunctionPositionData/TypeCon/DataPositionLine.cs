namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// 位置データ1行
/// </summary>
public class DataPositionLine
{
    /// <summary>
    /// 位置データ項目
    /// </summary>
    public List<DataPositionItem> ListItemData { get; set; } = new();

    /// <summary>
    /// ディープコピー時に使用する処理
    /// </summary>
    /// <returns>このインスタンスのコピー</returns>
    public DataPositionLine Copy()
    {
        // Each item is rebuilt with a cloned attribute, so the copy shares no item or range list
        // with this line. An empty line gives an empty copy.
        DataPositionLine copyDataPositionLine = new DataPositionLine();
        for (int i = 0; i < this.ListItemData.Count; i++)
        {
            copyDataPositionLine.ListItemData.Add(new DataPositionItem 
            { 
                Value = this.ListItemData[i].Value, 
                Attribute = this.ListItemData[i].Attribute.Clone(), 
            });
        }

        return copyDataPositionLine;
    }
}
