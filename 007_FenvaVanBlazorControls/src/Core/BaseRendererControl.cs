using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Specialized;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base of the components that own a browser-side element. It renders a container element
    /// (contEle) with the child content inside, passes itself down to the children as a cascading
    /// value, and after each render sends its dirty properties and data to the browser:
    ///   igRender(contEle, callback, id, payload)   payload: {"type", "props", "refs"}
    ///   igInvoke(contEle, method, args, types, target) for methods ("p:Name" reads a property)
    ///   igRefNotify(contEle, refName, action, index, item) for changes of a data list
    ///   igDispose(contEle)
    /// Browser events and template renders come back through the runtime's WebCallback.
    /// </summary>
    public abstract partial class BaseRendererControl : BaseRendererElement, IAsyncDisposable, RefSink
    {
        private ElementReference contEle;
        private bool _sentToBrowser;
        private string _controlId;
        private DataSourceManager _dataSourceManager;
        private readonly Dictionary<string, (object Template, object Context)> _templateInstances = new Dictionary<string, (object, object)>();

        /// <summary>The children declared inside the component's tags.</summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        /// <summary>Attributes given in markup that the component does not declare (class, style...).</summary>
        [Parameter(CaptureUnmatchedValues = true)]
        public Dictionary<string, object> AdditionalAttributes { get; set; }

        /// <summary>The element name rendered when UseDirectRender is set.</summary>
        protected virtual string DirectRenderElementName => null;

        /// <summary>The CSS display of the container element.</summary>
        protected virtual string ResolveDisplay() => "block";

        /// <summary>The data lists this control hands to the browser, by reference name.</summary>
        internal DataSourceManager DataSourceManager => _dataSourceManager ??= new DataSourceManager(this);

        /// <summary>The id the browser refers to this control by in its event calls.</summary>
        internal string ControlId => _controlId ??= Guid.NewGuid().ToString("N");

        internal bool IsRendered => _sentToBrowser;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, UseDirectRender && DirectRenderElementName != null ? DirectRenderElementName : "div");
            builder.AddMultipleAttributes(1, AdditionalAttributes);
            builder.AddAttribute(2, "style", "display: " + ResolveDisplay() + (AdditionalAttributes != null && AdditionalAttributes.TryGetValue("style", out var style) ? "; " + style : ""));
            builder.AddAttribute(3, "data-ig-type", Type);
            builder.AddElementReferenceCapture(4, reference => contEle = reference);
            if (ChildContent != null)
            {
                var names = CascadingNames();
                RenderFragment content = ChildContent;
                foreach (var name in names)
                {
                    var inner = content;
                    var cascadeName = name;
                    content = b =>
                    {
                        // Typed as this control's own class, so a child's cascading parameter of
                        // any of its base types receives it.
                        b.OpenComponent(0, typeof(CascadingValue<>).MakeGenericType(GetType()));
                        b.AddAttribute(1, "Name", cascadeName);
                        b.AddAttribute(2, "Value", this);
                        b.AddAttribute(3, "IsFixed", true);
                        b.AddAttribute(4, "ChildContent", inner);
                        b.CloseComponent();
                    };
                }
                builder.AddContent(5, content);
            }
            foreach (var instance in _templateInstances)
            {
                builder.OpenElement(6, "div");
                builder.SetKey(instance.Key);
                builder.AddAttribute(7, "data-ig-template-instance", instance.Key);
                builder.AddAttribute(8, "style", "display: none");
                if (((Delegate)instance.Value.Template).DynamicInvoke(instance.Value.Context) is RenderFragment fragment)
                {
                    builder.AddContent(9, fragment);
                }
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        /// <summary>Renders (or, with a null template, drops) one template instance the browser asked for.</summary>
        internal Task SetTemplateInstance(string instanceId, object template, object context)
        {
            if (template == null)
            {
                _templateInstances.Remove(instanceId);
            }
            else
            {
                _templateInstances[instanceId] = (template, context);
            }
            return InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// The names the children find this control by: ParentTypeName if it has one, and the
        /// class name of each level down to here without "Igb" and with "Parent" (IgbGrid is
        /// "GridParent" and "GridBaseDirectiveParent").
        /// </summary>
        private List<string> CascadingNames()
        {
            var names = new List<string>();
            if (ParentTypeName != null) names.Add(ParentTypeName);
            for (var t = GetType(); t != null && t != typeof(BaseRendererControl); t = t.BaseType)
            {
                var n = t.Name;
                if (n.StartsWith("Igb")) n = n.Substring(3);
                n += "Parent";
                if (!names.Contains(n)) names.Add(n);
            }
            return names;
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            await SendAsync();
        }

        /// <summary>Sends the dirty properties and the data references to the browser element.</summary>
        internal async Task SendAsync()
        {
            var runtime = IgBlazor;
            if (runtime == null || runtime.JsRuntime == null || !runtime.IsRuntimeValid(true)) return;
            if (_sentToBrowser && !HasDirtyProps && !DataSourceManager.HasUnsent && PendingRefs.Count == 0) return;
            var payload = BuildPayload();
            runtime.WebCallback.Register(this);
            ClearDirty();
            _sentToBrowser = true;
            await runtime.JsRuntime.InvokeVoidAsync("igRender", contEle, runtime.WebCallback.Reference, ControlId, payload);
        }

        /// <summary>The JSON the browser element is given: its type, dirty properties and data references.</summary>
        internal string BuildPayload()
        {
            foreach (var pending in PendingRefs)
            {
                DataSourceManager.OnRefChanged(pending.Key, pending.Value);
            }
            PendingRefs.Clear();
            var ser = new RendererSerializer(IgBlazor?.Settings);
            ser.Writer.WriteStartObject();
            ser.Writer.WriteString("type", Type);
            ser.Writer.WritePropertyName("props");
            ser.Writer.WriteStartObject();
            SerializeCore(ser);
            ser.Writer.WriteEndObject();
            ser.Writer.WritePropertyName("refs");
            ser.Writer.WriteStartObject();
            DataSourceManager.WriteRefs(ser);
            ser.Writer.WriteEndObject();
            ser.Writer.WriteEndObject();
            return ser.ToJson();
        }

        internal async Task<object> InvokeOnBrowser(string methodName, object[] args, string[] types, string target)
        {
            var runtime = IgBlazor;
            if (runtime == null || runtime.JsRuntime == null || !runtime.IsRuntimeValid(true)) return null;
            var result = await runtime.JsRuntime.InvokeAsync<string>("igInvoke", contEle, methodName, RendererSerializer.ToJson(args), RendererSerializer.ToJson(types), target);
            return RendererSerializer.ParseResult(result);
        }

        internal object InvokeOnBrowserSync(string methodName, object[] args, string[] types, string target)
        {
            var runtime = IgBlazor;
            if (runtime == null || runtime.JsRuntime == null || !runtime.IsRuntimeValid(true)) return null;
            if (runtime.JsRuntime is IJSInProcessRuntime inProcess)
            {
                return RendererSerializer.ParseResult(inProcess.Invoke<string>("igInvoke", contEle, methodName, RendererSerializer.ToJson(args), RendererSerializer.ToJson(types), target));
            }
            _ = InvokeOnBrowser(methodName, args, types, target);
            return null;
        }

        /// <summary>Runs a browser event on this control or on the element named target below it.</summary>
        internal async Task OnBrowserEvent(string target, string eventName, JsonElement args)
        {
            var element = string.IsNullOrEmpty(target) ? this : FindByPath(target);
            if (element != null && await element.RaiseEvent(eventName, args))
            {
                await InvokeAsync(StateHasChanged);
            }
        }

        private BaseRendererElement FindByPath(string name)
        {
            return FindByName(name) as BaseRendererElement;
        }

        #region Data lists
        protected void SuspendNotifications(object data)
        {
            DataSourceManager.Suspend(data);
        }

        protected void ResumeNotifications(object data, bool refresh = true)
        {
            DataSourceManager.Resume(data, refresh);
        }

        protected void NotifyInsertItem(object data, int index, object newItem)
        {
            DataSourceManager.Notify(data, "insert", index, newItem);
        }

        protected void NotifyRemoveItem(object data, int index, object oldItem)
        {
            DataSourceManager.Notify(data, "remove", index, oldItem);
        }

        protected void NotifySetItem(object data, int index, object oldItem, object newItem)
        {
            DataSourceManager.Notify(data, "set", index, newItem);
        }

        public void NotifyClearItems(object data)
        {
            DataSourceManager.Notify(data, "clear", -1, null);
        }

        public void NotifyUpdateItem(object data, int index, object item)
        {
            DataSourceManager.Notify(data, "update", index, item);
        }

        public void NotifyUpdateItem(object data, int index, object item, bool syncDataOnly)
        {
            DataSourceManager.Notify(data, "update", index, item);
        }

        void RefSink.OnRefChanged(string refName, object refValue)
        {
            DataSourceManager.OnRefChanged(refName, refValue);
        }

        void RefSink.OnRefNotifyInsertItem(IJSDataSource dataSource, string refName, int index, object refItem)
        {
            SendRefNotify(refName, "insert", index, refItem);
        }

        void RefSink.OnRefNotifyRemoveItem(IJSDataSource dataSource, string refName, int index, object oldItem)
        {
            SendRefNotify(refName, "remove", index, oldItem);
        }

        void RefSink.OnRefNotifyClearItems(IJSDataSource dataSource, string refName, object refValue)
        {
            SendRefNotify(refName, "clear", -1, null);
        }

        void RefSink.OnRefNotifySetItem(IJSDataSource dataSource, string refName, int index, object oldItem, object newItem)
        {
            SendRefNotify(refName, "set", index, newItem);
        }

        void RefSink.OnRefNotifyUpdateItem(IJSDataSource dataSource, string refName, int index, object refItem, bool syncDataOnly)
        {
            SendRefNotify(refName, "update", index, refItem);
        }

        /// <summary>Tells the browser of one change of a data list it already has; before the first render the list goes whole.</summary>
        private void SendRefNotify(string refName, string action, int index, object item)
        {
            var runtime = IgBlazor;
            if (!_sentToBrowser || runtime == null || runtime.JsRuntime == null || !runtime.IsRuntimeValid(true)) return;
            _ = runtime.JsRuntime.InvokeVoidAsync("igRefNotify", contEle, refName, action, index, DataSourceManager.RowJson(item)).AsTask();
        }
        #endregion

        public virtual async ValueTask DisposeAsync()
        {
            DataSourceManager.Dispose();
            var runtime = IgBlazor;
            runtime?.WebCallback?.Unregister(this);
            if (_sentToBrowser && runtime?.JsRuntime != null && runtime.IsRuntimeValid(true))
            {
                try
                {
                    await runtime.JsRuntime.InvokeVoidAsync("igDispose", contEle);
                }
                catch (JSDisconnectedException)
                {
                }
            }
        }
    }
}
