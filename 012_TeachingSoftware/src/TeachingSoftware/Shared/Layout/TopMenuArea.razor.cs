using System;
using System.Threading.Tasks;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Shared.Buttons;

namespace TeachingSoftware.Shared.Layout
{
    /// <summary>
    /// The top bar holds the side-menu toggle, the selected-device button, the status toggle and
    /// the home button, plus its own scoped styles.
    /// </summary>
    public class TopMenuArea : ComponentBase
    {
        private const string Styles =
            "\r\n\t.body-top-row {\r\n\t\tbackground-color: var(--ElementBackgroundColor);\r\n\t\tdisplay: flex;\r\n\t\tflex: 1;\r\n\t\tjustify-content: space-between;\r\n\t\talign-items: center;\r\n\t\tmin-height: 60px;\r\n\t\tmax-height: 60px;\r\n\t\tborder-radius: var(--UIFrameBorderRadius);\r\n\t\tz-index: var(--ZIndexPageArea);\r\n\t\tpadding: 10px;\r\n\t}\r\n\r\n\t.body-top-row-menu-btn {\r\n\t\tdisplay: none;\r\n\t}\r\n\r\n\tigc-button.block::part(base) {\r\n\t\tborder-radius: 12px;\r\n\t\tpadding: 8px;\r\n\t\tbackground-color: rgb(63,84,137);\r\n\t}\r\n\r\n\tigc-button.circle::part(base){\r\n\t\tborder-radius: 50%;\r\n\t\tpadding: 8px;\r\n\t}\r\n\r\n\t.body-top-row-menu-btn img {\r\n\t\twidth: 24px;\r\n\t\theight: 24px;\r\n\t}\r\n\r\n\t.body-top-row-status-btn {\r\n\t\twidth: 120px;\r\n\t}\r\n\r\n\t.body-top-row-child {\r\n\t\tdisplay: flex;\r\n\t\tgap: 8px;\r\n\t\talign-items: center;\r\n\t\tjustify-content: center;\r\n\t}\r\n\r\n\t.body-top-row-child separator{\r\n\t\tdisplay: none;\r\n\t\tborder: 1px solid var(--ControlAreaBorderColor);\r\n\t\twidth: 0px;\r\n\t\theight: 48px;\r\n\t}\r\n\r\n\t@media (max-width: ";

        private const string MediaStyles =
            ") {\r\n\r\n\t\t.body-top-row-child separator {\r\n\t\t\tdisplay: block;\r\n\t\t}\r\n\r\n\t\t.body-top-row-menu-btn {\r\n\t\t\tdisplay: block;\r\n\t\t}\r\n\r\n\t\t.body-top-row-guide-btn {\r\n\t\t\twidth:36px;\r\n\t\t\theight:36px;\r\n\t\t}\r\n\t\t\r\n\t\t.body-top-row-contactus-btn{\r\n\t\t\tdisplay: none;\r\n\t\t}\r\n\r\n\t\t.cicle-button{\r\n\t\t\tdisplay: flex;\r\n\t\t}\r\n\t}\r\n";

        [Inject]
        private MainLayoutService LayoutService { get; set; }

        [Inject]
        private MobileDetectionService MobileDetector { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "body-top-row");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "body-top-row-child");

            // サイドメニュー表示切替ボタン
            builder.OpenComponent<IgbButton>(4);
            builder.AddComponentParameter(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e =>
            {
                // The flag is flipped before the callback runs, so subscribers read the new
                // visibility.
                LayoutService.IsSideMenuVisible = !LayoutService.IsSideMenuVisible;
                LayoutService.OnTopAreaMenuButtonClicked?.Invoke();
                StateHasChanged();
            }));
            // The base CSS sets this class to display: none. It only appears under the media
            // breakpoint.
            builder.AddComponentParameter(6, "Class", "body-top-row-menu-btn block");
            builder.AddComponentParameter(7, "Variant", ButtonVariant.Flat);
            builder.AddAttribute(8, "ChildContent", new RenderFragment(content =>
            {
                content.AddMarkupContent(9, "<img src=\"images/ic_menu_mobile.jpg\">\r\n\t\t\t");
                content.OpenComponent<IgbRipple>(10);
                content.CloseComponent();
            }));
            builder.CloseComponent();

            // The separator is also hidden by default and shown only under the breakpoint.
            builder.AddMarkupContent(11, "\r\n\r\n\t\t<separator></separator>");

            // 選択中機器ボタン
            if (MobileDetector.IsMobile)
            {
                builder.OpenComponent<ButtonApp>(12);
                builder.AddComponentParameter(13, "PathImage", "/images/icon_status_route.png");
                builder.AddComponentParameter(14, "StyleBase", "border-radius: 50%;\r\n\t                              padding: 8px;");
                builder.AddComponentParameter(15, "OnClick", EventCallback.Factory.Create(this, (Action)(() =>
                {
                    LayoutService.OnTopAreaLinkButtonClicked?.Invoke();
                })));
                builder.CloseComponent();
            }
            else
            {
                builder.OpenComponent<ButtonApp>(16);
                builder.AddComponentParameter(17, "Text", "選択中機器");
                builder.AddComponentParameter(18, "OnClick", EventCallback.Factory.Create(this, (Action)(() =>
                {
                    LayoutService.OnTopAreaLinkButtonClicked?.Invoke();
                })));
                builder.CloseComponent();
            }

            // ステータス表示切替ボタン
            builder.OpenComponent<IgbButtonGroup>(19);
            builder.AddAttribute(20, "ChildContent", new RenderFragment(group =>
            {
                group.OpenComponent<IgbToggleButton>(21);
                group.AddComponentParameter(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e =>
                {
                    LayoutService.IsSupportAreaVisible = !LayoutService.IsSupportAreaVisible;
                    LayoutService.OnTopAreaStatusButtonClicked?.Invoke();
                }));
                group.AddComponentParameter(23, "Class", "body-top-row-status-btn");
                group.AddComponentParameter(24, "hidden", "true");
                group.AddAttribute(25, "ChildContent", new RenderFragment(label =>
                {
                    label.AddMarkupContent(26, "ステータス");
                }));
                group.CloseComponent();
            }));
            builder.CloseComponent();

            builder.CloseElement();

            builder.AddMarkupContent(27, "\r\n\r\n\t");

            // ホームボタン
            builder.OpenElement(28, "span");
            builder.AddAttribute(29, "class", "body-top-row-child");
            builder.AddAttribute(30, "style", "display: flex; gap: 8px; align-content: flex-end; justify-content: center;");
            builder.OpenComponent<ButtonApp>(31);
            builder.AddComponentParameter(32, "PathImage", "/images/home.svg");
            builder.AddComponentParameter(33, "StyleBase", "border-radius: 50%;\r\n\t                          padding: 8px;");
            builder.AddComponentParameter(34, "OnClick", EventCallback.Factory.Create(this, (Action)(() =>
            {
                LayoutService.OnTopAreaHomeButtonClicked?.Invoke();
            })));
            builder.CloseComponent();
            builder.CloseElement();

            builder.CloseElement();

            builder.AddMarkupContent(35, "\r\n\r\n");

            // The style block is emitted on every render, so a changed CssMediaMaxWidth takes
            // effect at the next re-render.
            builder.OpenElement(36, "style");
            builder.AddMarkupContent(37, Styles);
            // The breakpoint value goes between Styles and MediaStyles. Below that width the menu
            // button and separator show and the contact-us button hides.
            builder.AddContent(38, LayoutService.CssMediaMaxWidth);
            builder.AddMarkupContent(39, MediaStyles);
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();

            // モバイル検出の完了を待つコールバック登録
            if (!MobileDetector.IsDetectCompleted)
            {
                // Only registers when detection is still pending. Until it finishes, IsMobile may
                // be wrong, so the re-render swaps in the right selected-device button. If
                // detection is already complete, the first render is correct.
                MobileDetector.OnDetected += () => StateHasChanged();
            }

            // Re-renders this bar whenever the status panel visibility changes, including changes
            // made elsewhere.
            LayoutService.OnSupportAreaVisibleChanged += () => StateHasChanged();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
        }
    }
}
