namespace TeachingSoftware.Shared.Layout.SideMenuArea.LayoutContorol
{
	/// <summary>
	/// メインカテゴリ内の見出しとその項目
	/// </summary>
	public class SubCategory
	{
		public SubCategory(string categoryTitle)
		{
			CategoryTitle = categoryTitle;
		}

		public string CategoryTitle { get; }

		public List<SubCategoryItem> Items { get; } = new();
	}
}
