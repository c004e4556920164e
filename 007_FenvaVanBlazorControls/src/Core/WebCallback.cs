using System.Collections.Concurrent;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The object the browser calls back: it routes a browser event to the control it was
    /// raised on, by the control's id.
    /// </summary>
    public class WebCallback
    {
        private readonly ConcurrentDictionary<string, BaseRendererControl> _controls = new ConcurrentDictionary<string, BaseRendererControl>();
        private DotNetObjectReference<WebCallback> _reference;

        /// <summary>The reference the browser calls this object through.</summary>
        public DotNetObjectReference<WebCallback> Reference => _reference ??= DotNetObjectReference.Create(this);

        internal void Register(BaseRendererControl control)
        {
            _controls[control.ControlId] = control;
        }

        internal void Unregister(BaseRendererControl control)
        {
            _controls.TryRemove(control.ControlId, out _);
        }

        /// <summary>
        /// A browser event: the control's id, the element below it (its name path, or empty for the
        /// control), the event's name and its arguments as JSON.
        /// </summary>
        [JSInvokable]
        public async Task OnEvent(string controlId, string target, string eventName, string argsJson)
        {
            if (!_controls.TryGetValue(controlId, out var control)) return;
            var args = string.IsNullOrEmpty(argsJson) ? default : JsonDocument.Parse(argsJson).RootElement;
            await control.OnBrowserEvent(target, eventName, args);
        }
    }
}
