using System;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Filter dialog that mirrors its settings and event hookups to the browser-side renderer. Each
    /// property records a dirty flag, and SerializeCore sends only the flagged values.
    /// </summary>
    public class IgbDataGridFilterDialog : BaseRendererControl
    {
        private bool _isAnimationEnabled = false;
        private double _pixelScalingRatio = 0;
        private double _actualPixelScalingRatio = 0;
        private string _iconColor = null;
        private double _viewSize = 0;

        /// <summary>
        /// The ref name for the CommandCompleted event
        /// </summary>
        private string _commandCompletedRef = null;

        /// <summary>
        /// The JS expression for the CommandCompleted event
        /// </summary>
        private string _commandCompleted = null;

        /// <summary>
        /// The JS expression for the CommandCompleted event
        /// </summary>
        private string _commandCompletedScript = null;

        /// <summary>
        /// The ref name for the InvalidateActions event
        /// </summary>
        private string _invalidateActionsRef = null;

        /// <summary>
        /// The JS expression for the InvalidateActions event
        /// </summary>
        private string _invalidateActions = null;

        /// <summary>
        /// The JS expression for the InvalidateActions event
        /// </summary>
        private string _invalidateActionsScript = null;
        /// <summary>
        /// The ref name for the DialogOpening event
        /// </summary>
        private string _dialogOpeningRef = null;

        /// <summary>
        /// The JS expression for the DialogOpening event
        /// </summary>
        private string _dialogOpeningScript = null;

        private EventCallback<IgbGridFilterDialogOpeningEventArgs>? _dialogOpening = null;

        /// <summary>
        /// The ref name for the FilterChanging event
        /// </summary>
        private string _filterChangingRef = null;

        /// <summary>
        /// The JS expression for the FilterChanging event
        /// </summary>
        private string _filterChangingScript = null;

        private EventCallback<IgbGridFilterDialogFilterChangeEventArgs>? _filterChanging = null;

        /// <summary>
        /// The ref name for the FilterChanged event
        /// </summary>
        private string _filterChangedRef = null;

        /// <summary>
        /// The JS expression for the FilterChanged event
        /// </summary>
        private string _filterChangedScript = null;

        private EventCallback<IgbGridFilterDialogFilterChangeEventArgs>? _filterChanged = null;

        /// <summary>
        /// The ref name for the RenderCompleted event
        /// </summary>
        private string _renderCompletedRef = null;

        /// <summary>
        /// The JS expression for the RenderCompleted event
        /// </summary>
        private string _renderCompletedScript = null;

        private Action<IgbFilterDialogRenderCompletedEventArgs> _renderCompleted = null;





        /// <summary>
        /// This name identifies the control to the browser-side renderer, so it has to match the
        /// renderer's own type name.
        /// </summary>
        public override string Type { get { return "DataGridFilterDialog"; } }
        /// <summary>
        /// Registers the grid module only if no load has been requested for this runtime yet, so
        /// several dialogs share one registration.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbDataGridModule.IsLoadRequested(IgBlazor))
            {
                IgbDataGridModule.Register(IgBlazor);
            }
        }

        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;
        public IgbDataGridFilterDialog() : base() { }

        [Parameter]
        public bool IsAnimationEnabled
        {
            get => _isAnimationEnabled;
            set
            {
                // The first assignment always marks the property dirty, even when it equals the
                // field default (false, 0 or null), so an explicit value is always sent once.
                // Later assignments mark it only when the value differs. The field is updated
                // either way.
                if (_isAnimationEnabled != value ||
                    !IsPropDirty(nameof(IsAnimationEnabled)))
                {
                    MarkPropDirty(nameof(IsAnimationEnabled));
                }
                _isAnimationEnabled = value;
            }
        }

        [Parameter]
        public double PixelScalingRatio
        {
            get => _pixelScalingRatio;
            set
            {
                if (_pixelScalingRatio != value ||
                    !IsPropDirty(nameof(PixelScalingRatio)))
                {
                    MarkPropDirty(nameof(PixelScalingRatio));
                }
                _pixelScalingRatio = value;
            }
        }

        [Parameter]
        public double ActualPixelScalingRatio
        {
            get => _actualPixelScalingRatio;
            set
            {
                if (_actualPixelScalingRatio != value ||
                    !IsPropDirty(nameof(ActualPixelScalingRatio)))
                {
                    MarkPropDirty(nameof(ActualPixelScalingRatio));
                }
                _actualPixelScalingRatio = value;
            }
        }

        [Parameter]
        public string IconColor
        {
            get => _iconColor;
            set
            {
                if (_iconColor != value ||
                    !IsPropDirty(nameof(IconColor)))
                {
                    MarkPropDirty(nameof(IconColor));
                }
                _iconColor = value;
            }
        }

        [Parameter]
        public double ViewSize
        {
            get => _viewSize;
            set
            {
                if (_viewSize != value ||
                    !IsPropDirty(nameof(ViewSize)))
                {
                    MarkPropDirty(nameof(ViewSize));
                }
                _viewSize = value;
            }
        }

        /// <summary>
        /// Sets the JS expression for the CommandCompleted event
        /// </summary>
        [Parameter]
        public string CommandCompleted
        {
            get => _commandCompleted;
            set
            {
                var old = _commandCompleted;
                // The expression form marks the CommandCompleted key dirty and stores the new
                // value before OnRefChanged runs. The callback stores the resulting ref name and
                // flags "CommandCompletedRef" separately.
                if (old != value || !IsPropDirty(nameof(CommandCompleted)))
                {
                    MarkPropDirty(nameof(CommandCompleted));
                    _commandCompleted = value;
                    OnRefChanged(nameof(CommandCompleted), old, value, setAsStr: false, setAsExpr: false, (refName, old, newValue) => { this._commandCompletedRef = refName; MarkPropDirty("CommandCompletedRef"); });
                }
            }
        }

        /// <summary>
        /// Sets the JS expression for the CommandCompleted event
        /// </summary>
        [Parameter]
        public string CommandCompletedScript
        {
            get => _commandCompletedScript;
            set
            {
                var old = _commandCompletedScript;
                // Shares the CommandCompleted dirty key with the expression property, so setting
                // either one counts as a change to the same event. setAsStr is true here and false
                // for the expression form.
                if (old != value || !IsPropDirty(nameof(CommandCompleted)))
                {
                    MarkPropDirty(nameof(CommandCompleted));
                    OnRefChanged(nameof(CommandCompleted), old, value, setAsStr: true, setAsExpr: false, (refName, old, newValue) => { this._commandCompletedRef = refName; MarkPropDirty("CommandCompletedRef"); });
                }
            }
        }

        /// <summary>
        /// Sets the JS expression for the InvalidateActions event
        /// </summary>
        [Parameter]
        public string InvalidateActions
        {
            get => _invalidateActions;
            set
            {
                var old = _invalidateActions;
                // Same pattern as CommandCompleted: the dirty key is marked, the value stored,
                // then the ref name is recorded through the callback.
                if (old != value || !IsPropDirty(nameof(InvalidateActions)))
                {
                    MarkPropDirty(nameof(InvalidateActions));
                    _invalidateActions = value;
                    OnRefChanged(nameof(InvalidateActions), old, value, setAsStr: false, setAsExpr: false, (refName, old, newValue) => { this._invalidateActionsRef = refName; MarkPropDirty("InvalidateActionsRef"); });
                }
            }
        }

        /// <summary>
        /// Sets the JS expression for the InvalidateActions event
        /// </summary>
        [Parameter]
        public string InvalidateActionsScript
        {
            get => _invalidateActionsScript;
            set
            {
                var old = _invalidateActionsScript;
                // Uses the InvalidateActions dirty key, like the expression property above.
                if (old != value || !IsPropDirty(nameof(InvalidateActions)))
                {
                    MarkPropDirty(nameof(InvalidateActions));
                    OnRefChanged(nameof(InvalidateActions), old, value, setAsStr: true, setAsExpr: false, (refName, old, newValue) => { this._invalidateActionsRef = refName; MarkPropDirty("InvalidateActionsRef"); });
                }
            }
        }

        public override object FindByName(string name) {
            var fr = base.FindByName(name);
            if (fr != null)
                return fr;
            return null;
        }

        public async Task NotifySizeChangedAsync(double width, double height)
        {
            // The type hints line up with the argument array by position, so both arrays must keep
            // the same length and order. Each command has an awaited form and a sync form that
            // send the same method name and arguments.
            await InvokeMethod("notifySizeChanged", new object[] { width, height }, new[] { "Number", "Number" });
        }

        public void NotifySizeChanged(double width, double height)
        {
            InvokeMethodSync("notifySizeChanged", new object[] { width, height }, new[] { "Number", "Number" });
        }
        public async Task NotifyCellSizeChangedAsync()
        {
            await InvokeMethod("notifyCellSizeChanged", new object[] {  }, new string[] {  });
        }

        public void NotifyCellSizeChanged()
        {
            InvokeMethodSync("notifyCellSizeChanged", new object[] {  }, new string[] {  });
        }
        public async Task ShowIconAsync()
        {
            await InvokeMethod("showIcon", new object[] {  }, new string[] {  });
        }

        public void ShowIcon()
        {
            InvokeMethodSync("showIcon", new object[] {  }, new string[] {  });
        }
        public async Task HideIconAsync()
        {
            await InvokeMethod("hideIcon", new object[] {  }, new string[] {  });
        }

        public void HideIcon()
        {
            InvokeMethodSync("hideIcon", new object[] {  }, new string[] {  });
        }
        public async Task<IgbToolActionInfo[]> GetDesiredToolbarActionsAsync()
        {
            var _retVal = await InvokeMethod("getDesiredToolbarActions", new object[] {  }, new string[] {  });
            // A null result from the renderer comes back as null, not an empty array. Callers must
            // handle both null and empty.
            if (_retVal == null) return null;
            var _rcValue = this.ReturnToObjectArray<IgbToolActionInfo>(_retVal);
            if (_rcValue == null) return null;
            return _rcValue;
        }

        public IgbToolActionInfo[] GetDesiredToolbarActions()
        {
            var _retVal = InvokeMethodSync("getDesiredToolbarActions", new object[] {  }, new string[] {  });
            if (_retVal == null) return null;
            var _rcValue = this.ReturnToObjectArray<IgbToolActionInfo>(_retVal);
            if (_rcValue == null) return null;
            return _rcValue;
        }

        /// <summary>
        /// Sets the JS expression for the DialogOpening event
        /// </summary>
        [Parameter]
        public string DialogOpeningScript
        {
            get => _dialogOpeningScript;
            set
            {
                // Passes null as the old value, so every assignment goes through OnRefChanged,
                // even a repeat of the same script. The getter reads a field this setter does not
                // write.
                OnRefChanged(nameof(DialogOpening), null, value, setAsStr: true, setAsExpr: false, (refName, oldValue, newValue) => { this._dialogOpeningRef = refName; MarkPropDirty("DialogOpeningRef"); });
            }
        }

        [Parameter]
        public EventCallback<IgbGridFilterDialogOpeningEventArgs> DialogOpening
        {
            get => this._dialogOpening ?? EventCallback<IgbGridFilterDialogOpeningEventArgs>.Empty;
            set
            {
                // Assigning EventCallback.Empty (the default) counts as removal. The handler is
                // detached and the ref is set to null and flagged, so the next serialization sends
                // a null ref.
                if (!value.Equals(EventCallback<IgbGridFilterDialogOpeningEventArgs>.Empty))
                {
                    // Re-registers only when CompareEventCallbacks reports a different callback
                    // than the one stored. The shared eventCallbacksCache is passed by ref for
                    // that comparison.
                    if (!CompareEventCallbacks<EventCallback<IgbGridFilterDialogOpeningEventArgs>?>(value, this._dialogOpening, ref eventCallbacksCache))
                    {
                        this._dialogOpening = value;
                        this.SetHandler(Name, "DialogOpening", value, (IgbGridFilterDialogOpeningEventArgs args) => { });
                        // Passes the marker "event:::DialogOpening" in place of a JS expression,
                        // so the ref stands for the .NET handler just set.
                        OnRefChanged(nameof(DialogOpening), null, "event:::DialogOpening", setAsStr: true, setAsExpr: false, (refName, oldValue, newValue) => { this._dialogOpeningRef = refName; MarkPropDirty("DialogOpeningRef"); });
                    }
                }
                else
                {
                    this._dialogOpening = null;
                    this.SetHandler<IgbGridFilterDialogOpeningEventArgs>(Name, "DialogOpening", null, null);
                    OnRefChanged(nameof(DialogOpening), null, null, setAsStr: true, setAsExpr: false, (refName, oldValue, newValue) => { this._dialogOpeningRef = null; MarkPropDirty("DialogOpeningRef"); });
                }
            }
        }

        /// <summary>
        /// Sets the JS expression for the FilterChanging event
        /// </summary>
        [Parameter]
        public string FilterChangingScript
        {
            get => _filterChangingScript;
            set
            {
                OnRefChanged(nameof(FilterChanging), null, value, setAsStr: true, setAsExpr: false, (refName, oldValue, newValue) => { this._filterChangingRef = refName; MarkPropDirty("FilterChangingRef"); });
            }
        }

        [Parameter]
        public EventCallback<IgbGridFilterDialogFilterChangeEventArgs> FilterChanging
        {
            get => this._filterChanging ?? EventCallback<IgbGridFilterDialogFilterChangeEventArgs>.Empty;
            set
            {
                // Same add, replace and remove rules as DialogOpening, keyed on FilterChanging.
                if (!value.Equals(EventCallback<IgbGridFilterDialogFilterChangeEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbGridFilterDialogFilterChangeEventArgs>?>(value, this._filterChanging, ref eventCallbacksCache))
                    {
                        this._filterChanging = value;
                        this.SetHandler(Name, "FilterChanging", value, (IgbGridFilterDialogFilterChangeEventArgs args) => { });
                        OnRefChanged(nameof(FilterChanging), null, "event:::FilterChanging", setAsStr: true, setAsExpr: false, (refName, oldValue, newValue) => { this._filterChangingRef = refName; MarkPropDirty("FilterChangingRef"); });
                    }
                }
                else
                {
                    this._filterChanging = null;
                    this.SetHandler<IgbGridFilterDialogFilterChangeEventArgs>(Name, "FilterChanging", null, null);
                    OnRefChanged(nameof(FilterChanging), null, null, setAsStr: true, setAsExpr: false, (refName, oldValue, newValue) => { this._filterChangingRef = null; MarkPropDirty("FilterChangingRef"); });
                }
            }
        }

        /// <summary>
        /// Sets the JS expression for the FilterChanged event
        /// </summary>
        [Parameter]
        public string FilterChangedScript
        {
            get => _filterChangedScript;
            set
            {
                OnRefChanged(nameof(FilterChanged), null, value, setAsStr: true, setAsExpr: false, (refName, oldValue, newValue) => { this._filterChangedRef = refName; MarkPropDirty("FilterChangedRef"); });
            }
        }

        [Parameter]
        public EventCallback<IgbGridFilterDialogFilterChangeEventArgs> FilterChanged
        {
            get => this._filterChanged ?? EventCallback<IgbGridFilterDialogFilterChangeEventArgs>.Empty;
            set
            {
                // Same add, replace and remove rules as DialogOpening, keyed on FilterChanged.
                if (!value.Equals(EventCallback<IgbGridFilterDialogFilterChangeEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbGridFilterDialogFilterChangeEventArgs>?>(value, this._filterChanged, ref eventCallbacksCache))
                    {
                        this._filterChanged = value;
                        this.SetHandler(Name, "FilterChanged", value, (IgbGridFilterDialogFilterChangeEventArgs args) => { });
                        OnRefChanged(nameof(FilterChanged), null, "event:::FilterChanged", setAsStr: true, setAsExpr: false, (refName, oldValue, newValue) => { this._filterChangedRef = refName; MarkPropDirty("FilterChangedRef"); });
                    }
                }
                else
                {
                    this._filterChanged = null;
                    this.SetHandler<IgbGridFilterDialogFilterChangeEventArgs>(Name, "FilterChanged", null, null);
                    OnRefChanged(nameof(FilterChanged), null, null, setAsStr: true, setAsExpr: false, (refName, oldValue, newValue) => { this._filterChangedRef = null; MarkPropDirty("FilterChangedRef"); });
                }
            }
        }

        /// <summary>
        /// Sets the JS expression for the RenderCompleted event
        /// </summary>
        [Parameter]
        public string RenderCompletedScript
        {
            get => _renderCompletedScript;
            set
            {
                OnRefChanged(nameof(RenderCompleted), null, value, setAsStr: true, setAsExpr: false, (refName, oldValue, newValue) => { this._renderCompletedRef = refName; MarkPropDirty("RenderCompletedRef"); });
            }
        }

        [Parameter]
        public Action<IgbFilterDialogRenderCompletedEventArgs> RenderCompleted
        {
            get => this._renderCompleted;
            set
            {
                // RenderCompleted is a plain Action, so it is compared by reference rather than
                // through CompareEventCallbacks. A new delegate instance on each assignment
                // registers again.
                if (value != null)
                {
                    if (value != this._renderCompleted)
                    {
                        this._renderCompleted = value;
                        this.SetActionHandler(Name, "RenderCompleted", value, (IgbFilterDialogRenderCompletedEventArgs args) => { });
                        OnRefChanged(nameof(RenderCompleted), null, "event:::RenderCompleted", setAsStr: true, setAsExpr: false, (refName, oldValue, newValue) => { this._renderCompletedRef = refName; MarkPropDirty("RenderCompletedRef"); });
                    }
                }
                else
                {
                    // Null removes the action handler and clears the ref, which is then flagged so
                    // a null ref is serialized.
                    this._renderCompleted = null;
                    this.SetActionHandler<IgbFilterDialogRenderCompletedEventArgs>(Name, "RenderCompleted", null, null);
                    OnRefChanged(nameof(RenderCompleted), null, null, setAsStr: true, setAsExpr: false, (refName, oldValue, newValue) => { this._renderCompletedRef = null; MarkPropDirty("RenderCompletedRef"); });
                }
            }
        }

        /// <summary>
        /// The base properties are written first, then only the properties flagged dirty. The ref
        /// values may be null after a handler is removed, and they are still written then.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(IsAnimationEnabled))){
                ser.AddBooleanProp("isAnimationEnabled", this._isAnimationEnabled);
            }
            if (IsPropDirty(nameof(PixelScalingRatio))){
                ser.AddNumberProp("pixelScalingRatio", this._pixelScalingRatio);
            }
            if (IsPropDirty(nameof(ActualPixelScalingRatio))){
                ser.AddNumberProp("actualPixelScalingRatio", this._actualPixelScalingRatio);
            }
            if (IsPropDirty(nameof(IconColor))){
                ser.AddStringProp("iconColor", this._iconColor);
            }
            if (IsPropDirty(nameof(ViewSize))){
                ser.AddNumberProp("viewSize", this._viewSize);
            }
            // The event ref keys are flagged only by the OnRefChanged callbacks in the event and
            // script setters, never by the property setters above.
            if (IsPropDirty("DialogOpeningRef"))
            {
                ser.AddStringProp("dialogOpeningRef", _dialogOpeningRef);
            }
            if (IsPropDirty("FilterChangingRef"))
            {
                ser.AddStringProp("filterChangingRef", _filterChangingRef);
            }
            if (IsPropDirty("FilterChangedRef"))
            {
                ser.AddStringProp("filterChangedRef", _filterChangedRef);
            }
            if (IsPropDirty("RenderCompletedRef"))
            {
                ser.AddStringProp("renderCompletedRef", _renderCompletedRef);
            }
            if (IsPropDirty("CommandCompletedRef"))
            {
                ser.AddStringProp("commandCompletedRef", _commandCompletedRef);
            }
            if (IsPropDirty("InvalidateActionsRef"))
            {
                ser.AddStringProp("invalidateActionsRef", _invalidateActionsRef);
            }

        }
    }
}
