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

        /// <summary>The templates the components hold, by template id, with the type of their context.</summary>
        internal readonly ConcurrentDictionary<string, (object Template, Type ContextType)> Templates = new ConcurrentDictionary<string, (object, Type)>();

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

        /// <summary>
        /// Renders a template for the browser: the control renders it with the context given (as
        /// JSON) inside an element marked data-ig-template-instance="instanceId", which the
        /// browser side takes into place (a grid cell). The rendered content stays live, so its
        /// own event handlers work.
        /// </summary>
        [JSInvokable]
        public async Task RenderTemplate(string controlId, string templateId, string instanceId, string contextJson)
        {
            if (!_controls.TryGetValue(controlId, out var control)) return;
            if (!Templates.TryGetValue(templateId, out var template) && !control.Templates.TryGetValue(templateId, out template)) return;
            object context = null;
            if (template.ContextType != null)
            {
                context = Activator.CreateInstance(template.ContextType);
                if (context is BaseRendererElement element && !string.IsNullOrEmpty(contextJson))
                {
                    element.ParentElement = control;
                    element.FromEventJson(control, (Dictionary<string, object>)RendererSerializer.ToDictionary(JsonDocument.Parse(contextJson).RootElement));
                }
            }
            await control.SetTemplateInstance(instanceId, template.Template, context);
        }

        /// <summary>Drops a template the browser no longer shows.</summary>
        [JSInvokable]
        public async Task RemoveTemplate(string controlId, string instanceId)
        {
            if (!_controls.TryGetValue(controlId, out var control)) return;
            await control.SetTemplateInstance(instanceId, null, null);
        }
    }
}
