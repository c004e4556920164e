namespace TeachingSoftware.Shared.Layout.SideMenuArea.LayoutContorol
{
	/// <summary>
	/// サイドメニューのメインカテゴリ（左列のボタン1つ分）
	/// </summary>
	public class MainCategory
	{
		public MainCategory(string categoryTitle)
		{
			CategoryTitle = categoryTitle;
		}

		/// <summary>
		/// カテゴリ名（表示名、自動スクロール先の要素ID）
		/// </summary>
		public string CategoryTitle { get; }

		/// <summary>
		/// 左列ボタンの画像
		/// </summary>
		public string? ImagePath { get; set; }

		/// <summary>
		/// サイドメニューに開かれているか
		/// </summary>
		public bool IsSelected { get; set; }

		/// <summary>
		/// サブカテゴリ
		/// </summary>
		public List<SubCategory> SubCategories { get; } = new();
	}
}
