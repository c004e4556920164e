using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    /// <summary>
    /// 情報メッセージダイアログ（IgbDialog）クラス
    /// </summary>
    public class MessageDialog : ComponentBase
    {
        /// <summary>ダイアログのIgbDialog</summary>
        public IgbDialog DialogRef;

        /// <summary>タイトル</summary>
        private string Title { get; set; } = string.Empty;

        /// <summary>本文</summary>
        private string Message { get; set; } = string.Empty;

        /// <summary>
        /// 描画
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<IgbDialog>(0);
            builder.AddComponentParameter(1, "Title", Title);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(3, "span");
                content.AddMarkupContent(4, Message);
                content.CloseElement();

                // OKボタン
                content.OpenComponent<IgbButton>(5);
                content.AddComponentParameter(6, "slot", "footer");
                content.AddComponentParameter(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDialogOk));
                content.AddAttribute(8, "ChildContent", (RenderFragment)(button =>
                {
                    button.AddMarkupContent(9, "<img src=\"images/ic32_dlg_ok.png\">");
                    button.AddContent(10, ResourceJapanese.Ok);
                }));
                content.CloseComponent();
            }));
            builder.AddComponentReferenceCapture(11, value => DialogRef = (IgbDialog)value);
            builder.CloseComponent();
        }

        /// <summary>
        /// 情報メッセージを表示する
        /// </summary>
        /// <param name="title">タイトル</param>
        /// <param name="message">本文</param>
        public void ShowInformation(string title, string message)
        {
            Title = title;
            Message = message;
            InvokeAsync(async () =>
            {
                StateHasChanged();
                await DialogRef.ShowAsync();
            });
        }

        /// <summary>
        /// OKボタンクリック時の処理
        /// </summary>
        public async Task OnDialogOk()
        {
            await DialogRef.HideAsync();
        }
    }
}
