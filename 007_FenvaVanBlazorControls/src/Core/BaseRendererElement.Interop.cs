using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The element's side of the browser calls: methods, events, references and templates. All of
    /// them go through the control that owns the browser element (OwnerControl).
    /// </summary>
    public abstract partial class BaseRendererElement
    {
        /// <summary>Handlers of browser events by event name, as SetHandler registered them.</summary>
        internal readonly Dictionary<string, Func<JsonElement, Task>> EventHandlers = new Dictionary<string, Func<JsonElement, Task>>();

        /// <summary>Passed by ref to CompareEventCallbacks by the generated setters.</summary>
        protected object eventCallbacksCache;

        /// <summary>Templates by template id, with the type of their context.</summary>
        internal readonly Dictionary<string, (object Template, Type ContextType)> Templates = new Dictionary<string, (object, Type)>();

        /// <summary>The name the browser finds this element by below its control; null for the control itself.</summary>
        internal string ElementPath => this is BaseRendererControl ? MethodTarget : (MethodTarget ?? EnsureName());

        #region Methods
        /// <summary>
        /// Calls a method of the browser-side element ("p:Name" reads a property) and returns its
        /// result as a JSON value, or null.
        /// </summary>
        public Task<object> InvokeMethod(string methodName, object[] args = null, string[] types = null, string refs = null)
        {
            var target = refs;
            var control = OwnerControl;
            if (control == null) return Task.FromResult<object>(null);
            return control.InvokeOnBrowser(methodName, args ?? Array.Empty<object>(), types ?? Array.Empty<string>(), target ?? ElementPath);
        }

        /// <summary>
        /// The blocking form of InvokeMethod. Only an in-process runtime (WebAssembly) can wait for
        /// the browser; elsewhere the call is sent and null is returned.
        /// </summary>
        public object InvokeMethodSync(string methodName, object[] args = null, string[] types = null, string refs = null)
        {
            var target = refs;
            var control = OwnerControl;
            if (control == null) return null;
            return control.InvokeOnBrowserSync(methodName, args ?? Array.Empty<object>(), types ?? Array.Empty<string>(), target ?? ElementPath);
        }

        /// <summary>InvokeMethod as some components call it, with the argument types named paramTypes.</summary>
        public Task<object> InvokeMethod(string methodName, object[] args, IEnumerable<string> paramTypes)
        {
            return InvokeMethod(methodName, args, paramTypes?.ToArray(), null);
        }

        public object InvokeMethodSync(string methodName, object[] args, IEnumerable<string> paramTypes)
        {
            return InvokeMethodSync(methodName, args, paramTypes?.ToArray(), null);
        }

        protected Task<object> SetResourceStringAsync(string resourceName, string json)
        {
            return InvokeMethod("setResourceStrings", new object[] { resourceName, json }, new[] { "String", "Json" });
        }

        protected Task<object> SetResourceStringAsync(string resourceName, string id, string value)
        {
            return InvokeMethod("setResourceString", new object[] { resourceName, id, value }, new[] { "String", "String", "String" });
        }
        #endregion

        #region References
        /// <summary>
        /// Turns a value that the browser gets by reference into the reference name and hands it
        /// to onRef: a script or event name as it is, another component by its name, any other
        /// object (a data list) under this element's name and the property, with the object kept
        /// for the next render. A null value gives a null name.
        /// </summary>
        protected internal void OnRefChanged(string propertyName, object oldValue, object newValue, bool isScript, bool isEvent, Action<string, object, object> changeRefName)
        {
            SetRef(propertyName, oldValue, newValue, isScript, isEvent, changeRefName);
        }

        // The same call as the generated parts of some components write it, with other names for
        // the two flags: the first says the value is a name already (a script or an event), the
        // second that a component value goes by its name.
        protected internal void OnRefChanged(string propertyName, object oldValue, object newValue, bool? skipChangeAction, bool? skipPropagation, Action<string, object, object> changeRefName)
        {
            SetRef(propertyName, oldValue, newValue, skipChangeAction == true, skipPropagation == true, changeRefName);
        }

        protected internal void OnRefChanged(string propertyName, object oldValue, object newValue, bool? setAsStr, bool setAsExpr, Action<string, object, object> changeRefName)
        {
            SetRef(propertyName, oldValue, newValue, setAsStr == true, setAsExpr, changeRefName);
        }

        protected internal void OnRefChanged(string propertyName, object oldValue, object newValue, bool noWarning, bool? tryImmediateUpdate, Action<string, object, object> changeRefName)
        {
            SetRef(propertyName, oldValue, newValue, noWarning, tryImmediateUpdate == true, changeRefName);
        }

        protected internal void OnRefChanged(string propertyName, object oldValue, object newValue, object isGenerated, object isTemplated, Action<string, object, object> changeRefName)
        {
            SetRef(propertyName, oldValue, newValue, isGenerated is true, isTemplated is true, changeRefName);
        }

        // Generic forms some components call with a type argument; the type plays no part.
        protected internal void OnRefChanged<T>(string propertyName, object oldValue, object newValue, bool isCode, bool forceMarkDirty, Action<string, object, object> setAction)
        {
            SetRef(propertyName, oldValue, newValue, isCode, forceMarkDirty, setAction);
        }

        protected internal void OnRefChanged<T1, T2, T3>(string propertyName, object oldValue, object newValue, bool isCode, bool forceMarkDirty, Action<string, object, object> setAction)
        {
            SetRef(propertyName, oldValue, newValue, isCode, forceMarkDirty, setAction);
        }

        private void SetRef(string propertyName, object oldValue, object newValue, bool isScript, bool isComponent, Action<string, object, object> onRef)
        {
            string refName = null;
            if (newValue != null)
            {
                if (isScript)
                {
                    refName = newValue as string;
                }
                else if (isComponent && newValue is BaseRendererElement element)
                {
                    refName = element.EnsureName();
                }
                else
                {
                    refName = EnsureName() + "/" + propertyName;
                }
            }
            var control = OwnerControl;
            if (!isScript && !isComponent)
            {
                if (control != null)
                {
                    if (oldValue != null) control.DataSourceManager.OnRefChanged(EnsureName() + "/" + propertyName, null);
                    if (refName != null) control.DataSourceManager.OnRefChanged(refName, newValue);
                }
                else
                {
                    PendingRefs[EnsureName() + "/" + propertyName] = newValue;
                }
            }
            onRef?.Invoke(refName, oldValue, newValue);
        }

        /// <summary>Data references set before the element joined a control.</summary>
        internal readonly Dictionary<string, object> PendingRefs = new Dictionary<string, object>();

        private static int _nameCounter;

        internal static string NewName()
        {
            return "_ig" + System.Threading.Interlocked.Increment(ref _nameCounter);
        }

        /// <summary>The element's name; one is made up for an element that has none.</summary>
        internal string EnsureName()
        {
            if (_name == null)
            {
                _name = NewName();
                MarkPropDirty("Name");
            }
            return _name;
        }
        #endregion

        #region Events
        /// <summary>True when two event callbacks (or two nullable ones) call the same delegate on the same receiver.</summary>
        protected internal static bool CompareEventCallbacks<T>(T value, T current, ref object cache)
        {
            return EqualityComparer<T>.Default.Equals(value, current);
        }

        /// <summary>
        /// Registers the browser event eventName: its arguments come back as a T filled through
        /// FromEventJson, go to onEvent (which keeps this element in step) and then to callback.
        /// A null callback removes the handler.
        /// </summary>
        protected internal Func<JsonElement, Task> SetHandler<T>(string name, string eventName, EventCallback<T>? callback, Action<T> onEvent) where T : new()
        {
            if (callback == null)
            {
                EventHandlers.Remove(eventName);
                return null;
            }
            var cb = callback.Value;
            Func<JsonElement, Task> handler = async json =>
            {
                var args = ToEventArgs<T>(json);
                onEvent?.Invoke(args);
                await cb.InvokeAsync(args);
            };
            EventHandlers[eventName] = handler;
            return handler;
        }

        protected internal Func<JsonElement, Task> SetHandler<T>(string name, string eventName, EventCallback<T> callback, Action<T> onEvent) where T : new()
        {
            return SetHandler<T>(name, eventName, (EventCallback<T>?)callback, onEvent);
        }

        protected internal Func<JsonElement, Task> SetHandler<T>(string name, string eventName, EventCallback<T>? callback) where T : new()
        {
            return SetHandler<T>(name, eventName, callback, null);
        }

        protected internal void SetHandler(string name, string eventName, EventCallback? callback, Action<object> onEvent)
        {
            if (callback == null)
            {
                EventHandlers.Remove(eventName);
                return;
            }
            var cb = callback.Value;
            EventHandlers[eventName] = async json =>
            {
                onEvent?.Invoke(json);
                await cb.InvokeAsync(json);
            };
        }

        /// <summary>Registers an Action for the browser event eventName; returns the handler registered (null when removed).</summary>
        protected internal Func<JsonElement, Task> SetActionHandler<T>(string name, string eventName, Action<T> action, Action<T> onEvent = null) where T : new()
        {
            if (action == null)
            {
                EventHandlers.Remove(eventName);
                return null;
            }
            Func<JsonElement, Task> handler = json =>
            {
                var args = ToEventArgs<T>(json);
                onEvent?.Invoke(args);
                action(args);
                return Task.CompletedTask;
            };
            EventHandlers[eventName] = handler;
            return handler;
        }

        protected internal Func<JsonElement, Task> SetActionHandler(string name, string eventName, Action<object> action, Action<object> onEvent)
        {
            if (action == null)
            {
                EventHandlers.Remove(eventName);
                return null;
            }
            Func<JsonElement, Task> handler = json =>
            {
                onEvent?.Invoke(json);
                action(json);
                return Task.CompletedTask;
            };
            EventHandlers[eventName] = handler;
            return handler;
        }

        /// <summary>Like SetHandler, for events that carry one plain value, converted by convert.</summary>
        protected internal void SetHandlerSimple<T>(string name, string eventName, EventCallback<T>? callback, Func<object, T> convert, Action<T> onEvent = null)
        {
            if (callback == null)
            {
                EventHandlers.Remove(eventName);
                return;
            }
            var cb = callback.Value;
            EventHandlers[eventName] = async json =>
            {
                var value = convert(EventValue(json));
                onEvent?.Invoke(value);
                await cb.InvokeAsync(value);
            };
        }

        protected internal void SetHandlerSimple<T>(string name, string eventName, EventCallback<T> callback, Func<object, T> convert, Action<T> onEvent = null)
        {
            SetHandlerSimple<T>(name, eventName, (EventCallback<T>?)callback, convert, onEvent);
        }

        protected internal void SetActionHandlerSimple<T>(string name, string eventName, Action<T> action, Func<object, T> convert, Action<T> onEvent = null)
        {
            if (action == null)
            {
                EventHandlers.Remove(eventName);
                return;
            }
            EventHandlers[eventName] = json =>
            {
                var value = convert(EventValue(json));
                onEvent?.Invoke(value);
                action(value);
                return Task.CompletedTask;
            };
        }

        /// <summary>The value of a one-value event: its "value" member, else the whole JSON.</summary>
        private static object EventValue(JsonElement json)
        {
            if (json.ValueKind == JsonValueKind.Object && json.TryGetProperty("value", out var v)) return v;
            return json;
        }

        private T ToEventArgs<T>(JsonElement json) where T : new()
        {
            var args = new T();
            if (args is BaseRendererElement element && json.ValueKind == JsonValueKind.Object)
            {
                element.ParentElement = this;
                element.FromEventJson(OwnerControl, (Dictionary<string, object>)RendererSerializer.ToDictionary(json));
            }
            return args;
        }

        /// <summary>Runs the handler of a browser event on this element or the named element below it.</summary>
        internal async Task<bool> RaiseEvent(string eventName, JsonElement args)
        {
            if (EventHandlers.TryGetValue(eventName, out var handler))
            {
                await handler(args);
                return true;
            }
            return false;
        }
        #endregion

        #region Templates
        /// <summary>
        /// Keeps a template under its id (the browser gets "template:::id" as the reference), so
        /// the control renders it when the browser asks for it with a context (WebCallback.RenderTemplate).
        /// </summary>
        protected internal void UpdateTemplate(string templateId, object template, Type contextType)
        {
            if (templateId == null) return;
            var callback = IgBlazor?.WebCallback;
            if (template == null)
            {
                Templates.Remove(templateId);
                callback?.Templates.TryRemove(templateId, out _);
            }
            else
            {
                Templates[templateId] = (template, contextType);
                if (callback != null) callback.Templates[templateId] = (template, contextType);
            }
        }
        #endregion
    }
}
