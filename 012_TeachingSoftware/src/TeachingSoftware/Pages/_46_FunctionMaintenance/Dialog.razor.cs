using System;
using System.Threading;
using System.Threading.Tasks;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    /// <summary>
    /// アラームダイアログ（IgbDialog）クラス
    /// </summary>
    public class AlarmDialog : ComponentBase
    {
        /// <summary>ダイアログ中央部（アイコンと本文）のスタイル</summary>
        private const string DialogStyle =
            "<style>\r\n\r\n\t/* 確認ダイアログ中央部 (アイコンと本文) */\r\n\t.warning {\r\n\t\tdisplay: flex;\r\n\t\talign-items: center;\r\n\t}\r\n\r\n\t/* 確認ダイアログのアイコン */\r\n\t.warning-icon {\r\n\t\twidth: 32px;\r\n\t\theight: 32px;\r\n\t\tvertical-align: central;\r\n\t}\r\n\r\n</style>";

        /// <summary>アラームダイアログのIgbDialog</summary>
        public IgbDialog DialogRef;

        /// <summary>警告ボックスのメッセージ</summary>
        [Parameter]
        public string Message { get; set; } = string.Empty;

        /// <summary>
        /// 描画
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed per source position so Blazor's diff can match frames
            // between renders. Keep each number unique and unchanged when editing this tree.
            builder.OpenComponent<IgbDialog>(0);
            builder.AddComponentParameter(1, "Title", ResourceJapanese.Warning);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // アイコンと本文
                content.OpenElement(3, "div");
                content.AddAttribute(4, "class", "warning");
                content.AddMarkupContent(5, "<img class=\"warning-icon\" src=\"images/warning.svg\">\r\n\t\t");
                content.OpenElement(6, "span");
                content.AddAttribute(7, "style", "margin-left: 1rem;");
                content.AddContent(8, Message);
                content.CloseElement();
                content.CloseElement();
                content.AddMarkupContent(9, "\r\n\t");

                // OKボタン
                content.OpenComponent<IgbButton>(10);
                content.AddComponentParameter(11, "slot", "footer");
                content.AddComponentParameter(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDialogOk));
                content.AddAttribute(13, "ChildContent", (RenderFragment)(button =>
                {
                    button.AddMarkupContent(14, "<img src=\"images/ic32_dlg_ok.png\">");
                    button.AddContent(15, ResourceJapanese.Ok);
                }));
                content.CloseComponent();
            }));
            // DialogRef is assigned only when the IgbDialog is first rendered, so it is null until
            // then and OnDialogOk must not run earlier.
            builder.AddComponentReferenceCapture(16, value => DialogRef = (IgbDialog)value);
            builder.CloseComponent();
            builder.AddMarkupContent(17, "\r\n");
            // The style block is emitted next to the dialog on every render so the warning and
            // warning-icon classes used above are available.
            builder.AddMarkupContent(18, DialogStyle);
        }

        /// <summary>
        /// OKボタンクリック時の処理
        /// </summary>
        public async Task OnDialogOk()
        {
            await this.DialogRef.HideAsync();
        }

    }

    /// <summary>
    /// 確認ダイアログ（IgbDialog）クラス
    /// </summary>
    public class ConfirmDialog : ComponentBase
    {
        /// <summary>ダイアログ中央部（アイコンと本文）のスタイル</summary>
        private const string DialogStyle =
            "<style>\r\n\r\n\t/* 確認ダイアログ中央部 (アイコンと本文) */\r\n\t.warning {\r\n\tdisplay: flex;\r\n\talign-items: center;\r\n\t}\r\n\r\n\t/* 確認ダイアログのアイコン */\r\n\t.warning-icon {\r\n\twidth: 32px;\r\n\theight: 32px;\r\n\tvertical-align: central;\r\n\t}\r\n\r\n</style>";

        /// <summary>確認ダイアログのIgbDialog</summary>
        public IgbDialog DialogRef;

        /// <summary>確認ダイアログのメッセージ</summary>
        public string Message { get; set; } = string.Empty;

        /// <summary>確認ダイアログのメッセージ（マークアップ対応）</summary>
        private MarkupString markupMessage = new MarkupString(String.Empty);

        /// <summary>確認ダイアログのOKボタンのラベル</summary>
        private string labelOK = ResourceJapanese.Ok;

        /// <summary>確認ダイアログのキャンセルボタンのラベル</summary>
        private string labelCancel = ResourceJapanese.Cancel;

        /// <summary>確認ダイアログの中央部のスタイル</summary>
        private string contentstyle = string.Empty;

        /// <summary>OKが押下されたか</summary>
        public bool IsOKSelected = false;

        /// <summary>OK時呼ばれるアクション関数</summary>
        public System.Action OnOK { get; set; } = null;

        /// <summary>キャンセル時呼ばれるアクション関数</summary>
        public System.Action OnCancel { get; set; } = null;

        /// <summary>スレッド間通信用</summary>
        private ManualResetEvent m_waitEvent = new ManualResetEvent(false);

        /// <summary>
        /// 描画
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<IgbDialog>(0);
            builder.AddComponentParameter(1, "Title", ResourceJapanese.Confirmation);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // アイコンと本文
                content.OpenElement(3, "div");
                content.AddAttribute(4, "class", "warning");
                // contentstyle is set by ShowOKCancel(string) and cleared by the other Show
                // methods, so a custom style applies only to the showing that requested it.
                content.AddAttribute(5, "style", contentstyle);
                content.AddMarkupContent(6, "<img class=\"warning-icon\" src=\"images/warning.svg\">\r\n\t\t");
                content.OpenElement(7, "span");
                content.AddAttribute(8, "style", "margin-left: 1rem;");
                // markupMessage is written as raw markup, so any HTML in Message, such as < or &,
                // is interpreted rather than shown as text.
                content.AddContent(9, markupMessage);
                content.CloseElement();
                content.CloseElement();
                content.AddMarkupContent(10, "\r\n\t");

                // キャンセルボタン
                content.OpenComponent<IgbButton>(11);
                content.AddComponentParameter(12, "slot", "footer");
                content.AddComponentParameter(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDialogCancel));
                content.AddAttribute(14, "ChildContent", (RenderFragment)(button =>
                {
                    button.AddMarkupContent(15, "<img src=\"images/ic32_dlg_cancel.png\">");
                    button.AddContent(16, labelCancel);
                }));
                content.CloseComponent();
                content.AddMarkupContent(17, "\r\n\t");

                // OKボタン
                content.OpenComponent<IgbButton>(18);
                content.AddComponentParameter(19, "slot", "footer");
                content.AddComponentParameter(20, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDialogOk));
                content.AddAttribute(21, "ChildContent", (RenderFragment)(button =>
                {
                    button.AddMarkupContent(22, "<img src=\"images/ic32_dlg_ok.png\">");
                    button.AddContent(23, labelOK);
                }));
                content.CloseComponent();
            }));
            // DialogRef stays null until this component has rendered once; ShowDialog and the
            // click handlers depend on it.
            builder.AddComponentReferenceCapture(24, value => DialogRef = (IgbDialog)value);
            builder.CloseComponent();
            builder.AddMarkupContent(25, "\r\n");
            builder.AddMarkupContent(26, DialogStyle);
        }

        /// <summary>
        /// OKボタンクリック時の処理
        /// </summary>
        private async Task OnDialogOk()
        {
            // The result is stored before the callback runs and before the event is set, so both
            // OnOK and a thread in WaitResult see true.
            IsOKSelected = true;

            // OnOK runs synchronously on the click handler, before the waiting thread is released
            // and before the dialog is hidden.
            if (OnOK != null)
            {
                // 外部から指定されたイベントを呼ぶ
                OnOK();
            }

            // 外部へ終了通知する
            m_waitEvent.Set();

            await this.DialogRef.HideAsync();
        }

        /// <summary>
        /// Cancelボタンクリック時の処理
        /// </summary>
        private async Task OnDialogCancel()
        {
            // The result is stored before the event is set so that WaitResult returns false for
            // Cancel or No.
            IsOKSelected = false;

            // OnCancel is optional; when it is null, the only signal is IsOKSelected together with
            // the wait event.
            if (OnCancel != null)
            {
                // 外部から指定されたイベントを呼ぶ
                OnCancel();
            }

            // 外部へ終了通知する
            m_waitEvent.Set();

            await this.DialogRef.HideAsync();
        }

        /// <summary>
        /// IgbDialog表示メソッド
        /// </summary>
        private async Task ShowDialog()
        {
            await this.DialogRef.ShowAsync();
        }

        /// <summary>
        /// 確認ダイアログ（OKボタン・キャンセル）を呼び出すメソッド
        /// </summary>
        public void ShowOKCancel()
        {
            this.contentstyle = string.Empty;
            this.labelOK = ResourceJapanese.Ok;
            this.labelCancel = ResourceJapanese.Cancel;
            // Newlines become <br> so multi-line messages keep their breaks. For example, "A\nB"
            // is shown as A and B on two lines.
            this.markupMessage = new MarkupString(this.Message.Replace("\n", "<br>"));
            // InvokeAsync moves the re-render onto the component's dispatcher, so these Show
            // methods can be called from a thread outside the renderer.
            this.InvokeAsync(StateHasChanged);
            this.ShowDialog();
            // The event is cleared on every showing so WaitResult waits for an answer to this
            // dialog rather than returning on a signal left from a previous one.
            this.m_waitEvent.Reset();
        }


        /// <summary>
        /// 確認ダイアログ（中央部のスタイル指定あり）を呼び出すメソッド
        /// </summary>
        public void ShowOKCancel(string _contentstyle)
        {
            this.contentstyle = _contentstyle;
            this.labelOK = ResourceJapanese.Ok;
            this.labelCancel = ResourceJapanese.Cancel;
            this.markupMessage = new MarkupString(this.Message.Replace("\n", "<br>"));
            // The label and message fields are refreshed before the re-render so the dialog opens
            // with this call's text.
            this.InvokeAsync(StateHasChanged);
            this.ShowDialog();
            this.m_waitEvent.Reset();
        }

        /// <summary>
        /// 確認ダイアログ（Yes/No）を呼び出すメソッド
        /// </summary>
        public void ShowYesNo()
        {
            this.contentstyle = string.Empty;
            // Yes/No reuses the OK/Cancel handlers, so Yes behaves as OK and No behaves as Cancel.
            this.labelOK = ResourceJapanese.Yes;
            this.labelCancel = ResourceJapanese.No;
            this.markupMessage = new MarkupString(this.Message.Replace("\n", "<br>"));
            this.InvokeAsync(StateHasChanged);
            this.ShowDialog();
            this.m_waitEvent.Reset();
        }

        /// <summary>
        /// ダイアログの結果を待機するメソッド
        /// </summary>
        public bool WaitResult()
        {
            // WaitOne blocks the calling thread until OK or Cancel sets the event. If it is called
            // on the renderer's own thread, the clicks that would release it cannot be processed.
            this.m_waitEvent.WaitOne();
            return IsOKSelected;
        }
    }

    /// <summary>
    /// 待機トラン用ダイアログ（IgbDialog）クラス
    /// </summary>
    ///<remarks>Ｚ原点復帰画面等で使用</remarks>
    public class WaitingForm : ComponentBase
    {
        public IgbDialog DialogRef;

        /// <summary>進捗バーの現在進捗状況、0～100の範囲</summary>
        private int currentProgress = 0;

        /// <summary>メッセージダイアログ表示フラグ</summary>
        public bool IsShowOKButton { get; set; }

        /// <summary>進捗表示フラグ</summary>
        public bool IsProgressbar { get; set; } = true;

        private string hidestyle = "display:none";
        private string showstyle = string.Empty;

        /// <summary>
        /// 描画
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<IgbDialog>(0);
            builder.AddComponentParameter(1, "Title", PageTitle);
            // The built-in dialog action is hidden, so the only way to close the dialog from the
            // UI is the optional OK button below.
            builder.AddComponentParameter(2, "HideDefaultAction", true);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
            {
                // メッセージ
                content.OpenElement(4, "div");
                content.AddContent(5, Message);
                content.CloseElement();

                // 進捗バー
                if (IsProgressbar)
                {
                    content.OpenElement(6, "div");
                    content.AddAttribute(7, "style", IsProgressbar ? showstyle : hidestyle);
                    content.OpenComponent<IgbLinearProgress>(8);
                    content.AddComponentParameter(9, "Value", (double)currentProgress);
                    content.AddComponentParameter(10, "Style", "width: 300px; margin-top: 20px;");
                    content.CloseComponent();
                    content.CloseElement();
                }

                // 進捗なしの待機バー
                content.OpenElement(11, "div");
                // The indeterminate bar is shown only when IsProgressbar is false, so that exactly
                // one of the two bars is visible.
                content.AddAttribute(12, "style", IsProgressbar ? hidestyle : showstyle);
                content.OpenComponent<IgbLinearProgress>(13);
                // Indeterminate mode animates without a value for operations whose progress cannot
                // be measured.
                content.AddComponentParameter(14, "Indeterminate", true);
                content.AddComponentParameter(15, "Style", "width: 300px; margin-top: 20px;");
                content.CloseComponent();
                content.CloseElement();
                content.AddMarkupContent(16, "\r\n\r\n\t");

                // OKボタン
                content.OpenElement(17, "div");
                // The OK button is always rendered but hidden with display:none unless
                // IsShowOKButton is set, which keeps the tree shape the same between renders.
                content.AddAttribute(18, "style", IsShowOKButton ? showstyle : hidestyle);
                content.OpenComponent<IgbButton>(19);
                content.AddComponentParameter(20, "slot", "footer");
                content.AddComponentParameter(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDialogOk));
                content.AddAttribute(22, "ChildContent", (RenderFragment)(button =>
                {
                    button.AddMarkupContent(23, "<img src=\"images/ic32_dlg_ok.png\">OK");
                }));
                content.CloseComponent();
                content.CloseElement();
            }));
            builder.AddComponentReferenceCapture(24, value => DialogRef = (IgbDialog)value);
            builder.CloseComponent();
        }

        /// <summary>
        /// 進捗情報を設定する
        /// </summary>
        public void SetProgressValue(int curPos)
        {
            // Values above 100 are capped, so 150 becomes 100. Values of 100 or below are stored
            // unchanged.
            currentProgress = Math.Min(curPos, 100);
        }

        /// <summary>
        /// 再描画を行う
        /// </summary>
        public void UpdateUI()
        {
            // SetProgressValue does not re-render by itself, so call UpdateUI after it.
            // InvokeAsync lets this be called from a worker thread.
            InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// IgbDialog表示メソッド
        /// </summary>
        public async Task ShowDialog()
        {
            // The dialog opens only after the component has rendered once, because DialogRef is
            // assigned during rendering.
            await this.DialogRef.ShowAsync();
        }

        /// <summary>
        /// OKボタンクリック時の処理
        /// </summary>
        public async Task OnDialogOk()
        {
            await this.DialogRef.HideAsync();
        }

        /// <summary>メッセージダイアログのタイトル</summary>
        public string PageTitle { get; set; } = string.Empty;

        /// <summary>待機ダイアログのメッセージ</summary>
        public string Message { get; set; } = string.Empty;
    }
}
