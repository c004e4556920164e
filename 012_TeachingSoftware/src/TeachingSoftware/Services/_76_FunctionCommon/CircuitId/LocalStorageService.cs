using Microsoft.JSInterop;

namespace TeachingSoftware.Services._76_FunctionCommon.CircuitId
{
    /// <summary>
    /// ローカルストレージサービス
    /// 　ログインセッションのIDをブラウザのlocalStorageに保持し、同じブラウザの全タブで共有する
    /// </summary>
    public class LocalStorageService
    {
        /// <summary>セッションIDを保持するlocalStorageのキー</summary>
        private const string KeySessionId = "sessionId";

        /// <summary>JSランタイム（ブラウザタブ毎）</summary>
        private readonly IJSRuntime _js;

        public LocalStorageService(IJSRuntime js)
        {
            _js = js;
        }

        /// <summary>
        /// セッションIDを取得する
        /// </summary>
        /// <returns>セッションID（保持していない時、ブラウザに繋がっていない時はnull）</returns>
        public async Task<string> GetSessionId()
        {
            try
            {
                return await _js.InvokeAsync<string>("localStorage.getItem", KeySessionId);
            }
            catch (Exception ex) when (ex is JSDisconnectedException || ex is InvalidOperationException || ex is TaskCanceledException)
            {
                // Prerendering or a closed tab: no browser to ask.
                return null;
            }
        }

        /// <summary>
        /// セッションIDを保持する（ログイン時）
        /// </summary>
        /// <param name="sessionId">セッションID</param>
        public async Task SetSessionId(string sessionId)
        {
            await _js.InvokeVoidAsync("localStorage.setItem", KeySessionId, sessionId);
        }

        /// <summary>
        /// セッションIDを削除する（ログアウト時）
        /// </summary>
        public async Task RemoveSessionId()
        {
            try
            {
                await _js.InvokeVoidAsync("localStorage.removeItem", KeySessionId);
            }
            catch (Exception ex) when (ex is JSDisconnectedException || ex is TaskCanceledException)
            {
                // The tab is gone; its storage is no longer reachable.
            }
        }
    }
}
