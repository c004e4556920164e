namespace TeachingSoftware.Shared.Popup {
	using Microsoft.AspNetCore.Components;
	using Microsoft.AspNetCore.Components.Rendering;
	using Microsoft.AspNetCore.Components.Web;
	using TeachingSoftware.Properties;
	using TeachingSoftware.Shared.Layout;
	using Button = TeachingSoftware.Pages._76_FunctionCommon.Button;

	/// <summary>
	/// メッセージボックス：種類（情報・確認・警告・エラー）の見出しと内容を、ボタンの組合せとともに表示する。
	/// ShowAsyncで表示し、押されたボタンのイベントを通知する（閉じるのは呼出し元のHideAsync）
	/// </summary>
	public class MessageBox : ComponentBase {
		[Parameter]
		public MessageType MessageType { get; set; } = MessageType.None;

		[Parameter]
		public ButtonType ButtonType { get; set; } = ButtonType.Ok;

		[Parameter]
		public RenderFragment? ChildContent { get; set; }

		/// <summary>表示したときにフォーカスを置くボタン</summary>
		public Button? FocusButton { get; set; }

		public event EventHandler? OnClickButtonOk;
		public event EventHandler? OnClickButtonCancel;
		public event EventHandler? OnClickButtonYes;
		public event EventHandler? OnClickButtonNo;

		private bool _isVisible;

		public Task ShowAsync() {
			_isVisible = true;
			return InvokeAsync(StateHasChanged);
		}

		public Task HideAsync() {
			_isVisible = false;
			return InvokeAsync(StateHasChanged);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder) {
			builder.OpenComponent<Overlay>(0);
			builder.AddComponentParameter(1, "DisplayState", _isVisible);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildContent);
			builder.CloseComponent();
		}

		private void BuildContent(RenderTreeBuilder builder) {
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "message-box-container text-newline");

			string title = MessageType switch {
				MessageType.Information => ResourceJapanese.Information,
				MessageType.Confirmation => ResourceJapanese.Confirmation,
				MessageType.Warning => ResourceJapanese.Warning,
				MessageType.Error => ResourceJapanese.Error,
				_ => string.Empty,
			};
			if(!string.IsNullOrEmpty(title)) {
				builder.OpenElement(2, "h5");
				builder.AddContent(3, title);
				builder.CloseElement();
			}
			builder.AddContent(4, ChildContent);

			builder.OpenElement(5, "div");
			builder.AddAttribute(6, "class", "message-button-container");
			switch(ButtonType) {
				case ButtonType.Cancel:
					BuildButton(builder, Button.Cancel, ResourceJapanese.Cancel, () => OnClickButtonCancel);
					break;
				case ButtonType.Ok:
					BuildButton(builder, Button.Ok, ResourceJapanese.Ok, () => OnClickButtonOk);
					break;
				case ButtonType.OkCancel:
					BuildButton(builder, Button.Cancel, ResourceJapanese.Cancel, () => OnClickButtonCancel);
					BuildButton(builder, Button.Ok, ResourceJapanese.Ok, () => OnClickButtonOk);
					break;
				case ButtonType.YesNo:
					BuildButton(builder, Button.No, ResourceJapanese.No, () => OnClickButtonNo);
					BuildButton(builder, Button.Yes, ResourceJapanese.Yes, () => OnClickButtonYes);
					break;
				case ButtonType.YesNoCancel:
					BuildButton(builder, Button.Cancel, ResourceJapanese.Cancel, () => OnClickButtonCancel);
					BuildButton(builder, Button.No, ResourceJapanese.No, () => OnClickButtonNo);
					BuildButton(builder, Button.Yes, ResourceJapanese.Yes, () => OnClickButtonYes);
					break;
			}
			builder.CloseElement();

			builder.CloseElement();
		}

		/// <summary>
		/// ボタンを1つ置く（押されたときの通知先はその時点のイベントの登録先）
		/// </summary>
		private void BuildButton(RenderTreeBuilder builder, Button button, string text, Func<EventHandler?> getHandler) {
			builder.OpenElement(10, "button");
			builder.SetKey(button);
			if(button == Button.Ok || button == Button.Yes) {
				builder.AddAttribute(11, "class", "button-primary");
			}
			builder.AddAttribute(12, "autofocus", FocusButton == button);
			builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => getHandler()?.Invoke(this, EventArgs.Empty)));
			builder.AddContent(14, text);
			builder.CloseElement();
		}
	}
}
