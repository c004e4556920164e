using System;
using Microsoft.AspNetCore.Components;
using System.Text.Encodings.Web;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Element exposing an ImportCompleted event. The renderer learns of a handler only through the
    /// reference name sent as "importCompletedRef".
    /// </summary>
    public class IgbTriangulationDataSource : BaseRendererElement
    {

        private string? _importCompletedRef = null;
        private string? _importCompletedScript = null;
        private EventCallback<IgbAsyncCompletedEventArgs>? _importCompleted = null;

        public override string Type { get { return "TriangulationDataSource"; } }

        public IgbTriangulationDataSource() : base()
        {
        }
        public override object? FindByName(string name)
        {
            var foundCore = base.FindByName(name);
            if (foundCore != null)
            {
                return foundCore;
            }

            return null;
        }

        [Parameter]
        public string? ImportCompletedScript
        {
            get { return _importCompletedScript; }
            set
            {
                // The old value is always passed as null, so every assignment is forwarded. The
                // callback records the reference name and marks it for sending.
                OnRefChanged(nameof(ImportCompleted), null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _importCompletedRef = refName;
                    MarkPropDirty("ImportCompletedRef");
                });
            }
        }

        [Parameter]
        public EventCallback<IgbAsyncCompletedEventArgs> ImportCompleted
        {
            get
            {
                // A null field reads as EventCallback.Empty, so callers never get null back.
                if (_importCompleted == null)
                {
                    return EventCallback<IgbAsyncCompletedEventArgs>.Empty;
                }
                else
                {
                    return (EventCallback<IgbAsyncCompletedEventArgs>)_importCompleted;
                }
            }
            set
            {
                // Assigning Empty detaches the handler. The reference becomes null but is still
                // marked dirty, so the removal reaches the renderer.
                if (!value.Equals(EventCallback<IgbAsyncCompletedEventArgs>.Empty))
                {
                    // An equal callback is skipped. Blazor sets parameters again on each parent
                    // render, and without this the handler and reference would be re-registered
                    // every time.
                    if (!CompareEventCallbacks<EventCallback<IgbAsyncCompletedEventArgs>?>(value,_importCompleted, ref eventCallbacksCache))
                    {
                        _importCompleted = value;
                        this.SetHandler(Name, "ImportCompleted", value, new Action<IgbAsyncCompletedEventArgs>((IgbAsyncCompletedEventArgs args) => { }));
                        // This fixed value, unlike a script name, points the renderer at the
                        // handler registered just above.
                        OnRefChanged(nameof(ImportCompleted), null, "event:::ImportCompleted", true, false, (refName, oldValue, newValue) =>
                        {
                            _importCompletedRef = refName;
                            MarkPropDirty("ImportCompletedRef");
                        });
                    }
                }
                else
                {
                    _importCompleted = null;
                    this.SetHandler(Name, "ImportCompleted", null, null);
                    OnRefChanged(nameof(ImportCompleted), null, null, true, false, (refName, oldValue, newValue) => { _importCompletedRef = null; MarkPropDirty("ImportCompletedRef"); });
                }
            }
        }

        #region serialization
        /// <summary>
        /// Only the reference name is serialized. The callback itself stays on the C# side.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ImportCompletedRef")) { ser.AddStringProp("importCompletedRef", _importCompletedRef); }
        }
        #endregion
    }
}
