using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataList
{
    /// <summary>
    /// インチングページのコントロールエリア
    /// </summary>
    public class InchingJogControlArea: RenderControlComponentBase
    {
        private const string FooterStyle =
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
        /// Each handler receives true when its button is pressed and false when it is released.
        /// </summary>
        [Parameter]
        public Func<bool, Task> OnMoveFrontButtonClicked { get; set; } = null!;
        [Parameter]
        public Func<bool, Task> OnMoveBackButtonClicked { get; set; } = null!;
        [Parameter]
        public Func<bool, Task> OnStopButtonClicked { get; set; } = null!;
        [Parameter]
        public bool IsOnline { get; set; }

        /// <summary>
        /// Holds the id of the move button currently held down. STOP_BUTTON_ID doubles as "nothing
        /// held", so it is also the start state.
        /// </summary>
        private int _pushingButtonId = STOP_BUTTON_ID;
        private bool _canActuatorControl = false;

        /// <summary>
        /// The list order must match the button ids (front 0, back 1, stop 2), because
        /// OnButtonMouseStateChanged indexes it by id. It is rebuilt on each access, so it always
        /// holds the current parameters.
        /// </summary>
        private List<Func<bool, Task>> ButtonEvents => 
            new() { OnMoveFrontButtonClicked, OnMoveBackButtonClicked, OnStopButtonClicked };

        private const int MOVE_FRONT_BUTTON_ID = 0;
        private const int MOVE_BACK_BUTTON_ID = 1;
        private const int STOP_BUTTON_ID = 2;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "themed-container theme-highlight footer-container");

            builder.OpenElement(2, "button");
            builder.AddAttribute(3, "class", "footer-button");
            // Only touch events are wired, so mouse clicks on these buttons trigger nothing.
            builder.AddAttribute(4, "ontouchend",
                EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(false, MOVE_BACK_BUTTON_ID)));
            builder.AddAttribute(5, "ontouchstart",
                EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(true, MOVE_BACK_BUTTON_ID)));
            // A move button is enabled only while no other move button is held, control is active
            // and the device is online. For example, while forward is held, back is disabled, but
            // forward stays enabled so its release still arrives.
            builder.AddAttribute(6, "disabled",
                !(_pushingButtonId == STOP_BUTTON_ID || _pushingButtonId == MOVE_BACK_BUTTON_ID) || !_canActuatorControl || !IsOnline);
            builder.AddMarkupContent(7, "<img src=\"/images/ic32_smv_recession.png\">\r\n\t\t");
            builder.OpenElement(8, "span");
            builder.AddContent(9, ResourceJapanese.FallBack);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(10, "\r\n\r\n\t");

            builder.OpenElement(11, "button");
            builder.AddAttribute(12, "class", "footer-button wide");
            builder.AddAttribute(13, "ontouchend",
                EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(false, STOP_BUTTON_ID)));
            builder.AddAttribute(14, "ontouchstart",
                EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(true, STOP_BUTTON_ID)));
            // Stop depends only on being online, so it stays usable while a move button is held.
            builder.AddAttribute(15, "disabled", !IsOnline);
            builder.AddMarkupContent(16, "<img src=\"/images/ic32_smv_stop.png\">\r\n\t\t");
            builder.OpenElement(17, "span");
            builder.AddContent(18, ResourceJapanese.Stop);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(19, "\r\n\r\n\t");

            builder.OpenElement(20, "button");
            builder.AddAttribute(21, "class", "footer-button");
            builder.AddAttribute(22, "ontouchend",
                EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(false, MOVE_FRONT_BUTTON_ID)));
            builder.AddAttribute(23, "ontouchstart",
                EventCallback.Factory.Create<TouchEventArgs>(this, () => OnButtonMouseStateChanged(true, MOVE_FRONT_BUTTON_ID)));
            builder.AddAttribute(24, "disabled",
                !(_pushingButtonId == STOP_BUTTON_ID || _pushingButtonId == MOVE_FRONT_BUTTON_ID) || !_canActuatorControl || !IsOnline);
            builder.AddMarkupContent(25, "<img src=\"/images/ic32_smv_advance.png\">\r\n\t\t");
            builder.OpenElement(26, "span");
            builder.AddContent(27, ResourceJapanese.Advance);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.AddMarkupContent(28, "\r\n\r\n");
            builder.AddMarkupContent(29, FooterStyle);
        }

        /// <summary>
        /// Only stores the flag. The buttons' disabled state changes on the next render, which this
        /// method does not request.
        /// </summary>
        public void SetControlActive(bool state)
        {
            _canActuatorControl = state;
        }
        
        /// <summary>
        /// A press on one move button is ignored while another is held. Stop is always accepted
        /// and, like any release, resets the held state to STOP_BUTTON_ID.
        /// </summary>
        private async Task OnButtonMouseStateChanged(bool isPushing, int buttonId)
        {
            if (isPushing && _pushingButtonId != STOP_BUTTON_ID && buttonId != STOP_BUTTON_ID)
            {
                // 何かしらのボタンを推している時は、
                // 停止ボタン以外を操作できないように(そちらに集中してもらえるように)する。
                return;
            }
            _pushingButtonId = isPushing ? buttonId : STOP_BUTTON_ID;
            
            // The render is requested before the handler is awaited, so the other buttons are
            // disabled or re-enabled while the controller call is still running.
            RequestRender();
            // A null handler is treated as an already completed task, so an unset parameter does
            // not throw here.
            await (ButtonEvents[buttonId]?.Invoke(isPushing) ?? Task.CompletedTask);
        }
    }
}
