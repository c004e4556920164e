namespace TeachingSoftware.Shared.Popup {
	using Microsoft.AspNetCore.Components;
	using Microsoft.AspNetCore.Components.Rendering;

	/// <summary>
	/// メッセージボックスの内容：文言を表示する（&lt;br&gt;を含む文言はその改行のまま）
	/// </summary>
	public class MessageContent : ComponentBase {
		[Parameter]
		public string Text { get; set; } = string.Empty;

		protected override void BuildRenderTree(RenderTreeBuilder builder) {
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "text-newline");
			builder.AddContent(2, (MarkupString)Text);
			builder.CloseElement();
		}
	}
}
