using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using System.Collections.Generic;

namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// 位置データ属性をドライバから取得した際のinterlock用クラス
/// </summary>
public class ReceivedDataGetPositionAttribute
{
    /// <summary>
    /// 位置データフォーマット
    /// </summary>
    public FormatPositionData FormatPositionData { get; }
    /// <summary>
    /// 接続対象の最大位置データ数
    /// </summary>
    public int CountMaximumDataPosition { get; }
    /// <summary>
    /// 現在の位置データでのデータ数
    /// </summary>
    public int Digits { get; }
    /// <summary>
    /// x000フォーマット変換対象の位置データフォーマットリスト
    /// </summary>
    public List<FormatPositionData> ListFormatPositionDataBaseConvert { get; }

    /// <summary>
    /// Stores the values as given. The format list is kept by reference, so the caller must not
    /// change it afterwards.
    /// </summary>
    public ReceivedDataGetPositionAttribute(FormatPositionData formatPositionData, int countMaximumDataPosition, int digits, List<FormatPositionData> listFormatPositionDataBaseConvert)
    {
        FormatPositionData = formatPositionData;
        CountMaximumDataPosition = countMaximumDataPosition;
        Digits = digits;
        ListFormatPositionDataBaseConvert = listFormatPositionDataBaseConvert;
    }
}
