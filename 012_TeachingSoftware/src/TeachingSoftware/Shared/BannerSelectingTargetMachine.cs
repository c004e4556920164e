using Microsoft.AspNetCore.Components;

namespace TeachingSoftware.Shared
{
	/// <summary>
	/// 選択中の対象機器のバナー：MainLayoutService が保持するのみで、表示内容を渡す呼び出し元はまだない
	/// </summary>
	public class BannerSelectingTargetMachine : ComponentBase
	{
	}
}
