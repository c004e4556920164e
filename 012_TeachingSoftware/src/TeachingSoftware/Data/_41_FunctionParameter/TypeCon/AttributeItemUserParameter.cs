using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Pages._76_FunctionCommon;

namespace TeachingSoftware.Data._41_FunctionParameter.TypeCon;

/// <summary>
/// ユーザパラメータ属性
/// </summary>
public class AttributeItemUserParameter
{
	/// <summary>
	/// 動作範囲改訂No
	/// </summary>
	internal int Number { get; set; }
	/// <summary>
	/// 入出力指定
	/// </summary>
	internal TypeFormatData TypeFormat { get; set; } = TypeFormatData.Decimal;
	/// <summary>
	/// 符号の有無
	/// </summary>
	internal bool IsSign { get; set; }
	/// <summary>
	/// 整数部桁数
	/// </summary>
	internal int DigitInteger { get; set; } = 1;
	/// <summary>
	/// 小数部桁数
	/// </summary>
	internal int DigitDecimalPlaces { get; set; }
	/// <summary>
	/// 数値範囲
	/// </summary>
	internal List<RangeValue> LimitValues { get; set; } = new();
	/// <summary>
	/// 入力形式
	/// </summary>
	internal InputType InputType { get; set; }
	/// <summary>
	/// 単位設定
	/// </summary>
	internal string Unit { get; set; } = String.Empty;
	/// <summary>
	/// 書き込み可能如何（Trueの時は書き込み可能）
	/// </summary>
	internal bool IsWritable { get; set; }
	/// <summary>
	/// 数値を設定しなくてもいいか
	/// </summary>
	internal bool IsUnnecessarySetValue { get; set; }

	/// <summary>
	/// クローン
	/// </summary>
	public AttributeItemUserParameter Clone()
	{
		// Number, flags, format, digits, unit and input type are copied by value. The limit list
		// is rebuilt below.
		AttributeItemUserParameter dataProgramAttribute = new()
		{
			Number = this.Number,
			TypeFormat = this.TypeFormat,
			IsSign = this.IsSign,
			DigitInteger = this.DigitInteger,
			DigitDecimalPlaces = this.DigitDecimalPlaces,
			Unit = this.Unit,
			InputType = this.InputType,
			IsWritable = this.IsWritable,
			IsUnnecessarySetValue = this.IsUnnecessarySetValue,
		};
		// Every range is copied into a new RangeValue, so changing the clone's limits leaves the
		// original attribute unchanged.
		foreach (var limitValue in this.LimitValues)
		{
			dataProgramAttribute.LimitValues.Add(new RangeValue(limitValue.Minimum, limitValue.Maximum, limitValue.Offset));
		}

		return dataProgramAttribute;
	}
}
