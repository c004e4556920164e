using System.Collections.Generic;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

namespace TeachingSoftware.Shared.Input
{
	/// <summary>
	/// Builds a numeric format string from the digit settings of a position data item.
	/// </summary>
	public class FormatStringOfPositionDataInputNumber
	{
		/// <summary>
		/// 10進数の桁数を取得する
		/// </summary>
		/// <param name="targetItemType"></param>
		/// <param name="listItemData"></param>
		/// <returns></returns>
		public string GetDecimalPlacesFormat(BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeItemPositionData targetItemType, List<DataPositionItem> listItemData)
		{
			// Empty is returned when no item matches, which leaves the value unformatted.
			string result = string.Empty;

			foreach (var itemData in listItemData)
			{
				// The first item of the requested type wins; later duplicates are ignored.
				if (itemData.Attribute.TypeItem == targetItemType)
				{
					// For example, 3 decimal places gives "F3", which shows 1.5 as "1.500".
					result = "F" + itemData.Attribute.DigitDecimalPlaces.ToString();
					break;
				}
			}

			return result;
		}
	}
}
