using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataList
{
	/// <summary>
	/// This footer offers step, stop and continuous-move buttons, each of which can be disabled and
	/// forwards its click to an optional async handler.
	/// </summary>
	public class PositionControlArea : ComponentBase
	{
		// UI上に表示するボタンID
		private const int STEP_BUTTON_ID = 0;
		/// <summary>
		/// The button IDs index ButtonEvents, so each value must match its delegate's position in
		/// that list: step 0, move 1, stop 2.
		/// </summary>
		private const int MOVE_BUTTON_ID = 1;
		private const int STOP_BUTTON_ID = 2;

		private const string ComponentStyle = @"<style>
	/* コンポーネント全体のレイアウト */
	.footer-container {
		display: flex;
		align-items: center;
		justify-content: space-between;
		padding: 10px;
		position: fixed;
		bottom: 0;
		right: 0;
		left: 0;
		width: 100%;
		height: auto;
		/* ポップアップメニューよりも低くしておく */
		z-index: var(--ZIndexFooter);
		/* Safari */
		-webkit-user-select: none;
		/* Firefox */
		-moz-user-select: none;
		/* IE10 */
		-ms-user-select: none;
		/* Standard */
		user-select: none;
	}

	/* コンポーネント上のボタン全体のデザイン */
	.footer-button {
		display: flex;
		flex-direction: column;
		align-items: center;
		width: 29%;
		padding: 8px;
		margin: 2px;
	}

	/* 横幅が広いボタンのデザイン */
	.footer-button.wide {
		flex: 1.5;
	}

	/* ボタンアイコンのデザイン */
	.footer-button img {
		width: 24px;
		height: 24px;
		fill: currentColor;
		pointer-events: none;
	}

	/* ボタンテキストのデザイン */
	.footer-button span {
		pointer-events: none;
	}
</style>";

		/// <summary>ステップボタン押下時に呼ばれるイベント</summary>
		[Parameter]
		public Func<bool, Task>? OnStepButtonClicked { get; set; }
		/// <summary>連続ボタン押下時に呼ばれるイベント</summary>
		[Parameter]
		public Func<bool, Task>? OnMoveButtonClicked { get; set; }
		/// <summary>停止ボタン押下時に呼ばれるイベント</summary>
		[Parameter]
		public Func<bool, Task>? OnStopButtonClicked { get; set; }
		/// <summary>各ボタンのイベントを取得</summary>
		private List<Func<bool, Task>?> ButtonEvents => [OnStepButtonClicked, OnMoveButtonClicked, OnStopButtonClicked];

		[Parameter]
		public bool IsDisableStepButton { get; set; } = false;
		[Parameter]
		public bool IsDisableMoveButton { get; set; } = false;
		[Parameter]
		public bool IsDisableStopButton { get; set; } = false;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Sequence numbers must stay fixed per call site, because Blazor diffs renders by
			// them; gaps between them are allowed.
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "themed-container theme-highlight footer-container");

			builder.OpenElement(2, "button");
			builder.AddAttribute(3, "class", "footer-button");
			// Every button passes true, so handlers always receive isClick as true.
			builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await OnButtonMouseStateChanged(true, STEP_BUTTON_ID)));
			// Blazor omits the disabled attribute when the value is false and renders it when
			// true.
			builder.AddAttribute(5, "disabled", IsDisableStepButton);
			builder.AddMarkupContent(6, "<img src=\"/images/ic32_smv_stepMove.png\">");
			builder.OpenElement(7, "span");
			builder.AddContent(8, Properties.ResourceJapanese.Step);
			builder.CloseElement();
			builder.CloseElement();

			builder.OpenElement(10, "button");
			builder.AddAttribute(11, "class", "footer-button wide");
			// The stop button sits between step and continuous move and takes the wide class, so
			// it gets the larger flex share.
			builder.AddAttribute(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await OnButtonMouseStateChanged(true, STOP_BUTTON_ID)));
			builder.AddAttribute(13, "disabled", IsDisableStopButton);
			builder.AddMarkupContent(14, "<img src=\"/images/ic32_smv_stop.png\">");
			builder.OpenElement(15, "span");
			builder.AddContent(16, Properties.ResourceJapanese.Stop);
			builder.CloseElement();
			builder.CloseElement();

			builder.OpenElement(18, "button");
			builder.AddAttribute(19, "class", "footer-button");
			builder.AddAttribute(20, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await OnButtonMouseStateChanged(true, MOVE_BUTTON_ID)));
			builder.AddAttribute(21, "disabled", IsDisableMoveButton);
			builder.AddMarkupContent(22, "<img src=\"/images/ic32_smv_contMove.png\">");
			builder.OpenElement(23, "span");
			builder.AddContent(24, Properties.ResourceJapanese.Consecutive);
			builder.CloseElement();
			builder.CloseElement();

			builder.CloseElement();

			// The style block is emitted on every render after the footer, and its rules are
			// page-wide rather than scoped to this component.
			builder.AddMarkupContent(26, ComponentStyle);
		}

		/// <summary>ボタン状態変更</summary>
		private async Task OnButtonMouseStateChanged(bool isClick, int buttonId)
		{
			// buttonId must be one of the three ID constants; any other value is out of range for
			// the three-entry list and throws.
			var evt = ButtonEvents[buttonId];
			// A handler left unset is skipped, so clicking its button does nothing.
			if (evt != null)
			{
				await evt(isClick);
			}
		}
	}
}
