using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._76_FunctionCommon
{
	// パラメータや名前の入力フォームで使用する入力ポップアップ
	public partial class TextInputPopup : ComponentBase
	{
		[Parameter]
		public bool IsVisble { get; set; }
		[Parameter]
		public string Title { get; set; } = string.Empty;
		[Parameter]
		public string Name { get; set; } = string.Empty;
		[Parameter]
		public string InputText { get; set; } = string.Empty;
		[Parameter]
		public string EndStr { get; set; } = string.Empty;
		[Parameter]
		public Action<string> OnButtonClicked { get; set; } = _ => { };	  // 決定ボタン押下時の処理

		// ボタンタイプ
		private enum Button
		{
			Ok,
			Cancel
		}

		// ボタンがクリックされた際のイベントハンドラ
		private void OnButtonClickedEventHandler(Button button)
		{
			// OnButtonClickedが外部から使用される可能性があるので、
			// ここでOnButtonClickedを使用した後にnullにしない。
			switch(button)
			{
				case Button.Ok:
					OnButtonClicked?.Invoke(InputText);
					break;
				case Button.Cancel:
					// Cancel reports null. OK never reports an empty string, because its button is
					// disabled when InputText is empty.
					OnButtonClicked?.Invoke(null);
					break;
			}

			// After one click the handler becomes a no-op, so further clicks do nothing until the
			// parent sets OnButtonClicked again.
			OnButtonClicked = _ => { };
		}
	}
}
