using Microsoft.JSInterop;
using System.Collections.Concurrent;
using System.Reflection;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Main component of the FenvaVan for Blazor which initializes the underlying static dependencies.
    /// </summary>
    public class FenvaVanBlazor : IFenvaVanBlazor
    {
        private ConcurrentDictionary<string, bool> _loadedCache = new ConcurrentDictionary<string, bool>();
        private bool _isRuntimeValid;
        private bool _isRuntimeChecked;
        private bool _isRemoteRuntime;
        private PropertyInfo _remoteRuntimeProp;

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="runtime">JS/TS runtime to use.</param>
        /// <param name="settings">Settings to be used while initializing.</param>
        public FenvaVanBlazor(IJSRuntime runtime, IFenvaVanBlazorSettings settings)
        {
            this.JsRuntime = runtime;
            this.Settings = settings;
            this.WebCallback = new WebCallback();
            // Feature modules are registered only if the runtime is usable when this instance is
            // built. A type is used only if it has a public static Register method taking exactly
            // one parameter that accepts an IFenvaVanBlazor. Types without one are skipped without
            // error.
            if (this.IsRuntimeValid())
            {
                if (this.Settings != null && this.Settings.ModulesToLoad != null)
                {
                    foreach (var type in this.Settings.ModulesToLoad)
                    {
                        var registerMethod = type.GetMethod("Register", BindingFlags.Static | BindingFlags.Public);
                        if (registerMethod != null)
                        {
                            var parameters = registerMethod.GetParameters();
                            if (parameters.Length == 1 && typeof(IFenvaVanBlazor).IsAssignableFrom(parameters[0].ParameterType))
                            {
                                // Register runs after JsRuntime, Settings and WebCallback are set,
                                // so modules can use them from inside the call.
                                registerMethod.Invoke(null, new object[] { this });
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="runtime">JS/TS runtime to use.</param>
        public FenvaVanBlazor(IJSRuntime runtime)
        {
            // This overload never registers any modules.
            this.JsRuntime = runtime;
            this.Settings = new FenvaVanBlazorSettings();
            this.WebCallback = new WebCallback();
        }

        /// <summary>
        /// Get the current JS/TS runtime being used.
        /// </summary>
        public IJSRuntime JsRuntime { get; private set; }

        /// <summary>
        /// Get the current settings being used by the component.
        /// </summary>
        public IFenvaVanBlazorSettings Settings { get; private set; }

        /// <summary>
        /// Get the WebCallback structure to be used for events and callbacks.
        /// </summary>
        public WebCallback WebCallback { get; private set; }

        /// <summary>
        /// Sends igRequestLoad at most once per module name for the lifetime of this instance, and
        /// never while the runtime is unusable.
        /// </summary>
        public void RequestLoad(string moduleName)
        {
            if (!this.IsRuntimeValid() ||
                this._loadedCache.ContainsKey(moduleName))
            {
                return;
            }
            this._loadedCache.AddOrUpdate(
                moduleName,
                true,
                (name, oldValue) =>
                {
                    return true;
                });
            // The call is not awaited, and its result and any failure are not observed here.
            this.JsRuntime.InvokeAsync<object>("igRequestLoad", moduleName);
        }

        /// <summary>
        /// Also true for names recorded by MarkIsLoadRequested. The runtime state is not checked.
        /// </summary>
        public bool IsLoadRequested(string moduleName)
        {
            if (this._loadedCache.ContainsKey(moduleName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Records the name without calling the browser, so a later RequestLoad for it sends
        /// nothing.
        /// </summary>
        public void MarkIsLoadRequested(string moduleName)
        {
            if (!this.IsRuntimeValid() ||
                this._loadedCache.ContainsKey(moduleName))
            {
                return;
            }
            this._loadedCache.AddOrUpdate(
                moduleName,
                true,
                (name, oldValue) =>
                {
                    return true;
                });
        }

        /// <summary>
        /// The first result is cached. Afterwards only a remote runtime is re-read, and only when
        /// reevaluate is true. An UnsupportedJavaScriptRuntime stays invalid.
        /// </summary>
        public bool IsRuntimeValid(bool reevaluate = false)
        {
            if (this.JsRuntime == null)
            {
                return false;
            }

            // We need to check for unsupported runtimes like pre-rendering ones
            //   For valid runtimes as Remote, Web Assembly (and potentially NodeJS) we can do a direct scan
            //
            // We should have a well-known property on remote runtime that is not present on the runtime instances used when pre-rendering
            if (!this._isRuntimeChecked)
            {
                var runtimeType = this.JsRuntime.GetType();
                _remoteRuntimeProp = runtimeType.GetProperty("IsInitialized");
                if (runtimeType.Name == "UnsupportedJavaScriptRuntime")
                {
                    _isRuntimeValid = false;
                }
                else if (_remoteRuntimeProp != null)
                {
                    // The IsInitialized property must be a bool, otherwise this cast throws.
                    _isRuntimeValid = (bool)_remoteRuntimeProp.GetValue(this.JsRuntime);
                    _isRemoteRuntime = true;
                }
                else
                {
                    // Default or web assembly runtime
                    _isRuntimeValid = true;
                }
                _isRuntimeChecked = true;
            }
            else if (reevaluate && _isRemoteRuntime)
            {
                _isRuntimeValid = (bool)_remoteRuntimeProp.GetValue(this.JsRuntime);
            }
            return _isRuntimeValid;
        }
    }
}
