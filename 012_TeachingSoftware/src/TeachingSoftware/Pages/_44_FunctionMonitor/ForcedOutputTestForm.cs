using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    /// <summary>
    /// 強制出力テストの画面: 対象コントローラの出力割付を一覧表示する。
    /// 開いている間は IsVisible が true で、閉じるボタンで閉じる。
    /// </summary>
    public class ForcedOutputTestForm : ComponentBase
    {
        private bool _isVisible;
        private ushort _idTarget;
        private string[] _bitList = [];

        /// <summary>表示中か</summary>
        public bool IsVisible() => _isVisible;

        /// <summary>
        /// 対象コントローラと出力割付の表示名で画面を開く。別スレッドから呼ばれる。
        /// </summary>
        public void ShowForm(ushort idTarget, string[] bitList)
        {
            _idTarget = idTarget;
            _bitList = bitList;
            _isVisible = true;
            _ = InvokeAsync(StateHasChanged);
        }

        private void Close()
        {
            _isVisible = false;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (!_isVisible)
            {
                return;
            }
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "forced-output-test-form");
            builder.OpenElement(2, "h4");
            builder.AddContent(3, $"{ResourceJapanese.ForcedOutputTest} ({_idTarget})");
            builder.CloseElement();
            builder.OpenElement(4, "ul");
            foreach (var bit in _bitList)
            {
                builder.OpenElement(5, "li");
                builder.AddContent(6, bit);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.OpenElement(7, "button");
            builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            builder.AddContent(9, ResourceJapanese.Close);
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
