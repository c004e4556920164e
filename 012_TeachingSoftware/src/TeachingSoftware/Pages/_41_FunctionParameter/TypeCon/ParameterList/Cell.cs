using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace TeachingSoftware.Pages._41_FunctionParameter.TypeCon.ParameterList
{
	/// <summary>
	/// ユーザーパラメータ一覧のセル：番号、表示内容（番号・名称・設定値）、メニューボタン（押すとセル番号を親に通知する）
	/// </summary>
	public class Cell : ComponentBase
	{
		/// <summary>セル番号（パラメータ番号）</summary>
		[Parameter]
		public int CellNumber { get; set; }
		/// <summary>セルに表示する情報</summary>
		[Parameter]
		public UserParameterList.UserParameter CellInfo { get; set; } = new UserParameterList.UserParameter();
		/// <summary>三点リーダー押下時に呼ばれるイベント</summary>
		[Parameter]
		public Action<int>? OnCellClicked { get; set; }

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "themed-container cell-container");

			builder.OpenElement(2, "div");
			builder.AddAttribute(3, "class", "cell-info");
			foreach (var content in CellInfo.Content)
			{
				builder.OpenElement(4, "div");
				builder.AddContent(5, content);
				builder.CloseElement();
			}
			builder.CloseElement();

			builder.OpenElement(6, "div");
			builder.AddAttribute(7, "class", "cell-menu-button");
			builder.OpenElement(8, "label");
			builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnCellClicked?.Invoke(CellNumber)));
			builder.AddMarkupContent(10, "︙");
			builder.CloseElement();
			builder.CloseElement();

			builder.CloseElement();
		}
	}
}
