using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataList
{
	/// <summary>
	/// Renders a bold title label followed by any child content in one container, then emits its
	/// own style block on every render.
	/// </summary>
	public class Category: ComponentBase
	{
		private const string CategoryStyle =
			"<style>\r\n" +
			"\t/* カテゴリのタイトルのレイアウト */\r\n" +
			"\t.category-title {\r\n" +
			"\t\tfont-size: 20px;\r\n" +
			"\t\tfont-weight: bold;\r\n" +
			"\t}\r\n" +
			"\r\n" +
			"\t/* カテゴリ全体のレイアウト */\r\n" +
			"\t.category-container {\r\n" +
			"\t\tjustify-items: center;\r\n" +
			"\t\talign-items: center;\r\n" +
			"\t\tpadding: 8px;\r\n" +
			"\t\tmargin-bottom: 12px;\r\n" +
			"\t\twidth: 100%;\r\n" +
			"\t}\r\n" +
			"</style>";

		[Parameter]
		[EditorRequired]
		public string Title { get; set; } = string.Empty;
		
		[Parameter]
		public RenderFragment? ChildContent { get; set; }

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Sequence numbers are fixed constants so Blazor's diff can match elements across
			// renders. Reusing or shifting them makes it rebuild the nodes instead of updating
			// them.
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "category-container");
			builder.OpenElement(2, "label");
			builder.AddAttribute(3, "class", "category-title");
			builder.AddContent(4, Title);
			builder.CloseElement();
			// With no child content only the title is shown. Sequence 5 is simply absent from that
			// render.
			if (ChildContent != null)
			{
				builder.AddContent(5, ChildContent);
			}
			builder.CloseElement();
			// The style block is outside the container, so the classes apply even when the
			// category is empty.
			builder.AddMarkupContent(6, "\r\n\r\n");
			builder.AddMarkupContent(7, CategoryStyle);
		}
	}
}
