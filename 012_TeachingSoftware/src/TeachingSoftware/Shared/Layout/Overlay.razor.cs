using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace TeachingSoftware.Shared.Layout
{
	/// <summary>
	/// メッセージボックスを画面中央に表示するためのオーバーレイ（BS5-C専用）
	/// </summary>
	public class Overlay : ComponentBase
	{
		/// <summary>
		/// 表示表示用のコンテンツ
		/// </summary>
		[Parameter]
		public RenderFragment? ChildContent { get; set; }

		/// <summary>
		/// 表示状態
		/// </summary>
		[Parameter]
		public bool DisplayState { get; set; } = false;

		/// <summary>
		/// 追加スタイル
		/// </summary>
		[Parameter]
		public string Style { get; set; } = string.Empty;

        /// <summary>
        /// レンダーツリー構築
        /// </summary>
        /// <param name="__builder"></param>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            #region オーバーレイ内部

            // Nothing is rendered for the overlay when DisplayState is false, but the style block
            // below is still emitted.
            if (DisplayState)
            {
                //デフォルトコンテンツ部
                __builder.OpenElement(0, "div");
                __builder.AddAttribute(1, "class", "teaching-overlay");
                // Style is added after the class, so inline rules override the class defaults for
                // this instance.
                __builder.AddAttribute(2, "style", Style);
                if (ChildContent != null)
                {
                    __builder.AddContent(3, ChildContent);
                }
                __builder.CloseElement();

            }
            #endregion

            #region スタイルシート

            //スタイルを別途CSSファイルに纏めてしまうと、ユーザーが認識しているスタイル名が変更となるため、CS内にスタイルシート（CSS）を記載する
            __builder.AddMarkupContent(4, "<style>\r\n\t/* オーバーレイのスタイル */\r\n\t.teaching-overlay {\r\n\t\tbackground-color: rgba(0, 0, 0, 0.5);\r\n\t\tdisplay: flex;\r\n\t\tposition: fixed;\r\n\t\ttop: 0;\r\n\t\tleft: 0;\r\n\t\twidth: 100%;\r\n\t\theight: 100%;\r\n\t\tjustify-content: center;\r\n\t\talign-items: center;\r\n\t\tz-index: 1300;\r\n\t}\r\n</style>");
            #endregion
        }
    }
}
