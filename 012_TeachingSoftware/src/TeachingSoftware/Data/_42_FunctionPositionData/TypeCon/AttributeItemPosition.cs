using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

/// <summary>
/// 位置データ項目属性
/// </summary>
public class AttributeItemPosition
{
    /// <summary>
    /// Defaults apply until the attribute record is loaded: a comment item in decimal format, one
    /// integer digit, no decimal places.
    /// </summary>
    internal TypeItemPositionData TypeItem { get; set; } = TypeItemPositionData.Comment;
    internal TypeFormatData TypeFormat { get; set; } = TypeFormatData.Decimal;
    internal bool CanTransfer { get; set; }
    internal bool CanWrite { get; set; }
    internal int MaximumLength { get; set; } = 1;
    internal bool IsSign { get; set; }
    internal int DigitInteger { get; set; } = 1;
    internal int DigitDecimalPlaces { get; set; }
    internal List<RangeValue> LimitValues { get; set; } = new();
    internal List<RangeValue> LimitPercentValues { get; set; } = new();
    internal List<RangeValue> RecommendationLimitValues { get; set; } = new();
    internal List<RangeValue> RecommendationLimitPercentValues { get; set; } = new();
    internal List<RangeValue> LimitValues2 { get; set; } = new();
    internal List<RangeValue> LimitPercentValues2 { get; set; } = new();
    internal List<RangeValue> RecommendationLimitValues2 { get; set; } = new();
    internal List<RangeValue> RecommendationLimitPercentValues2 { get; set; } = new();
    internal string Unit { get; set; } = string.Empty;

    /// <summary>
    /// Returns a copy whose eight limit lists hold new RangeValue objects, so narrowing a copy's
    /// range never changes the source attribute.
    /// </summary>
    internal AttributeItemPosition Clone()
    {
        // Scalars are copied by value and Unit by reference, which is enough because strings are
        // immutable.
        AttributeItemPosition dataPositionAttribute = new()
        {
            TypeItem = TypeItem,
            TypeFormat = TypeFormat,
            CanTransfer = CanTransfer,
            CanWrite = CanWrite,
            MaximumLength = MaximumLength,
            IsSign = IsSign,
            DigitInteger = DigitInteger,
            DigitDecimalPlaces = DigitDecimalPlaces,
            Unit = Unit,
        };
        // Each range is rebuilt from its Minimum, Maximum and Offset instead of being shared. An
        // empty source list gives an empty list on the copy.
        foreach (RangeValue limitValue in LimitValues)
        {
            dataPositionAttribute.LimitValues.Add(new RangeValue(limitValue.Minimum, limitValue.Maximum, limitValue.Offset));
        }
        foreach (RangeValue recommendationLimitValue in RecommendationLimitValues)
        {
            dataPositionAttribute.RecommendationLimitValues.Add(new RangeValue(recommendationLimitValue.Minimum, recommendationLimitValue.Maximum, recommendationLimitValue.Offset));
        }
        foreach (RangeValue limitPercentValue in LimitPercentValues)
        {
            dataPositionAttribute.LimitPercentValues.Add(new RangeValue(limitPercentValue.Minimum, limitPercentValue.Maximum, limitPercentValue.Offset));
        }
        foreach (RangeValue recommendationLimitPercentValue in RecommendationLimitPercentValues)
        {
            dataPositionAttribute.RecommendationLimitPercentValues.Add(new RangeValue(recommendationLimitPercentValue.Minimum, recommendationLimitPercentValue.Maximum, recommendationLimitPercentValue.Offset));
        }
        // The second set of lists is copied the same way as the first, so both sets stay
        // independent of the source.
        foreach (RangeValue limitValue2 in LimitValues2)
        {
            dataPositionAttribute.LimitValues2.Add(new RangeValue(limitValue2.Minimum, limitValue2.Maximum, limitValue2.Offset));
        }
        foreach (RangeValue recommendationLimitValue2 in RecommendationLimitValues2)
        {
            dataPositionAttribute.RecommendationLimitValues2.Add(new RangeValue(recommendationLimitValue2.Minimum, recommendationLimitValue2.Maximum, recommendationLimitValue2.Offset));
        }
        foreach (RangeValue limitPercentValue2 in LimitPercentValues2)
        {
            dataPositionAttribute.LimitPercentValues2.Add(new RangeValue(limitPercentValue2.Minimum, limitPercentValue2.Maximum, limitPercentValue2.Offset));
        }
        foreach (RangeValue recommendationLimitPercentValue2 in RecommendationLimitPercentValues2)
        {
            dataPositionAttribute.RecommendationLimitPercentValues2.Add(new RangeValue(recommendationLimitPercentValue2.Minimum, recommendationLimitPercentValue2.Maximum, recommendationLimitPercentValue2.Offset));
        }

        return dataPositionAttribute;
    }
}
