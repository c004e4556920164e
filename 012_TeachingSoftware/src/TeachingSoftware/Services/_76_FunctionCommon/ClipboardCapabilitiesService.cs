using Microsoft.JSInterop;
using TeachingSoftware.Data._76_FunctionCommon;

namespace TeachingSoftware.Services._76_FunctionCommon
{
    /// <summary>
    /// クリップボード機能状態サービス
    /// 　ブラウザのクリップボード機能の状態を取得し、コピー・貼り付けボタンの有効無効を渡す
    /// </summary>
    public class ClipboardCapabilitiesService
    {
        /// <summary>JSランタイム（ブラウザタブ毎）</summary>
        private readonly IJSRuntime _js;

        /// <summary>取得したクリップボード機能の状態（未取得の間は全て無効）</summary>
        private ClipboardCapabilities _capabilities = new();

        public ClipboardCapabilitiesService(IJSRuntime js)
        {
            _js = js;
        }

        /// <summary>「コピー」ボタンの有効無効</summary>
        public bool IsCopyButtonEnabled => _capabilities.CanCopy;

        /// <summary>「貼り付け」ボタンの有効無効</summary>
        public bool IsPasteButtonEnabled => _capabilities.CanPaste;

        /// <summary>
        /// ブラウザからクリップボード機能の状態を取得する
        /// </summary>
        public async Task InitializeAsync()
        {
            try
            {
                await using IJSObjectReference module = await _js.InvokeAsync<IJSObjectReference>("import", "./js/clipboardCapabilities.js");
                _capabilities = await module.InvokeAsync<ClipboardCapabilities>("getClipboardCapabilities");
            }
            catch (JSException)
            {
                // The browser gave no answer: the buttons stay disabled.
                _capabilities = new ClipboardCapabilities();
            }
        }
    }
}
