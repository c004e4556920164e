using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataList;

/// <summary>
/// Wraps child content under a titled label; it renders the same container whether or not
/// ChildContent is given.
/// </summary>
public class Category : ComponentBase
{
	private const string StyleMarkup =
		"<style>\r\n" +
		"\t/* カテゴリのタイトルのレイアウト */\r\n" +
		"\t.category-title {\r\n\t\tfont-size: 32px;\r\n\t}\r\n\r\n" +
		"\t/* カテゴリ全体のレイアウト */\r\n" +
		"\t.category-container {\r\n\t\tjustify-items: center;\r\n\t\talign-items: center;\r\n\t\tpadding: 8px;\r\n\t\tmargin-bottom: 12px;\r\n\t\twidth: 100%;\r\n\t}\r\n" +
		"</style>";

	/// <summary>
	/// カテゴリのタイトル
	/// </summary>
	[Parameter, EditorRequired] public string Title { get; set; } = string.Empty;

	[Parameter] public RenderFragment? ChildContent { get; set; }

	/// <summary>
	/// 画面の描画
	/// </summary>
	/// <param name="builder">描画用のビルダー</param>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "category-container");

		builder.OpenElement(2, "label");
		builder.AddAttribute(3, "class", "category-title");
		builder.AddContent(4, Title);
		builder.CloseElement();

		// When ChildContent is null only the title is drawn inside the container.
		if (ChildContent != null)
		{
			builder.AddContent(5, ChildContent);
		}

		builder.CloseElement();

		builder.AddMarkupContent(6, "\r\n\r\n");
		builder.AddMarkupContent(7, StyleMarkup);
	}
}
