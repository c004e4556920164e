using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataList;

/// <summary>
/// A drop-down of string choices with a description next to it; the choice is reported to the
/// parent through OnSelectValueChanged.
/// </summary>
public class CategoryElement : ComponentBase
{
	private const string StyleMarkup =
		"<style>\r\n" +
		"\t/* コンポーネント全体のレイアウト */\r\n" +
		"\t.element-container {\r\n\t\tdisplay: block;\r\n\t}\r\n\r\n" +
		"\t\t/* span要素のレイアウト */\r\n" +
		"\t\t.element-container span {\r\n\t\t\tfont-size: 20px;\r\n\t\t}\r\n" +
		"</style>";

	/// <summary>
	/// 選択されている値
	/// </summary>
	[Parameter] public string SelectedValue { get; set; } = string.Empty;

	/// <summary>
	/// 選択値が変更されたときのイベント
	/// </summary>
	[Parameter] public Action<string> OnSelectValueChanged { get; set; }

	///<summary>
	/// 選択肢
	///</summary>
	[Parameter, EditorRequired] public string[] Values { get; set; } = Array.Empty<string>();

	///<summary>
	/// 説明
	///</summary>
	[Parameter] public string Description { get; set; } = string.Empty;

	/// <summary>
	/// 画面の描画
	/// </summary>
	/// <param name="builder">描画用のビルダー</param>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "element-container");

		builder.OpenElement(2, "select");
		// SelectedValue only sets the initial selection; a choice the user makes is not written
		// back here, so the parent must pass the new value in.
		builder.AddAttribute(3, "value", SelectedValue);
		builder.AddAttribute(4, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnSelectChanged));
		// Every option reuses sequences 5 to 7; duplicate values in Values give options that
		// cannot be told apart in the change event.
		foreach (var value in Values)
		{
			builder.OpenElement(5, "option");
			builder.AddAttribute(6, "Value", value);
			builder.AddContent(7, value);
			builder.CloseElement();
		}
		builder.CloseElement();

		builder.AddMarkupContent(8, "\r\n\r\n\t");
		builder.OpenElement(9, "span");
		// Description is rendered as raw markup, not encoded text, so any HTML it contains becomes
		// live elements.
		builder.AddContent(10, (MarkupString)Description);
		builder.CloseElement();

		builder.CloseElement();

		builder.AddMarkupContent(11, "\r\n\r\n");
		builder.AddMarkupContent(12, StyleMarkup);
	}

	/// <summary>
	/// 選択コントロールの値が変更されたときの処理
	/// </summary>
	/// <param name="e">変更イベント</param>
	private void OnSelectChanged(ChangeEventArgs e)
	{
		// A null event value is passed on as an empty string, so listeners never receive null.
		OnSelectValueChangedEvent(e.Value?.ToString() ?? string.Empty);
	}

	/// <summary>
	/// 選択値変更時のイベント処理
	/// </summary>
	/// <param name="newValue"></param>
	private void OnSelectValueChangedEvent(string newValue)
	{
		OnSelectValueChanged?.Invoke(newValue);
	}
}
