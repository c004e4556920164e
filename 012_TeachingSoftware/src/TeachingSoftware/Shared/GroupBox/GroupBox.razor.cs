using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Shared.GroupBox;

/// <summary>
/// Class for grouping labels.
/// </summary>
public class GroupBox : ComponentBase
{
	/// <summary>
	/// Scope attribute of the component styles.
	/// </summary>
	private const string ScopeAttribute = "b-pqv66w54r5";

	/// <summary>
	/// style
	/// </summary>
	[Parameter] public string? Style { get; set; }

	/// <summary>
	/// グループのタイトル
	/// </summary>
	/// <value>グループのタイトル</value>
	[Parameter] public string Title { get; set; } = ResourceJapanese.Group;

	/// <summary>
	/// 子コンテンツ
	/// </summary>
	/// <value>子コンテンツ</value>
	[Parameter] public RenderFragment? ChildContent { get; set; }

	/// <summary>
	/// Render the header and the content.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "group-box");
		builder.AddAttribute(2, "style", Style);
		// The scope attribute goes on each element so the component's scoped CSS rules also match
		// this hand-built render tree; it must match the generated scope id.
		builder.AddAttribute(3, ScopeAttribute);

		builder.OpenElement(4, "span");
		builder.AddAttribute(5, "class", "group-box-header");
		builder.AddAttribute(6, ScopeAttribute);
		builder.AddContent(7, Title);
		builder.CloseElement();

		builder.OpenElement(8, "div");
		builder.AddAttribute(9, "class", "group-box-content");
		builder.AddAttribute(10, ScopeAttribute);
		builder.AddContent(11, ChildContent);
		builder.CloseElement();

		builder.CloseElement();
	}
}
