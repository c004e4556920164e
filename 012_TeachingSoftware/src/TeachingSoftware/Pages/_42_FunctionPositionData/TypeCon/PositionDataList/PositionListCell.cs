using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using static TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataList.PositionDataList;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataList
{
	/// <summary>
	/// This cell shows a position number, its text lines, and a menu button that reports the cell
	/// number to the parent.
	/// </summary>
	public class PositionListCell : ComponentBase
	{
		private const string ComponentStyle = @"<style>
	/* セル全体（枠・背景）の設定 */
	.cell-container {
		display: flex;
		justify-content: space-between;
		align-items: center;
		border: 1px solid #ccc;
		margin-bottom: 10px;
	}

	/* セル番号テキストの設定 */
	.cell-number {
		font-size: 24px;
	}

	/* 情報表示欄（中央部）テキストの設定 */
	.cell-info {
		flex: 1;
		padding-left: 10px;
		padding-right: 10px;
		font-size: 16px;
	}

	/* メニューボタン（三点リーダー）の設定 */
	.cell-menu-button {
		display: inline-block;
		font-size: 25px;
		text-decoration: none;
		line-height: 50px;
		width: 50px;
		height: 50px;
		border-radius: 50%;
		text-align: center;
	}

	.column-layout {
		display: flex;
		flex-direction: column;
	}
	.group_pos {
		border-color: var(--ig-gray-900);
		border-width: 1px;
		border-style: solid;
		border-radius: 8px;
		align-items: center;
		position: relative;
		width: min-content;
		height: min-content;
		min-width: 50px;
		min-height: 50px;
	}
</style>";

		/// <summary>セル番号</summary>
		[Parameter]
		public int CellNumber { get; set; }
		/// <summary>セルに表示する情報</summary>
		[Parameter]
		public DispPositionData CellInfo { get; set; } = new DispPositionData();
		/// <summary>三点リーダー押下時に呼ばれるイベント</summary>
		[Parameter]
		public Action<int>? OnCellClicked { get; set; }

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "themed-container cell-container");

			builder.OpenElement(2, "div");
			builder.AddAttribute(3, "class", "column-layout group_pos");
			builder.AddMarkupContent(4, "<div style=\"font-size: 10px;\">\r\n\t\t\tPOS\r\n\t\t</div>");
			builder.OpenElement(5, "div");
			builder.AddAttribute(6, "class", "cell-number");
			builder.AddContent(7, CellNumber);
			builder.CloseElement();
			builder.CloseElement();

			builder.OpenElement(9, "div");
			builder.AddAttribute(10, "class", "cell-info");
			// Each string in Content gets its own line; an empty list leaves the info area blank.
			foreach (var content in CellInfo.Content)
			{
				// The same sequence numbers are reused on every loop pass, so Blazor matches lines
				// by their position.
				builder.OpenElement(11, "div");
				builder.AddContent(12, content);
				builder.CloseElement();
			}
			builder.CloseElement();

			builder.OpenElement(14, "div");
			builder.AddAttribute(15, "class", "cell-menu-button");
			builder.OpenElement(16, "label");
			// The click is on the label only, not the whole menu area.
			builder.AddAttribute(17, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnShowMenuButtonClicked));
			builder.AddMarkupContent(18, "︙");
			builder.CloseElement();
			builder.CloseElement();

			builder.CloseElement();

			// Like the footer, each cell emits its own copy of this global style block, so one
			// copy is added per cell.
			builder.AddMarkupContent(20, ComponentStyle);
		}

		/// <summary>三点リーダー押下</summary>
		private void OnShowMenuButtonClicked()
		{
			// セル上の三点リーダーをクリックしたら、
			// アイテムメニューを表示する
			OnCellClicked?.Invoke(CellNumber);
		}
	}
}
