using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.JSInterop;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Shared.UserActivity
{
    /// <summary>
    /// Guards against leaving a page with unsaved edits, covering both in-app navigation through
    /// NavigationLock and browser-level leaving reported from JavaScript.
    /// </summary>
    public class PageTransitionLock : CommonComponentBase
    {
        private DotNetObjectReference<PageTransitionLock>? DotNetHelper;
        /// <summary>
        /// 別のページへの遷移をロックするか確認するダイアログ表示後に呼ばれる処理。
        /// 引数 trueのとき : 遷移する。
        /// 引数 falseのとき: 遷移しない。
        /// </summary>
        [Parameter]
        public Func<bool, ValueTask<bool>>? OnPageNavigatePrevented { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<NavigationLock>(0);
            // NavigationLock calls this for every in-app route change, which lets
            // OnBeforeInternalNavigation cancel it.
            __builder.AddComponentParameter(1, "OnBeforeInternalNavigation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<LocationChangingContext>>(EventCallback.Factory.Create<LocationChangingContext>(this, OnBeforeInternalNavigation)));
            __builder.CloseComponent();
        }

        [Parameter]
        public string ConfirmDiscardChangesMessage { get; set; } = Properties.ResourceJapanese.MessagePageTransitionWithoutDataSave;
        const string JAVASCRIPT_FILE_PATH = "./js/pageTransitionLock.js";

        /// <summary>
        /// Starts as true so that a page with no pending edits never prompts; the parent sets it to
        /// false once there is something to lose.
        /// </summary>
        private bool _allowLeave = true;
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);

            // AddEventListener毎回実行するとその分イベント発火時の処理回数が増えて重くなるため初回のみ呼び出し
            if (firstRender)
            {
                // The reference is handed to JavaScript so it can call OnNavigatePrevented; it is
                // created once here and disposed when the component is disposed.
                DotNetHelper = DotNetObjectReference.Create(this);
                // The module is imported for its side effects only; the returned module reference
                // is discarded, and the following call is made on the global JS object rather than
                // on the module.
                await ImportScriptAsync();

                await JS.InvokeVoidAsync("initializeDotNetHelper", DotNetHelper, nameof(OnNavigatePrevented));
            }
        }

        /// <summary>
        /// ブラウザを閉じるとき本機能を有効にしたいときは
        /// 親コンポーネントで@ref="PageTransitionLockComponent"として、
        /// PageTransitionLockComponent.SetIsNavigationAllowed(false);を呼び出してください。
        /// </summary>
        public async Task SetIsNavigationAllowed(bool isAllowed)
        {
            // The flag is kept in C# for internal navigation and mirrored to JavaScript for
            // browser-level leaving, so the two paths stay in agreement.
            _allowLeave = isAllowed;
            // A page may call this in its own first render, before this component's first render
            // has loaded the script.
            await ImportScriptAsync();
            await JS.InvokeVoidAsync("setNavigationAllowed", _allowLeave);
        }

        /// <summary>The script's import, asked of the browser once for this component.</summary>
        private Task<IJSObjectReference>? _importScript;

        private Task<IJSObjectReference> ImportScriptAsync() =>
            _importScript ??= JS.InvokeAsync<IJSObjectReference>("import", JAVASCRIPT_FILE_PATH).AsTask();

        /// <summary>
        /// ブラウザを閉じようとしたときなどJS側から呼び出します。
        /// </summary>
        [JSInvokable]
        public async Task OnNavigatePrevented()
        {
            if (OnPageNavigatePrevented is not null)
            {
                // The callback receives false here, so the parent can tell this JS-originated
                // event from an internal route change, which passes true. Its return value is
                // ignored.
                await OnPageNavigatePrevented(false);
            }
        }

        /// <summary>
        /// 画面遷移前に毎回呼ばれる処理
        /// </summary>
        private async Task OnBeforeInternalNavigation(LocationChangingContext context)
        {
            // When leaving is allowed, the navigation goes ahead untouched.
            if (_allowLeave)
            {
                return;
            }

            if (OnPageNavigatePrevented is null)
            {
                // With no callback from the parent, a built-in confirmation dialog decides;
                // declining it keeps the user on the page.
                var confirmed = await ShowConfirm(ConfirmDiscardChangesMessage);
                if (!confirmed)
                {
                    context.PreventNavigation();
                    return;
                }
            }
            else
            {
                // The parent's callback decides instead of the dialog; returning false cancels the
                // route change.
                var isNavigate = await OnPageNavigatePrevented(true);
                if (!isNavigate)
                {
                    context.PreventNavigation();
                    return;
                }
            }

            // Once leaving is approved, both the C# flag and the JavaScript flag are cleared so
            // that the new page does not prompt again.
            await SetIsNavigationAllowed(true);
        }

        public override void Dispose()
        {
            DotNetHelper?.Dispose();
            DotNetHelper = null;
            base.Dispose();
        }
    }
}
