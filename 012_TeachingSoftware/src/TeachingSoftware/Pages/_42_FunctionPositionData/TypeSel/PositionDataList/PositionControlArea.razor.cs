using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataList
{
	/// <summary>
	/// 位置決め画面の、操作コンポーネント
	/// </summary>
	public class PositionControlArea : ComponentBase
	{
		/// <summary>
		/// 各ボタンと紐づくID
		/// </summary>
		private const int STEP_BUTTON_ID = 0;
		/// <summary>
		/// These IDs are list indexes into ButtonEvents; step 0, move 1, stop 2 must keep that
		/// order.
		/// </summary>
		private const int MOVE_BUTTON_ID = 1;
		private const int STOP_BUTTON_ID = 2;

		/// <summary>
		/// コンポーネントのスタイル
		/// </summary>
		private const string STYLE_MARKUP =
			"<style>\r\n" +
			"\t/* コンポーネント全体のレイアウト */\r\n" +
			"\t.footer-container {\r\n" +
			"\t\tdisplay: flex;\r\n" +
			"\t\talign-items: center;\r\n" +
			"\t\tjustify-content: space-between;\r\n" +
			"\t\tpadding: 10px;\r\n" +
			"\t\tposition: fixed;\r\n" +
			"\t\tbottom: 0;\r\n" +
			"\t\tright: 0;\r\n" +
			"\t\tleft: 0;\r\n" +
			"\t\twidth: 100%;\r\n" +
			"\t\theight: 100px;\r\n" +
			"\t\t/* ポップアップメニューよりも低くしておく */\r\n" +
			"\t\tz-index: var(--ZIndexFooter);\r\n" +
			"\t\t/* Safari */\r\n" +
			"\t\t-webkit-user-select: none;\r\n" +
			"\t\t/* Firefox */\r\n" +
			"\t\t-moz-user-select: none;\r\n" +
			"\t\t/* IE10 */\r\n" +
			"\t\t-ms-user-select: none;\r\n" +
			"\t\t/* Standard */\r\n" +
			"\t\tuser-select: none;\r\n" +
			"\t}\r\n" +
			"\r\n" +
			"\t/* コンポーネント上のボタン全体のデザイン */\r\n" +
			"\t.footer-button {\r\n" +
			"\t\tdisplay: flex;\r\n" +
			"\t\tflex-direction: column;\r\n" +
			"\t\talign-items: center;\r\n" +
			"\t\tpadding: 16px;\r\n" +
			"\t\tmargin: 8px;\r\n" +
			"\t}\r\n" +
			"\r\n" +
			"\t/* 横幅が広いボタンのデザイン */\r\n" +
			"\t.footer-button.wide {\r\n" +
			"\t\tflex: 1.5;\r\n" +
			"\t}\r\n" +
			"\r\n" +
			"\t/* ボタンアイコンのデザイン */\r\n" +
			"\t.footer-button img {\r\n" +
			"\t\twidth: 24px;\r\n" +
			"\t\theight: 24px;\r\n" +
			"\t\tfill: currentColor;\r\n" +
			"\t\tpointer-events: none;\r\n" +
			"\t}\r\n" +
			"\r\n" +
			"\t/* ボタンテキストのデザイン */\r\n" +
			"\t.footer-button span {\r\n" +
			"\t\tmargin-top: 5px;\r\n" +
			"\t\tpointer-events: none;\r\n" +
			"\t}\r\n" +
			"</style>";

		/// <summary>
		/// 各ボタンがクリックされたときのイベント情報格納リスト
		/// (ステップボタンが押されたらリストの0番目、位置決めボタンなら1番目、停止ボタンなら2番目)
		/// </summary>
		[Parameter]
		public Func<bool, Task>? OnStepButtonClicked { get; set; } = null;

		[Parameter]
		public Func<bool, Task>? OnMoveButtonClicked { get; set; } = null;

		[Parameter]
		public Func<bool, Task>? OnStopButtonClicked { get; set; } = null;

		/// <summary>
		/// ステップボタンを非活性にするフラグ
		/// </summary>
		[Parameter]
		public bool IsDisableStepButton { get; set; } = false;

		/// <summary>
		/// 位置決めボタンを非活性にするフラグ
		/// </summary>
		[Parameter]
		public bool IsDisableMoveButton { get; set; } = false;

		/// <summary>
		/// 停止ボタンを非活性にするフラグ
		/// </summary>
		[Parameter]
		public bool IsDisableStopButton { get; set; } = false;

		/// <summary>
		/// Built fresh per access from the current parameters; null entries are skipped when a
		/// button is touched.
		/// </summary>
		private List<Func<bool, Task>?> ButtonEvents =>
			[OnStepButtonClicked, OnMoveButtonClicked, OnStopButtonClicked];

		/// <summary>
		/// 画面の描画内容を構築する
		/// </summary>
		/// <param name="builder">描画内容のビルダー</param>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "themed-container theme-highlight footer-container");

			// ステップボタン
			builder.OpenElement(2, "button");
			builder.AddAttribute(3, "class", "footer-button");
			// Only touch start is wired, so each handler is only ever called with true; no release
			// event is sent.
			builder.AddAttribute(4, "ontouchstart", EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(true, STEP_BUTTON_ID)));
			// Disabling comes entirely from the parent through these flags; this component keeps
			// no pressed state of its own.
			builder.AddAttribute(5, "disabled", IsDisableStepButton);
			builder.AddMarkupContent(6, "<img src=\"/images/ic32_smv_stepMove.png\">\r\n\t\t");
			builder.AddMarkupContent(7, "<span>ステップ</span>");
			builder.CloseElement();
			builder.AddMarkupContent(8, "\r\n\r\n\t");

			// 停止ボタン
			builder.OpenElement(9, "button");
			builder.AddAttribute(10, "class", "footer-button wide");
			// Stop uses the same touch start path as the others and can be disabled by the parent,
			// unlike the jog area's stop.
			builder.AddAttribute(11, "ontouchstart", EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(true, STOP_BUTTON_ID)));
			builder.AddAttribute(12, "disabled", IsDisableStopButton);
			builder.AddMarkupContent(13, "<img src=\"/images/ic32_smv_stop.png\">\r\n\t\t");
			builder.AddMarkupContent(14, "<span>停止</span>");
			builder.CloseElement();
			builder.AddMarkupContent(15, "\r\n\r\n\t");

			// 位置決め(連続)ボタン
			builder.OpenElement(16, "button");
			builder.AddAttribute(17, "class", "footer-button");
			builder.AddAttribute(18, "ontouchstart", EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(true, MOVE_BUTTON_ID)));
			builder.AddAttribute(19, "disabled", IsDisableMoveButton);
			builder.AddMarkupContent(20, "<img src=\"/images/ic32_smv_contMove.png\">\r\n\t\t");
			builder.AddMarkupContent(21, "<span>連続</span>");
			builder.CloseElement();

			// Closes the footer div; the style markup follows as a sibling so it renders once per
			// component.
			builder.CloseElement();
			builder.AddMarkupContent(22, "\r\n\r\n");
			builder.AddMarkupContent(23, STYLE_MARKUP);
		}

		/// <summary>
		/// ボタンをクリック・タップしたときのイベント
		/// </summary>
		/// <param name="isClick">押下状態かどうか。クリック・タップ直後はtrueが渡される。</param>
		/// <param name="buttonId">クリック・タップしたボタンと紐づくID</param>
		/// <returns></returns>
		private async Task OnButtonMouseStateChanged(bool isClick, int buttonId)
		{
			// buttonId must be 0 to 2 or the list index throws.
			var targetButtonEvent = ButtonEvents[buttonId];
			if(targetButtonEvent != null)
			{
				await targetButtonEvent(isClick);
			}
		}
	}
}
