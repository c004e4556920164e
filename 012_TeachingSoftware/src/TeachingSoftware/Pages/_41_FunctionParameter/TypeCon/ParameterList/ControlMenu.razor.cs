using TeachingSoftware.Pages._76_FunctionCommon;

namespace TeachingSoftware.Pages._41_FunctionParameter.TypeCon.ParameterList
{
	/// <summary>
	/// Bottom-anchored pop-up menu; the parent decides the action from the ControlMenuResult passed
	/// to OnButtonClicked and is expected to hide the menu itself by clearing IsVisible.
	/// </summary>
	public class ControlMenu : Microsoft.AspNetCore.Components.ComponentBase
	{
		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
			if (IsVisible)
			{
				__builder.OpenElement(0, "div");
				__builder.AddAttribute(1, "class", "menu-overlay");
				// Clicking the dimmed backdrop reports None, so the parent can close the menu
				// without taking any action.
				__builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(2, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new System.Action(() => {
						OnButtonClicked?.Invoke(ControlMenuResult.None);
					}
				)));
				__builder.OpenElement(3, "div");
				__builder.AddAttribute(4, "class", "menu");
				// Stops clicks inside the menu panel from bubbling to the overlay, which would
				// otherwise also fire the None result after a button's own result.
				Microsoft.AspNetCore.Components.Web.WebRenderTreeBuilderExtensions.AddEventStopPropagationAttribute(__builder, 5, "onclick", true);
				__builder.OpenComponent<global::TeachingSoftware.Shared.MenuButton>(6);
				__builder.AddComponentParameter(7, "ButtonName", (object)"編集");
				__builder.AddComponentParameter(8, "IconSource", (object)"/images/ic32_pos_posEdit.png");
				__builder.AddComponentParameter(9, "OnButtonClicked", (object)new System.Func<System.Threading.Tasks.Task>(async () => {
					OnButtonClicked?.Invoke(TeachingSoftware.Pages._76_FunctionCommon.ControlMenuResult.Edit);
				}
				));
				__builder.AddComponentParameter(10, "Disable", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
				__builder.CloseComponent();
				__builder.AddMarkupContent(11, "\r\n\t\t\t");
				__builder.OpenComponent<global::TeachingSoftware.Shared.MenuButton>(12);
				__builder.AddComponentParameter(13, "ButtonName", (object)"編集内容破棄");
				__builder.AddComponentParameter(14, "IconSource", (object)"/images/ic32_data_undo.png");
				__builder.AddComponentParameter(15, "OnButtonClicked", (object)new System.Func<System.Threading.Tasks.Task>(async () => {
					OnButtonClicked?.Invoke(TeachingSoftware.Pages._76_FunctionCommon.ControlMenuResult.Discard);
				}
				));
				// Discard is the only button whose enabled state is driven by the parent; the
				// other three are always enabled.
				__builder.AddComponentParameter(16, "Disable", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(DisableDiscardButton));
				__builder.CloseComponent();
				__builder.AddMarkupContent(17, "\r\n\t\t\t");
				__builder.OpenComponent<global::TeachingSoftware.Shared.MenuButton>(18);
				__builder.AddComponentParameter(19, "ButtonName", (object)"コピー");
				__builder.AddComponentParameter(20, "IconSource", (object)"/images/ic16_data_copy.png");
				__builder.AddComponentParameter(21, "OnButtonClicked", (object)new System.Func<System.Threading.Tasks.Task>(async () => {
					OnButtonClicked?.Invoke(TeachingSoftware.Pages._76_FunctionCommon.ControlMenuResult.Copy);
				}
				));
				__builder.AddComponentParameter(22, "Disable", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
				__builder.CloseComponent();
				__builder.AddMarkupContent(23, "\r\n\t\t\t");
				__builder.OpenComponent<global::TeachingSoftware.Shared.MenuButton>(24);
				__builder.AddComponentParameter(25, "ButtonName", (object)"ペースト");
				__builder.AddComponentParameter(26, "IconSource", (object)"/images/ic16_data_paste.png");
				__builder.AddComponentParameter(27, "OnButtonClicked", (object)new System.Func<System.Threading.Tasks.Task>(async () => {
					OnButtonClicked?.Invoke(TeachingSoftware.Pages._76_FunctionCommon.ControlMenuResult.Paste);
				}
				));
				__builder.AddComponentParameter(28, "Disable", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
				__builder.CloseComponent();
				__builder.CloseElement();
				__builder.CloseElement();
			}
			// The style block is emitted even while hidden, so the rules stay in the page whether
			// or not the menu is open.
			__builder.AddMarkupContent(29, "<style>\r\n\t/* メニュー背景の設定 */\r\n\t.menu-overlay {\r\n\t\tbackground-color: rgba(0, 0, 0, 0.5);\r\n\t\tposition: fixed;\r\n\t\t/* 各座標を0にすることで、幅・高さ＝100%で画面目いっぱいに広げる */\r\n\t\ttop: 0;\r\n\t\tbottom: 0;\r\n\t\tright: 0;\r\n\t\tleft: 0;\r\n\t\twidth: 100%;\r\n\t\theight: 100%;\r\n\t\t/* メニューを最前面に配置する */\r\n\t\tz-index: var(--ZIndexOverlay);\r\n\t\tdisplay: flex;\r\n\t\tjustify-content: center;\r\n\t\t/* メニュー本体を最下部に配置する */\r\n\t\talign-items: flex-end;\r\n\t}\r\n\r\n\t/* メニュー本体の設定 */\r\n\t.menu {\r\n\t\tdisplay: block;\r\n\t\t/* 背景色を白に設定 */\r\n\t\tbackground-color: white;\r\n\t\tbox-shadow: 0 -2px 10px rgba(0, 0, 0, 0.2);\r\n\t\t/* widthは100%にしておいてpaddingで横幅を動的に調整する */\r\n\t\twidth: 100%;\r\n\t\t/* 横幅の最大値を決めておいて極端に幅を取らないようにする */\r\n\t\tmax-width: 400px;\r\n\t\t/* 角を丸くする */\r\n\t\tborder-radius: 10px 10px 0 0;\r\n\t\talign-items: center;\r\n\t\tpadding: 20px;\r\n\t}\r\n</style>");
		}

		[Microsoft.AspNetCore.Components.Parameter]
		public bool IsVisible { get; set; }

		[Microsoft.AspNetCore.Components.Parameter]
		public bool DisableDiscardButton { get; set; }

		/// <summary>
		/// May be null; every click site uses a null-conditional call, so an unset callback makes
		/// the buttons do nothing.
		/// </summary>
		[Microsoft.AspNetCore.Components.Parameter]
		public System.Action<ControlMenuResult> OnButtonClicked { get; set; }
	}
}
