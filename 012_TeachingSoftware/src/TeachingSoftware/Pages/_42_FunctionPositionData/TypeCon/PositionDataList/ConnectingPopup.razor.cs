using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataList
{
    /// <summary>
    /// 通信中ステータスを表示するコンポーネント
    /// </summary>
    public class ConnectingPopup: ComponentBase
    {
        /// <summary>
        /// A full-screen overlay with a centred "communicating with controller" message. It is
        /// shown only while Visible is true.
        /// </summary>
        private const string PopupMarkup =
            "<div class=\"loading-overlay\"><div class=\"loading\"><span>コントローラと通信中です</span></div></div>";

        /// <summary>
        /// The overlay's stacking order comes from the --ZIndexOverlay CSS variable, so it must be
        /// defined by the page for the overlay to cover other content.
        /// </summary>
        private const string PopupStyle =
            "<style>\r\n" +
            "\t/* 通信中ステータス表示欄の背景 */\r\n" +
            "\t.loading-overlay {\r\n" +
            "\t\tbackground-color: rgba(0, 0, 0, 0.2);\r\n" +
            "\t\tposition: fixed;\r\n" +
            "\t\tdisplay: flex;\r\n" +
            "\t\ttop: 0;\r\n" +
            "\t\tbottom: 0;\r\n" +
            "\t\tright: 0;\r\n" +
            "\t\tleft: 0;\r\n" +
            "\t\twidth: 100%;\r\n" +
            "\t\theight: 100%;\r\n" +
            "\t\tz-index: var(--ZIndexOverlay);\r\n" +
            "\t\tjustify-content: center;\r\n" +
            "\t\talign-items: center;\r\n" +
            "\t}\r\n" +
            "\r\n" +
            "\t/* 通信中ステータス表示欄本体 */\r\n" +
            "\t.loading {\r\n" +
            "\t\tbackground-color: white;\r\n" +
            "\t\tborder-radius: 10px;\r\n" +
            "\t\tborder: 1px solid gray;\r\n" +
            "\t\tbox-shadow: 0 -2px 4px rgba(0, 0, 0, 0.2);\r\n" +
            "\t\tpadding: 10px;\r\n" +
            "\t\tfont-size: 16px;\r\n" +
            "\t\t/* 最大高さと幅をレスポンシブにする */\r\n" +
            "\t\tmax-width: 90vw;\r\n" +
            "\t\tmax-height: 30vh;\r\n" +
            "\t}\r\n" +
            "</style>";

        [Parameter]
        public bool Visible { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (Visible)
            {
                // When hidden, no overlay markup is produced at all, so nothing underneath is
                // blocked.
                builder.AddMarkupContent(0, PopupMarkup);
            }
            // The style is emitted even when hidden. Its separate sequence number keeps it matched
            // in the diff whether or not the popup is shown.
            builder.AddMarkupContent(1, PopupStyle);
        }
    }
}
