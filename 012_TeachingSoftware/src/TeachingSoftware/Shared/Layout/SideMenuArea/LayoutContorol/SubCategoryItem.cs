using Microsoft.AspNetCore.Components;
using TeachingSoftware.Data._01_FunctionAuthentication;
using TeachingSoftware.Pages._76_FunctionCommon;

namespace TeachingSoftware.Shared.Layout.SideMenuArea.LayoutContorol
{
	/// <summary>
	/// サイドメニューの項目（ボタン1つ分）
	/// PageRoute があれば遷移し、なければ OnClicked を呼ぶ
	/// </summary>
	public class SubCategoryItem
	{
		public SubCategoryItem(string categoryTitle)
		{
			CategoryTitle = categoryTitle;
		}

		public string CategoryTitle { get; }

		public string? ImagePath { get; set; }

		/// <summary>
		/// 遷移先（空なら OnClicked を実行）
		/// </summary>
		public string PageRoute { get; set; } = string.Empty;

		public EventCallback<SubCategoryItem> OnClicked { get; set; }

		/// <summary>
		/// 接続中のみ選択可能
		/// </summary>
		public bool RequireConnect { get; set; }

		public bool IsDisabled { get; set; }

		/// <summary>
		/// 選択機の型式が不明な間は無効とする項目
		/// </summary>
		public bool IsSelMenu { get; set; }

		/// <summary>
		/// 搭載機器
		/// </summary>
		public TypeSystem TypeSystem { get; set; }

		/// <summary>
		/// 選択を許可する最低限のユーザーレベル
		/// </summary>
		public UserLevel UserLevelUnderLimit { get; set; } = UserLevel.General;
	}
}
