using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenvaVan.Blazor.Controls;

namespace TeachingSoftware.Shared.Igb
{
	/// <summary>
	/// Input のEXTクラス
	/// </summary>
	public class IgbInputExpansion
	{
		/// <summary>
		/// 入力検証しクリアしてるか確認する
		/// </summary>
		/// <param name="igbInputs">Input配列</param>
		/// <returns>True 正常 False クリアしてない入力ある</returns>
		public static async Task<bool> CheckValidationResult(List<IgbInputAlt> igbInputs)
		{
			// Stays true unless at least one input fails its check.
			var isNormal = true;

			// Starts every input's validity check before awaiting any, so the checks run side by
			// side instead of one after another; ToArray keeps the started tasks so they are not
			// run a second time.
			var validationResults = igbInputs.Select(async (IgbInputAlt inputRef) =>
			{
				return (inputRef, await inputRef.CheckValidityAltAsync());
			}).ToArray();

			// After this every task has finished, so reading Result below never blocks; if any
			// check throws, the exception comes out here and no input gets focus.
			await Task.WhenAll(validationResults);

			// Array order follows the list order, so the first failing input in the list gets
			// focus, not the one that finished first; an empty list gives null and the method
			// returns true.
			var firstInvalidInput = validationResults.FirstOrDefault(result => !result.Result.Item2);

			if (firstInvalidInput != null)
			{
				// Only one input receives focus, even when several are invalid.
				await firstInvalidInput.Result.inputRef.FocusAsync();
				isNormal = false;
			}
			return isNormal;
		}
	}
}
