using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace TeachingSoftware.Shared
{
    // メニューに表示する汎用ボタンのクラス
    public class MenuButton : ComponentBase
    {
        [Parameter] public string ButtonName { get; set; } = string.Empty;
        [Parameter] public string IconSource { get; set; } = string.Empty;
        // 起動装置に合わせたアイコン名とクラス
        [Parameter] public string CssClassesIconSource { get; set; } = string.Empty;

        [Parameter] public bool Disable { get; set; }
        [Parameter] public bool IsVisible { get; set; } = true;
        [Parameter] public Func<Task>? OnButtonClicked { get; set; }
        private string Style
        {
            get
            {
                // A hidden button stays in the render tree; the hidden class removes it from the
                // menu layout without unmounting it.
                if (!IsVisible)
                    return "menu-button-hidden";           
                return "menu-button";
            }
        }

        private const string StyleSheet =
            "<style>\r\n" +
            "\t/* メニュー内のボタンの設定 */\r\n" +
            "\t.menu-button {\r\n" +
            "\t\tdisplay: flex;\r\n" +
            "\t\tjustify-content: flex-start;\r\n" +
            "\t\tgap: 8px;\r\n" +
            "\t\twidth: 100%;\r\n" +
            "\t\tpadding: 10px;\r\n" +
            "\t\tmargin: 4px 0;\r\n" +
            "\t\tcursor: pointer;\r\n" +
            "\t\ttext-align: left;\r\n" +
            "\t}\r\n" +
            "\r\n" +
            "\t\t/* メニュー内の画像の設定 */\r\n" +
            "\t\t.menu-button img {\r\n" +
            "\t\t\tmargin-right: 10px;\r\n" +
            "\t\t\twidth: 24px;\r\n" +
            "\t\t\theight: 24px;\r\n" +
            "\t\t}\r\n" +
            "\r\n" +
            "\t/* ボタンを非表示にする際に使用するスタイル */\r\n" +
            "\t/* visibilityで非表示にし、position=fixedにすることでメニュー内で領域が確保されないようにする */\r\n" +
            "\t.menu-button-hidden {\r\n" +
            "\t\tvisibility: hidden;\r\n" +
            "\t\tposition: fixed;\r\n" +
            "\t}\r\n" +
            "</style>";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals so the renderer can match elements across
            // renders; each branch below uses its own numbers (4–5 and 6–7), so do not reuse them
            // or compute them.
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "class", Style);
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClicked));
            // Blazor omits a boolean attribute whose value is false, so the button is only
            // disabled when Disable is true.
            builder.AddAttribute(3, "disabled", Disable);
            // A non-empty class string takes precedence, and IconSource is then ignored.
            if (!string.IsNullOrEmpty(CssClassesIconSource))
            {
                builder.OpenElement(4, "div");
                builder.AddAttribute(5, "class", CssClassesIconSource);
                builder.CloseElement();
            }
            else
            {
                // When neither icon value is set, this branch still renders an img with an empty
                // src.
                builder.OpenElement(6, "img");
                builder.AddAttribute(7, "src", IconSource);
                builder.CloseElement();
            }
            builder.AddContent(8, ButtonName);
            builder.CloseElement();
            builder.AddMarkupContent(9, "\r\n\r\n");
            // The style block is written after every button instance, as a sibling of the button
            // rather than inside it.
            builder.AddMarkupContent(10, StyleSheet);
        }

        private Task OnClicked()
        {
            // A null handler makes the click do nothing.
            return OnButtonClicked?.Invoke() ?? Task.CompletedTask;
        }
    }
}
