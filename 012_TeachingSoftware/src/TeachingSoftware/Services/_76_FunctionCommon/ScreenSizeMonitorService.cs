using System;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Server.Circuits;

namespace TeachingSoftware.Services._76_FunctionCommon
{
    /// <summary>
    /// 画面サイズの監視処理を制御するサービスクラスを表します。
    /// </summary>
    public class ScreenSizeMonitorService : IDisposable
    {
        private IJSRuntime _js;
        private DotNetObjectReference<ScreenSizeMonitorService> _dotNetHelper;
        /// <summary>
        /// JavaScriptで関数定義した、イベントリスナーを設定する関数名
        /// </summary>
        private const string JS_SET_LISTENER_FUNC_NAME = "setScreenSizeListener";
        /// <summary>
        /// JavaScriptで関数定義した、現在のスクリーンサイズを取得する関数名
        /// </summary>
        private const string JS_GET_SCREEN_SIZE_FUNC_NAME = "getScreenSize";

        /// <summary>
        /// 画面の幅(px)
        /// </summary>
        public int ScreenWidth { get; private set; } = -1;
        /// <summary>
        /// 画面の高さ(px)
        /// </summary>
		public int ScreenHeight { get; private set; } = -1;

        /// <summary>
        /// <see cref="ScreenSizeMonitorService"/>クラスのインスタンスを初期化
        /// </summary>
        public ScreenSizeMonitorService(IJSRuntime js)
        {
            // Width and height start at -1, meaning "not yet known", until the first size arrives
            // from JavaScript.
            _js = js;
            // Monitoring starts on a thread-pool task and is not awaited, so the constructor
            // returns before the listener exists and any exception in StartMonitor is not observed
            // by the caller.
            Task.Run(this.StartMonitor);
        }

        /// <summary>
        /// JavaScriptで、イベントリスナーを設定し、現在の画面サイズを取得します。
        /// </summary>
        private async Task StartMonitor()
        {
            // The reference lets JavaScript call UpdateScreenSize on this instance; it must stay
            // alive until Dispose, or later resize callbacks would fail.
            this._dotNetHelper = DotNetObjectReference.Create(this);
            await this._js.InvokeVoidAsync(JS_SET_LISTENER_FUNC_NAME, _dotNetHelper, nameof(this.UpdateScreenSize));
            var screenSize = await this._js.InvokeAsync<ScreenSize>(JS_GET_SCREEN_SIZE_FUNC_NAME);
            // The listener is registered before the current size is read, so the initial size is
            // still applied even if no resize event ever fires.
            if (screenSize != null) await this.UpdateScreenSize(screenSize.Width, screenSize.Height);
        }
        /// <summary>
        /// 画面サイズを更新
        /// </summary>
        [JSInvokable]
        public async Task UpdateScreenSize(int screenWidth, int screenHeight)
        {
            // Stores the size in CSS pixels as reported by the script, for example 1280 and 720.
            this.ScreenWidth = screenWidth;
            this.ScreenHeight = screenHeight;

            // Blazor Serverの変更通知の具象コードを実行してUIを更新する
            await this._js.InvokeVoidAsync("forceResize");
        }

        /// <summary>
        /// スクリーンの幅・高さを管理する内部クラスです。
        /// </summary>
        private class ScreenSize
        {
            /// <summary>
            /// 横幅(px)
            /// </summary>
            public int Width { get; set; }
            /// <summary>
            /// 高さ(px)
            /// </summary>
            public int Height { get; set; }

        }
        /// <summary>
        /// 使用中の<see cref="DotNetObjectReference{TObject}"/>を開放します。
        /// </summary>
        public void Dispose()
        {
            // Releases the reference JavaScript holds; null if StartMonitor never reached its
            // creation.
            this._dotNetHelper?.Dispose();
        }

    }

}
