using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// データ転送項目
/// キー		: 登録番号
/// 値Item1	: 目標位置
/// 値Item2	: 速度
/// </summary>
public class ControllerInfo
{ 
    public Dictionary<int, (decimal, decimal)> Destinations = new();
    /// <summary>
    /// Builds a map from registration number to (target position, speed) out of the position lines,
    /// one entry per line.
    /// </summary>
    public ControllerInfo(List<DataPositionLine> positionList)
    {
        foreach(var position in positionList)
        {
            // These start at zero for every line. A line with no Number, Position or Speed item,
            // or with text that fails to parse, keeps zero, because TryParse also writes zero on
            // failure.
            int positionNumber = 0;
            decimal positionPos = 0;
            decimal positionSpeed = 0;
            foreach (var item in position.ListItemData)
            {
                if (item.Attribute.TypeItem == TypeItemPositionData.Number)
                {
                    int.TryParse(item.Value, out positionNumber);
                }
                else if (item.Attribute.TypeItem == TypeItemPositionData.Position) 
                {
                    decimal.TryParse(item.Value, out positionPos);
                }
                else if (item.Attribute.TypeItem == TypeItemPositionData.Speed) 
                {
                    decimal.TryParse(item.Value, out positionSpeed);
                }
            }
            // Dictionary.Add throws ArgumentException when two lines resolve to the same number,
            // and lines that fail to parse all share key 0.
            Destinations.Add(positionNumber, (positionPos, positionSpeed));
        }
    }
    /// <summary>
    /// 位置データの登録番号が有効かどうかを返す。
    /// </summary>
    /// <param name="index">位置データの登録番号</param>
    /// <returns>位置データの登録番号が有効かどうか</returns>
    public bool IsValidDestinationPos(int index)
    {
        // A number is usable only if it is present and its speed is not zero. For example, an
        // entry (10.00, 0) returns false.
        if (Destinations.TryGetValue(index, out var value))
        {
            return (value.Item2 != 0);
        }
        else
        {
            // 登録番号が取得できない場合は無効
            return false;
        }
    }
}
