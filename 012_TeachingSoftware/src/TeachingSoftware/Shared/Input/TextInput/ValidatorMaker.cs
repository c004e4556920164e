using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Shared.Input.TextInput.Validator;

namespace TeachingSoftware.Shared.Input.TextInput
{
	/// <summary>
	/// Chooses and configures a text validator from a parameter's digit and format settings.
	/// </summary>
	public class ValidatorMaker
	{
		/// <summary>
		/// 数値入力のバリデータ作成
		/// </summary>
		/// <param name="digitInteger"></param>
		/// <param name="digitDecimalPlaces"></param>
		/// <param name="isSign"></param>
		/// <param name="format"></param>
		/// <param name="limits"></param>
		/// <returns></returns>
		internal static IValidator MakeNumericValidator(int digitInteger, int digitDecimalPlaces, bool isSign, bool isRequirements, TypeFormatData format, List<RangeValue> limits)
		{
			// IP address format ignores digits, sign and limits.
			if (format == TypeFormatData.IpAddress)
			{
				return new IpAddressValidator();
			}

			var valueRanges = new List<ValueRange<IComparable>>();

			// 最大文字数の決定
			int maxLength = digitInteger;

			// Decimal places add their digits plus one for the point. For example, 3 integer
			// digits, 2 decimal places and a sign give a max length of 7.
			if (digitDecimalPlaces != 0)
			{
				maxLength += digitDecimalPlaces + 1; //小数点の分の1を足す
			}

			if (isSign)
			{
				maxLength += 1; //符号の分の1を足す
			}

			//範囲の設定
			foreach (var limit in limits)
			{
				// Each limit becomes one allowed range; a value passes if it falls into any of
				// them.
				valueRanges.Add(new ValueRange<IComparable>(limit.Minimum, limit.Maximum));
			}
			
			// Decimalバリデータを使用
			if (digitDecimalPlaces != 0 || format == TypeFormatData.Binary)
			{
				// If any single range fails to convert, every range is dropped and the value is
				// checked without range limits.
				if (!TryConvertValueRangeList<decimal>(valueRanges, out var decimalValueRanges))
				{
					decimalValueRanges = new List<ValueRange<decimal>>();
				}

				return new DecimalValidator(
					0,                      // minLength
					maxLength,              // maxLength
					decimalValueRanges,     // valueRanges
					digitDecimalPlaces,     // 小数点位置
					isSign,                 // 符号者
					isRequirements
				);
			}
			else if (isSign == true)
			{
				if (!TryConvertValueRangeList<int>(valueRanges, out var intValueRanges))
				{
					intValueRanges = new List<ValueRange<int>>();
				}

				// Only signed whole numbers use the int validator; unsigned ones fall through to a
				// decimal validator with zero decimal places.
				return new SignedIntValidator(0, maxLength, intValueRanges, format == TypeFormatData.Hexadecimal, isRequirements);
			}
			else
			{
				if (!TryConvertValueRangeList<decimal>(valueRanges, out var decimalValueRanges))
				{
					decimalValueRanges = new List<ValueRange<decimal>>();
				}

				return new DecimalValidator(
					0,                      // minLength
					maxLength,              // maxLength
					decimalValueRanges,     // valueRanges
					0,                      // 小数点位置
					isSign,                 // 符号者
					isRequirements
				);
			}
		}


		// ValueRangeのリストを型変換してTryリストに格納するメソッド
		private static bool TryConvertValueRangeList<TValue>(List<ValueRange<IComparable>> valueRanges, out List<ValueRange<TValue>> result) where TValue : IComparable
		{
			result = new List<ValueRange<TValue>>();

			foreach (var valueRange in valueRanges)
			{
				if (TryConvertValueRange(valueRange, out ValueRange<TValue> convertedValueRange))
				{
					result.Add(convertedValueRange);
				}
				else
				{
					return false;
				}
			}

			return true;
		}

		private static bool TryConvertValueRange<TValue>(ValueRange<IComparable> valueRange, out ValueRange<TValue> result) where TValue : IComparable
        {
			// A range with a missing bound becomes a range of default values, and it counts as a
			// successful conversion.
			if (valueRange.MinValue == null || valueRange.MaxValue == null)
			{
				result = new ValueRange<TValue>(default, default);
				return true;
			}
			try
			{
				// Convert.ChangeType throws for values that cannot be converted or overflow, for
				// example a bound above int.MaxValue when TValue is int.
				TValue convertedMinValue = (TValue)Convert.ChangeType(valueRange.MinValue, typeof(TValue));
				TValue convertedMaxValue = (TValue)Convert.ChangeType(valueRange.MaxValue, typeof(TValue));
				result = new ValueRange<TValue>(convertedMinValue, convertedMaxValue);
				return true;
			}
			catch (Exception)
			{
				// 変換に失敗した場合はfalseを返す
			}

			result = new ValueRange<TValue>(default, default);
            return false;   
        }
    }
}
