using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Shared.Layout.SideMenuArea.Enum
{
	/// <summary>
	/// 機種選択ページ（/selection_machine/{PageIdSource}）に渡す遷移元の区別
	/// 機種選択ページは値を PageId として読む
	/// </summary>
	public enum TypeDistinction
	{
		AllAxisMonitor = (int)PageId.AllAXISMONITOR,
	}
}
