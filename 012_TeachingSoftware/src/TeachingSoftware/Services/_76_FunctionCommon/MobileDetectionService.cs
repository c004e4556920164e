using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace TeachingSoftware.Services._76_FunctionCommon
{
    /// <summary>
    /// モバイル向けかを検知するJavascriptの実行と結果取得を担います。
    /// </summary>
    public class MobileDetectionService
    {
        #region メンバー
        /// <summary>
        /// 端末判定終了時に実行されます。
        /// </summary>
        public Action OnDetected;

        /// <summary>
        /// プロパティ:端末判定の終了フラグ
        /// </summary>
        public bool IsDetectCompleted { get { return _isInitialized; } }

        /// <summary>
        /// 端末判定の終了フラグ
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// プロパティ:モバイル向けか（true=はい、false=いいえ）
        /// </summary>
        public bool IsMobile { get; private set; }

        /// <summary>
        /// JsRuntime
        /// </summary>
        private readonly IJSRuntime _js;

        /// <summary>
        /// JS関数名
        /// </summary>
        private const string JS_FUNCTION_NAME = "isMobile";
        #endregion

        /// <summary>
        /// <see cref="MobileDetectionService"/>クラスのインスタンスを生成
        /// </summary>
        public MobileDetectionService(IJSRuntime js)
        {
            // InitializeService sets _isInitialized once detection ends, so IsDetectCompleted
            // becomes true and later calls skip detection and do not raise OnDetected again.
            _js = js;
        }
        /// <summary>
        /// サービスを初期化します。JavaScriptでモバイル判定を実行します。
        /// </summary>
        public async Task InitializeService()
        {
            // デバイス判定が終了済みの場合は中断
            if (_isInitialized) return;

            // 取得処理
            bool isMobile = await GetIsMobile();

            // 結果を格納
            IsMobile = isMobile;
            _isInitialized = true;

            // 判定完了後のアクションを実行
            OnDetected?.Invoke();
        }

        /// <summary>
        /// モバイル向けかを検知する処理の結果を取得します。
        /// </summary>
        private async ValueTask<bool> GetIsMobile()
        {
            // Defaults to false, so any failure of the JavaScript call is treated as "not mobile".
            bool result = false;
            try
            {
                // Calls the browser function "isMobile" with no arguments and expects a boolean
                // back.
                result = await _js.InvokeAsync<bool>(JS_FUNCTION_NAME);
            }
            catch (Exception e)
            {
                // The exception is caught and its text built into a local string that is not
                // written anywhere, so the failure is swallowed and only the false default
                // survives.
                string message = "Exception has occurred." + "\r" + e.Message + "\r" + e.StackTrace;
            }
            return result;

        }
    }
}
