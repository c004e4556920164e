using Microsoft.AspNetCore.Components;

namespace TeachingSoftware.Shared.Popup
{
	/// <summary>
	/// スナックバー：MainLayoutService が保持するのみで、表示内容を渡す呼び出し元はまだない
	/// </summary>
	public class Snackbar : ComponentBase
	{
	}
}
