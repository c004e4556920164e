using TeachingSoftware.Pages._76_FunctionCommon;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataList
{
    /// <summary>
    /// 制御項目に設定して使用する機能のメニュー
    /// </summary>
    public class ControlMenu: ComponentBase
    {
        private const string MenuStyle =
            "<style>\r\n" +
            "\t/* メニュー背景の設定 */\r\n" +
            "\t.menu-overlay {\r\n" +
            "\t\tbackground-color: rgba(0, 0, 0, 0.5);\r\n" +
            "\t\tposition: fixed;\r\n" +
            "\t\t/* 各座標を0にすることで、幅・高さ＝100%で画面目いっぱいに広げる */\r\n" +
            "\t\ttop: 0;\r\n" +
            "\t\tbottom: 0;\r\n" +
            "\t\tright: 0;\r\n" +
            "\t\tleft: 0;\r\n" +
            "\t\twidth: 100%;\r\n" +
            "\t\theight: 100%;\r\n" +
            "\t\t/* メニューを最前面に配置する */\r\n" +
            "\t\tz-index: var(--ZIndexOverlay);\r\n" +
            "\t\tdisplay: flex;\r\n" +
            "\t\tjustify-content: center;\r\n" +
            "\t\t/* メニュー本体を最下部に配置する */\r\n" +
            "\t\talign-items: flex-end;\r\n" +
            "\t}\r\n" +
            "\r\n" +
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

        [Parameter]
        public bool IsVisible { get; set; }
        [Parameter]
        public bool DisableDiscardButton { get; set; }
        [Parameter]
        public Action<ControlMenuResult> OnButtonClicked { get; set; } = null!;
        [Parameter]
        public bool IsEcController { get; set; } = false;

        /// <summary>
        /// Bottom sheet of menu buttons. Tapping the dimmed background reports None, which the
        /// parent can treat as a close.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (IsVisible)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "menu-overlay");
                // Any click on the overlay outside the menu body reaches this handler and reports
                // None.
                builder.AddAttribute(2, "onclick",
                    EventCallback.Factory.Create<MouseEventArgs>(this, () => OnButtonClicked?.Invoke(ControlMenuResult.None)));
                builder.OpenElement(3, "div");
                builder.AddAttribute(4, "class", "themed-container theme-highlight menu");
                // その他の項目をクリックしても画面遷移しないようにする
                builder.AddEventStopPropagationAttribute(5, "onclick", true);
                // AddMenuButton uses five sequence numbers, from the given one to four above it.
                // So the next call starts at least five higher, leaving a slot for the whitespace
                // markup, as in 6 to 10 and then 11.
                AddMenuButton(builder, 6, ResourceJapanese.Edit, "/images/ic32_pos_posEdit.png", ControlMenuResult.Edit, false);
                builder.AddMarkupContent(11, "\r\n\t\t\t");
                // The undo button can be disabled by the parent; every other button is always
                // enabled.
                AddMenuButton(builder, 12, ResourceJapanese.UndoEdits, "/images/ic32_data_undo.png", ControlMenuResult.Discard, DisableDiscardButton);
                // For an EC controller only Edit and Undo are offered. Clear, copy, paste and row
                // insertion and deletion are left out.
                if (!IsEcController)
                {
                    AddMenuButton(builder, 17, ResourceJapanese.Clear, "/images/ic32_data_clear.png", ControlMenuResult.Clear, false);
                    builder.AddMarkupContent(22, "\r\n\t\t\t\t");
                    AddMenuButton(builder, 23, ResourceJapanese.Copy, "/images/ic16_data_copy.png", ControlMenuResult.Copy, false);
                    builder.AddMarkupContent(28, "\r\n\t\t\t\t");
                    AddMenuButton(builder, 29, ResourceJapanese.Paste, "/images/ic16_data_paste.png", ControlMenuResult.Paste, false);
                    builder.AddMarkupContent(34, "\r\n\t\t\t\t");
                    AddMenuButton(builder, 35, ResourceJapanese.AddRow, "/images/ic16_cycle_insetLine.png", ControlMenuResult.Insert, false);
                    builder.AddMarkupContent(40, "\r\n\t\t\t\t");
                    AddMenuButton(builder, 41, ResourceJapanese.DeleteRow, "/images/ic16_cycle_deleteLine.png", ControlMenuResult.Delete, false);
                }
                builder.CloseElement();
                builder.CloseElement();
            }
            // The style uses 46, above the 41 to 45 of the last button, so it never collides with
            // a button's numbers.
            builder.AddMarkupContent(46, MenuStyle);
        }

        /// <summary>
        /// Every button reports its fixed result through the same OnButtonClicked callback. If that
        /// callback is unset, clicks do nothing.
        /// </summary>
        private void AddMenuButton(RenderTreeBuilder builder, int sequence, string buttonName, string iconSource,
            ControlMenuResult result, bool disable)
        {
            builder.OpenComponent<MenuButton>(sequence);
            builder.AddComponentParameter(sequence + 1, "ButtonName", buttonName);
            builder.AddComponentParameter(sequence + 2, "IconSource", iconSource);
            builder.AddComponentParameter(sequence + 3, "OnButtonClicked", new Func<Task>(() =>
            {
                OnButtonClicked?.Invoke(result);
                return Task.CompletedTask;
            }));
            builder.AddComponentParameter(sequence + 4, "Disable", disable);
            builder.CloseComponent();
        }
    }
}
