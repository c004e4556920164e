using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using static TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataList.PositionDataList;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataList
{
	/// <summary>
	/// 位置尻テーブルのセル
	/// </summary>
	public class PositionListCell : ComponentBase
	{
		/// <summary>
		/// コンポーネントのスタイル
		/// </summary>
		private const string STYLE_MARKUP =
			"<style>\r\n" +
			"\t/* セル全体（枠・背景）の設定 */\r\n" +
			"\t.cell-container {\r\n" +
			"\t\tdisplay: flex;\r\n" +
			"\t\tjustify-content: space-between;\r\n" +
			"\t\talign-items: center;\r\n" +
			"\t\tborder: 1px solid #ccc;\r\n" +
			"\t\tmargin-bottom: 10px;\r\n" +
			"\t}\r\n" +
			"\r\n" +
			"\t/* セル番号テキストの設定 */\r\n" +
			"\t.cell-number {\r\n" +
			"\t\tflex: 0.2 0.2 auto;\r\n" +
			"\t\ttext-align: center;\r\n" +
			"\t\tfont-size: 32px;\r\n" +
			"\t}\r\n" +
			"\r\n" +
			"\t/* 情報表示欄（中央部）テキストの設定 */\r\n" +
			"\t.cell-info {\r\n" +
			"\t\tflex: 1;\r\n" +
			"\t\tpadding-left: 10px;\r\n" +
			"\t\tpadding-right: 10px;\r\n" +
			"\t\tfont-size: 20px;\r\n" +
			"\t}\r\n" +
			"\r\n" +
			"\t/* メニューボタン（三点リーダー）の設定 */\r\n" +
			"\t.cell-menu-button {\r\n" +
			"\t\tdisplay: inline-block;\r\n" +
			"\t\tfont-size: 25px;\r\n" +
			"\t\ttext-decoration: none;\r\n" +
			"\t\tline-height: 50px;\r\n" +
			"\t\twidth: 50px;\r\n" +
			"\t\theight: 50px;\r\n" +
			"\t\tborder-radius: 50%;\r\n" +
			"\t\ttext-align: center;\r\n" +
			"\t}\r\n" +
			"</style>";

		/// <summary>
		/// セル番号
		/// </summary>
		[Parameter]
		public int CellNumber { get; set; } = 0;

		/// <summary>
		/// セルに表示する情報
		/// </summary>
		[Parameter]
		public DispPositionData CellInfo { get; set; } = new DispPositionData();

		/// <summary>
		/// セルクリック時に呼び出すアクション
		/// </summary>
		[Parameter]
		public Action<int>? OnCellClicked { get; set; } = null;

		/// <summary>
		/// 画面の描画内容を構築する
		/// </summary>
		/// <param name="builder">描画内容のビルダー</param>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "themed-container cell-container");

			// セル番号
			builder.OpenElement(2, "div");
			builder.AddAttribute(3, "class", "cell-number");
			// The number shown is the value passed in by the parent, not a position in this list.
			builder.AddContent(4, CellNumber);
			builder.CloseElement();
			builder.AddMarkupContent(5, "\r\n\r\n\t\r\n\t");

			// 情報表示欄
			builder.OpenElement(6, "div");
			builder.AddAttribute(7, "class", "cell-info");
			// Each string in Content becomes its own line; an empty Content leaves the info area
			// blank.
			foreach (string line in CellInfo.Content)
			{
				// Sequence numbers 8 and 9 repeat on each loop pass, which the renderer allows for
				// elements built in a loop.
				builder.OpenElement(8, "div");
				builder.AddContent(9, line);
				builder.CloseElement();
			}
			builder.CloseElement();
			builder.AddMarkupContent(10, "\r\n\r\n\t\r\n\t");

			// メニューボタン
			builder.OpenElement(11, "div");
			builder.AddAttribute(12, "class", "cell-menu-button");
			builder.OpenElement(13, "label");
			// Only the menu label responds to taps; touching elsewhere in the cell triggers
			// nothing.
			builder.AddAttribute(14, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnShowMenuButtonClicked));
			builder.AddMarkupContent(15, "︙");
			builder.CloseElement();
			builder.CloseElement();

			builder.CloseElement();
			builder.AddMarkupContent(16, "\r\n\r\n");
			builder.AddMarkupContent(17, STYLE_MARKUP);
		}

		/// <summary>
		/// メニューボタンが押したときのイベント
		/// </summary>
		private void OnShowMenuButtonClicked()
		{
			// Reports the cell number, not a list index, so the parent must map it back to its
			// data; nothing happens if no handler is set.
			OnCellClicked?.Invoke(CellNumber);
		}
	}
}
