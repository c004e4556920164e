using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Pages._76_FunctionCommon
{
	// チェックボックスの表示
	public partial class CheckboxText : RenderControlComponentBase
	{
		// チェックの状態
		[Parameter]
		public bool IsChecked { get; set; } = false;
		// チェックボックスの使用可否
		[Parameter]
		public bool IsDisabled { get; set; } = false;
		// 表示テキスト
		[Parameter]
		public string Text { get; set; } = string.Empty;

		// チェックの状態変更時の独自コールバック
		[Parameter]
		public EventCallback<bool> OnCheckedChanged { get; set; }

		// クリック時の動作
		private async Task OnElementClicked(MouseEventArgs e)
		{
			// The click handler sits on the whole container, including the label, so a disabled
			// state must be checked here.
			if (IsDisabled)
			{
				// 無効化されていたら何もしない
				return;
			}

			// Only the local parameter copy changes. The parent keeps the new state only if it
			// stores the value from OnCheckedChanged.
			IsChecked = !IsChecked; // チェックの状態変更

			// OnCheckedChanged.InvokeAsync で使用する方が扱いやすい
			await OnCheckedChanged.InvokeAsync(IsChecked);

			// Rendering after the callback shows any state the parent changed while handling it.
			RequestRender();
		}
	}
}
