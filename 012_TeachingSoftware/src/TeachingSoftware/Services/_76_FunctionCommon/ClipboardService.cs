using Microsoft.JSInterop;

namespace TeachingSoftware.Services._76_FunctionCommon
{
    /// <summary>
    /// クリップボードサービス
    /// 　ブラウザのクリップボード（navigator.clipboard）を読み書きする
    /// </summary>
    public class ClipboardService
    {
        /// <summary>JSランタイム（ブラウザタブ毎）</summary>
        private readonly IJSRuntime _js;

        public ClipboardService(IJSRuntime js)
        {
            _js = js;
        }

        /// <summary>
        /// クリップボードの文字列を読み取る
        /// </summary>
        /// <returns>クリップボードの文字列</returns>
        public ValueTask<string> ReadTextAsync()
        {
            return _js.InvokeAsync<string>("navigator.clipboard.readText");
        }

        /// <summary>
        /// クリップボードに文字列を書き込む
        /// </summary>
        /// <param name="text">書き込む文字列</param>
        public ValueTask WriteTextAsync(string text)
        {
            return _js.InvokeVoidAsync("navigator.clipboard.writeText", text);
        }
    }
}
