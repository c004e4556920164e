using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataList
{
	/// <summary>
	/// 寸動点移動画面の、操作コンポーネント
	/// </summary>
	public class InchingJogControlArea : ComponentBase
	{
		/// <summary>
		/// アクチュエータへの操作が有効化されているかどうかを表すフラグ
		/// </summary>
		private bool _canActuatorControl = false;

		/// <summary>
		/// 各ボタンと紐づくID
		/// </summary>
		private const int MOVE_FRONT_BUTTON_ID = 0;
		/// <summary>
		/// The ID values double as indexes into ButtonEvents, so their order must match that list:
		/// front 0, back 1, stop 2.
		/// </summary>
		private const int MOVE_BACK_BUTTON_ID = 1;
		private const int STOP_BUTTON_ID = 2;

		/// <summary>
		/// コンポーネントのスタイル
		/// </summary>
		private const string STYLE_MARKUP =
			"<style>\r\n" +
			"\t/* フッター全体のレイアウト */\r\n" +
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
			"\t\t\r\n" +
			"\t\tz-index: var(--ZIndexFooter);\r\n" +
			"\t}\r\n" +
			"\r\n" +
			"\t/* フッター用のボタンに関するレイアウト */\r\n" +
			"\t.footer-button {\r\n" +
			"\t\tdisplay: flex;\r\n" +
			"\t\tflex-direction: column;\r\n" +
			"\t\talign-items: center;\r\n" +
			"\t\tpadding: 16px;\r\n" +
			"\t\tmargin: 8px;\r\n" +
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
			"\t/* 横幅を広く取るボタン(停止ボタンを想定)のデザイン */\r\n" +
			"\t.footer-button.wide {\r\n" +
			"\t\tflex: 1.5;\r\n" +
			"\t}\r\n" +
			"\r\n" +
			"\t/* ボタンのアイコンのデザイン */\r\n" +
			"\t.footer-button img {\r\n" +
			"\t\twidth: 24px;\r\n" +
			"\t\theight: 24px;\r\n" +
			"\t\tfill: currentColor;\r\n" +
			"\t\tpointer-events: none;\r\n" +
			"\t}\r\n" +
			"\r\n" +
			"\t/* ボタンのテキストのデザイン */\r\n" +
			"\t.footer-button span {\r\n" +
			"\t\tmargin-top: 5px;\r\n" +
			"\t\tpointer-events: none;\r\n" +
			"\t}\r\n" +
			"</style>";

		/// <summary>
		/// 各ボタンがクリックされたときに呼ばれるイベント格納リスト
		/// (前進ボタンが押されたらリストの0番目、後退ボタンなら1番目、停止ボタンなら2番目)
		/// </summary>
		[Parameter]
		public Func<bool, Task>? OnMoveFrontButtonClicked { get; set; } = null;

		[Parameter]
		public Func<bool, Task>? OnMoveBackButtonClicked { get; set; } = null;

		[Parameter]
		public Func<bool, Task>? OnStopButtonClicked { get; set; } = null;

		/// <summary>
		/// Rebuilt on every access so it always reflects the current parameter values; a null entry
		/// means that button raises nothing.
		/// </summary>
		private List<Func<bool, Task>?> ButtonEvents =>
			[OnMoveFrontButtonClicked, OnMoveBackButtonClicked, OnStopButtonClicked];

		/// <summary>
		/// 押下中のフラグ
		/// </summary>
		private int _pushingButtonId = STOP_BUTTON_ID;

		/// <summary>
		/// 画面の描画内容を構築する
		/// </summary>
		/// <param name="builder">描画内容のビルダー</param>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "themed-container theme-highlight footer-container");

			// 後退ボタン
			builder.OpenElement(2, "button");
			builder.AddAttribute(3, "class", "footer-button");
			builder.AddAttribute(4, "ontouchend", EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(false, MOVE_BACK_BUTTON_ID)));
			builder.AddAttribute(5, "ontouchstart", EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(true, MOVE_BACK_BUTTON_ID)));
			// Back is disabled while another non-stop button is held or while control is off; the
			// stop button never gets a disabled attribute.
			builder.AddAttribute(6, "disabled", ((_pushingButtonId != STOP_BUTTON_ID) && (_pushingButtonId != MOVE_BACK_BUTTON_ID)) || (!_canActuatorControl));
			builder.AddMarkupContent(7, "<img src=\"/images/ic32_smv_recession.png\">\r\n\t\t");
			builder.AddMarkupContent(8, "<span>(-)</span>");
			builder.CloseElement();
			builder.AddMarkupContent(9, "\r\n\r\n\t");

			// 停止ボタン
			builder.OpenElement(10, "button");
			builder.AddAttribute(11, "class", "footer-button wide");
			builder.AddAttribute(12, "ontouchend", EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(false, STOP_BUTTON_ID)));
			builder.AddAttribute(13, "ontouchstart", EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(true, STOP_BUTTON_ID)));
			builder.AddMarkupContent(14, "<img src=\"/images/ic32_smv_stop.png\">\r\n\t\t");
			builder.AddMarkupContent(15, "<span>停止</span>");
			builder.CloseElement();
			builder.AddMarkupContent(16, "\r\n\r\n\t");

			// 前進ボタン
			builder.OpenElement(17, "button");
			builder.AddAttribute(18, "class", "footer-button");
			// Only the forward button also releases on mouse leave; back and stop release only on
			// touch end.
			builder.AddAttribute(19, "onmouseleave", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnButtonMouseStateChanged(false, MOVE_FRONT_BUTTON_ID)));
			builder.AddAttribute(20, "ontouchend", EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(false, MOVE_FRONT_BUTTON_ID)));
			builder.AddAttribute(21, "ontouchstart", EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(true, MOVE_FRONT_BUTTON_ID)));
			builder.AddAttribute(22, "disabled", ((_pushingButtonId != STOP_BUTTON_ID) && (_pushingButtonId != MOVE_FRONT_BUTTON_ID)) || (!_canActuatorControl));
			builder.AddMarkupContent(23, "<img src=\"/images/ic32_smv_advance.png\">\r\n\t\t");
			builder.AddMarkupContent(24, "<span>(+)</span>");
			builder.CloseElement();

			// Closes the outer footer div; the style block is emitted after it as a sibling.
			builder.CloseElement();
			builder.AddMarkupContent(25, "\r\n\r\n");
			builder.AddMarkupContent(26, STYLE_MARKUP);
		}

		/// <summary>
		/// アクチュエータの操作が有効かどうかを設定する
		/// </summary>
		/// <param name="state">trueなら有効状態に、falseなら無効状態になる</param>
		public void SetControlActive(bool state)
		{
			// No re-render here; the new state shows on the next render, such as the one after a
			// button event.
			_canActuatorControl = state;
		}

		/// <summary>
		/// ボタンを押したときのイベント
		/// </summary>
		/// <param name="isPushing">ボタンを押したかどうかを表すフラグ。trueなら押したとき、falseなら離したとき</param>
		/// <param name="buttonId">ボタンと紐づくID</param>
		/// <returns></returns>
		private async Task OnButtonMouseStateChanged(bool isPushing, int buttonId)
		{	
			// ボタンが押された瞬間、かつ押している状態で過去に別のボタンを押していたら、イベントと表示を変更しない(チャタリング防止)。
			// ボタンが離された瞬間、かつ別のボタンを押していたら、停止ボタンが押す判定になることで停止しない事態になる。
			// それら２点の対策をしている
			if(isPushing && (_pushingButtonId != STOP_BUTTON_ID) && (buttonId != STOP_BUTTON_ID))
			{
				// A press on another move button while one is held is ignored, so only one
				// direction can be active; stop presses always pass.
				return;
			}

			// 有効状態ではなかったら、停止ボタンのイベントと押下中のボタンを離したとき以外は無視する
			if((!_canActuatorControl) && (buttonId != STOP_BUTTON_ID) && (isPushing || (buttonId != _pushingButtonId)))
			{
				// With control off only stop and the release of the held button are handled, so stop
				// still reaches the actuator even when moving is not allowed.
				return;
			}

			// Any release, of any button, returns the held state to stop; pressing stop also
			// counts as the stop state.
			_pushingButtonId = isPushing ? buttonId : STOP_BUTTON_ID;
		
			// ボタンの押下状態やアクチュエータ操作有効状態が更新されたので再描画する
			StateHasChanged();

			// buttonId indexes the list directly, so it must be 0 to 2.
			var targetButtonEvent = ButtonEvents[buttonId];
			if (targetButtonEvent != null) {
				// The handler gets true on press and false on release, letting the caller start
				// motion on touch start and end it on touch end.
				await targetButtonEvent(isPushing);
			}
		}
	}
}
