using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Shared;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataList;

/// <summary>
/// Bottom-sheet menu of edit actions; every outcome, including dismissal, is reported as a
/// ControlMenuResult through OnButtonClicked.
/// </summary>
public class ControlMenu : ComponentBase
{
	private const string StyleMarkup =
		"<style>\r\n" +
		"\t/* メニュー背景の設定 */\r\n" +
		"\t.menu-overlay {\r\n" +
		"\t\tbackground-color: rgba(0, 0, 0, 0.5);\r\n" +
		"\t\tposition: fixed;\r\n" +
		"\t\t/* 各座標を0にすることで、幅・高さ＝100%で画面目いっぱいに広げる */\r\n" +
		"\t\ttop: 0;\r\n\t\tbottom: 0;\r\n\t\tright: 0;\r\n\t\tleft: 0;\r\n\t\twidth: 100%;\r\n\t\theight: 100%;\r\n" +
		"\t\t/* メニューを最前面に配置する */\r\n" +
		"\t\tz-index: var(--ZIndexOverlay);\r\n" +
		"\t\tdisplay: flex;\r\n" +
		"\t\tjustify-content: center;\r\n" +
		"\t\t/* メニュー本体を最下部に配置する */\r\n" +
		"\t\talign-items: flex-end;\r\n" +
		"\t}\r\n\r\n" +
		"\t/* メニュー本体の設定 */\r\n" +
		"\t.menu {\r\n" +
		"\t\tdisplay: block;\r\n" +
		"\t\t/* widthは100%にしておいてpaddingで横幅を動的に調整する */\r\n" +
		"\t\twidth: 100%;\r\n" +
		"\t\t/* 横幅の最大値を決めておいて極端に幅を取らないようにする */\r\n" +
		"\t\tmax-width: 400px;\r\n" +
		"\t\t/* 角を丸くする */\r\n" +
		"\t\tborder-radius: 10px 10px 0 0;\r\n" +
		"\t\talign-items: center;\r\n" +
		"\t\tpadding: 20px;\r\n" +
		"\t}\r\n" +
		"</style>";

	/// <summary>
	/// Visible属性。このコンポーネントを呼び出して表示するのかどうか
	/// </summary>
	[Parameter] public bool IsVisible { get; set; } = false;

	/// <summary>
	/// 編集内容を戻すボタンを無効化するかどうか
	/// </summary>
	[Parameter] public bool DisableDiscardButton { get; set; } = false;

	/// <summary>
	/// ボタンクリックイベント
	/// </summary>
	[Parameter] public Action<ControlMenuResult>? OnButtonClicked { get; set; }

	/// <summary>
	/// 画面の描画
	/// </summary>
	/// <param name="builder">描画用のビルダー</param>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		if (IsVisible)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "menu-overlay");
			builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnOverlayClicked));

			builder.OpenElement(3, "div");
			builder.AddAttribute(4, "class", "themed-container menu");
			// Stop propagation so clicks inside the menu do not reach the overlay and fire
			// ControlMenuResult.None.
			builder.AddEventStopPropagationAttribute(5, "onclick", true);

			// Each AddMenuButton call uses five sequence numbers (start to start + 4); the markup
			// between buttons takes the next one, so button starts step by 6.
			AddMenuButton(builder, 6, "編集", "/images/ic32_pos_posEdit.png", ControlMenuResult.Edit, false);
			builder.AddMarkupContent(11, "\r\n\t\t\t");
			AddMenuButton(builder, 12, "編集内容を戻す", "/images/ic32_data_undo.png", ControlMenuResult.Discard, DisableDiscardButton);
			builder.AddMarkupContent(17, "\r\n\t\t\t");
			AddMenuButton(builder, 18, "クリア", "/images/ic32_data_clear.png", ControlMenuResult.Clear, false);
			builder.AddMarkupContent(23, "\r\n\t\t\t");
			AddMenuButton(builder, 24, "コピー", "/images/ic16_data_copy.png", ControlMenuResult.Copy, false);
			builder.AddMarkupContent(29, "\r\n\t\t\t");
			AddMenuButton(builder, 30, "ペースト", "/images/ic16_data_paste.png", ControlMenuResult.Paste, false);

			builder.CloseElement();
			builder.CloseElement();
		}

		// Sequence 35 follows the last button's range, 30 to 34; it must stay above every number
		// used inside the visible branch.
		builder.AddMarkupContent(35, StyleMarkup);
	}

	/// <summary>
	/// メニューボタンの描画
	/// </summary>
	/// <param name="builder">描画用のビルダー</param>
	/// <param name="sequence">シーケンス番号の先頭</param>
	/// <param name="buttonName">ボタン名</param>
	/// <param name="iconSource">アイコンのパス</param>
	/// <param name="result">クリック時に通知する結果</param>
	/// <param name="disable">ボタンを無効化するかどうか</param>
	private void AddMenuButton(RenderTreeBuilder builder, int sequence, string buttonName, string iconSource, ControlMenuResult result, bool disable)
	{
		builder.OpenComponent<MenuButton>(sequence);
		builder.AddComponentParameter(sequence + 1, "ButtonName", buttonName);
		builder.AddComponentParameter(sequence + 2, "IconSource", iconSource);
		// The callback captures result, so each button reports its own ControlMenuResult.
		builder.AddComponentParameter(sequence + 3, "OnButtonClicked", new Func<Task>(() =>
		{
			OnButtonClicked?.Invoke(result);
			return Task.CompletedTask;
		}));
		builder.AddComponentParameter(sequence + 4, "Disable", disable);
		builder.CloseComponent();
	}

	/// <summary>
	/// メニュー背景がクリックされたときの処理
	/// </summary>
	private void OnOverlayClicked()
	{
		// Clicking the backdrop reports None, which callers can use to close the menu with no
		// action taken.
		OnButtonClicked?.Invoke(ControlMenuResult.None);
	}
}
