using Microsoft.AspNetCore.Components;
using System;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls

{
    /// <summary>
    /// Legend control that exposes each legend event in two forms: an EventCallback for .NET
    /// handlers and a Script string naming a client-side handler. Both forms of one event write the
    /// same ref field under the same ref name, so whichever is set last decides what ref the client
    /// is sent.
    /// </summary>
    public class IgbLegendBase : BaseRendererControl
    {
        private string _legendItemMouseLeftButtonDownRef;
        private string _legendItemMouseLeftButtonDownScript;
        private EventCallback<IgbLegendMouseButtonEventArgs>? _legendItemMouseLeftButtonDown;
        private string _legendItemMouseLeftButtonUpRef;
        private string _legendItemMouseLeftButtonUpScript;
        private EventCallback<IgbLegendMouseButtonEventArgs>? _legendItemMouseLeftButtonUp;
        private string _legendItemMouseEnterRef;
        private string _legendItemMouseEnterScript;
        private EventCallback<IgbLegendMouseEventArgs>? _legendItemMouseEnter;
        private string _legendItemMouseLeaveRef;
        private string _legendItemMouseLeaveScript;
        private EventCallback<IgbLegendMouseEventArgs>? _legendItemMouseLeave;
        private string _legendItemMouseMoveRef;
        private string _legendItemMouseMoveScript;
        private EventCallback<IgbLegendMouseEventArgs>? _legendItemMouseMove;
        private string _legendSizeChangedRef;
        private string _legendSizeChangedScript;
        private EventCallback<IgbLegendSizeChangedEventArgs>? _legendSizeChanged;
        public override string Type => "LegendBase";
        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;
        public IgbLegendBase() : base() {
        }
        /// <summary>
        /// Lookup defers to the base class and searches no child elements of its own, so a miss
        /// there returns null.
        /// </summary>
        public override object FindByName(string name) {
            object baseRet = base.FindByName(name);
            if (baseRet != null) { return baseRet; }
            object childRet = null;
            if (childRet != null) { return childRet; }
            return null;
        }
        /// <summary>
        /// Calls export serialized visual data JavaScript method using POST.
        /// </summary>
        /// <returns>String containing information from the async identifier or null if there's no information.</returns>
        public async Task<string> ExportSerializedVisualDataAsync() {
            // The JavaScript method takes no arguments, hence the empty value and type arrays.
            var retValue = await InvokeMethod("exportSerializedVisualData", new object[] {}, new string[] {});
            return ReturnToString(retValue);
        }
        /// <summary>
        /// Calls export serialized visual data JavaScript method.
        /// </summary>
        /// <returns>String containing information from the identifier or null if there's no information.</returns>
        public string ExportSerializedVisualData() {
            // Synchronous twin of ExportSerializedVisualDataAsync; both must call
            // "exportSerializedVisualData" so they return the same data.
            var retValue = InvokeMethodSync("exportSerializedVisualData", new object[] {}, new string[] {});
            return ReturnToString(retValue);
        }

        /// <summary>
        /// Gets or sets the legend item mouse left button down.
        /// </summary>
        [Parameter]
        public string LegendItemMouseLeftButtonDownScript
        {
            get
            {
                return this._legendItemMouseLeftButtonDownScript;
            }
            set
            {
                // A script handler name becomes this event's ref. It shares the ref name and ref
                // field with the LegendItemMouseLeftButtonDown callback, so setting it replaces a
                // callback's "event:::" ref and vice versa. The dirty mark makes SerializeCore
                // send the new ref on its next pass.
                OnRefChanged("LegendItemMouseLeftButtonDown", null, value, true, false, (refName, old, newValue) =>
                {
                    _legendItemMouseLeftButtonDownRef = refName;
                    MarkPropDirty("LegendItemMouseLeftButtonDownRef");
                });
            }
        }

        /// <summary>
        /// Gets or sets the legend item mouse left button down.
        /// </summary>
        [Parameter]
        public EventCallback<IgbLegendMouseButtonEventArgs> LegendItemMouseLeftButtonDown
        {
            get
            {
                // An unset callback is kept as null and reported as Empty, so callers never see
                // the nullable wrapper.
                if (this._legendItemMouseLeftButtonDown.HasValue == false)
                {
                    return EventCallback<IgbLegendMouseButtonEventArgs>.Empty;
                }
                return this._legendItemMouseLeftButtonDown.Value;
            }
            set
            {
                // Assigning Empty means "remove the handler" and takes the else branch.
                if (value.Equals(EventCallback<IgbLegendMouseButtonEventArgs>.Empty) == false)
                {
                    // Blazor reassigns parameters on every parent render. When the callback equals
                    // the stored one, registration and the dirty mark are skipped, so an unchanged
                    // handler is not re-sent each render.
                    if (BaseRendererControl.CompareEventCallbacks(value, this._legendItemMouseLeftButtonDown, ref eventCallbacksCache) == false)
                    {
                        this._legendItemMouseLeftButtonDown = value;
                        // Order: store the callback, register it under this control's Name, then
                        // set the ref to "event:::" plus the event name. The ref holds that fixed
                        // marker instead of a script name, which keeps the two handler forms apart
                        // in the serialized ref.
                        this.SetHandler(Name, "LegendItemMouseLeftButtonDown", value, (args) => { });
                        OnRefChanged("LegendItemMouseLeftButtonDown", null, "event:::LegendItemMouseLeftButtonDown", true, false, (refName, old, newValue) =>
                        {
                            _legendItemMouseLeftButtonDownRef = refName;
                            MarkPropDirty("LegendItemMouseLeftButtonDownRef");
                        });
                    }
                }
                else
                {
                    // Clearing undoes all three steps: the field goes to null so the getter
                    // returns Empty, the handler is unregistered, and the ref is set to null and
                    // marked dirty.
                    this._legendItemMouseLeftButtonDown = null;
                    this.SetHandler<IgbLegendMouseButtonEventArgs>(this.Name, "LegendItemMouseLeftButtonDown", null);
                    OnRefChanged("LegendItemMouseLeftButtonDown", null, null, true, false, (refName, old, newValue) =>
                    {
                        this._legendItemMouseLeftButtonDownRef = null;
                        this.MarkPropDirty("LegendItemMouseLeftButtonDownRef");
                    });
                }
            }
        }


        /// <summary>
        /// Gets or sets the legend item mouse left button up.
        /// </summary>
        [Parameter]
        public string LegendItemMouseLeftButtonUpScript
        {
            get
            {
                return this._legendItemMouseLeftButtonUpScript;
            }
            set
            {
                // Same shape as LegendItemMouseLeftButtonDownScript; this ref is shared with the
                // LegendItemMouseLeftButtonUp callback.
                OnRefChanged("LegendItemMouseLeftButtonUp", null, value, true, false, (refName, old, newValue) =>
                {
                    _legendItemMouseLeftButtonUpRef = refName;
                    MarkPropDirty("LegendItemMouseLeftButtonUpRef");
                });
            }
        }

        /// <summary>
        /// Gets or sets the legend item mouse left button up.
        /// </summary>
        [Parameter]
        public EventCallback<IgbLegendMouseButtonEventArgs> LegendItemMouseLeftButtonUp
        {
            get
            {
                if (this._legendItemMouseLeftButtonUp.HasValue == false)
                {
                    return EventCallback<IgbLegendMouseButtonEventArgs>.Empty;
                }
                return this._legendItemMouseLeftButtonUp.Value;
            }
            set
            {
                if (value.Equals(EventCallback<IgbLegendMouseButtonEventArgs>.Empty) == false)
                {
                    // Each event keeps its own stored callback, but every event passes the same
                    // eventCallbacksCache to the comparison.
                    if (BaseRendererControl.CompareEventCallbacks(value, this._legendItemMouseLeftButtonUp, ref eventCallbacksCache) == false)
                    {
                        this._legendItemMouseLeftButtonUp = value;
                        this.SetHandler(Name, "LegendItemMouseLeftButtonUp", value, (args) => { });
                        OnRefChanged("LegendItemMouseLeftButtonUp", null, "event:::LegendItemMouseLeftButtonUp", true, false, (refName, old, newValue) =>
                        {
                            _legendItemMouseLeftButtonUpRef = refName;
                            MarkPropDirty("LegendItemMouseLeftButtonUpRef");
                        });
                    }
                }
                else
                {
                    this._legendItemMouseLeftButtonUp = null;
                    this.SetHandler<IgbLegendMouseButtonEventArgs>(this.Name, "LegendItemMouseLeftButtonUp", null);
                    OnRefChanged("LegendItemMouseLeftButtonUp", null, null, true, false, (refName, old, newValue) =>
                    {
                        this._legendItemMouseLeftButtonUpRef = null;
                        this.MarkPropDirty("LegendItemMouseLeftButtonUpRef");
                    });
                }
            }
        }


        /// <summary>
        /// Gets or sets the legend item mouse enter.
        /// </summary>
        [Parameter]
        public string LegendItemMouseEnterScript
        {
            get
            {
                return this._legendItemMouseEnterScript;
            }
            set
            {
                OnRefChanged("LegendItemMouseEnter", null, value, true, false, (refName, old, newValue) =>
                {
                    _legendItemMouseEnterRef = refName;
                    MarkPropDirty("LegendItemMouseEnterRef");
                });
            }
        }

        /// <summary>
        /// Gets or sets the legend item mouse enter.
        /// </summary>
        [Parameter]
        public EventCallback<IgbLegendMouseEventArgs> LegendItemMouseEnter
        {
            get
            {
                if (this._legendItemMouseEnter.HasValue == false)
                {
                    return EventCallback<IgbLegendMouseEventArgs>.Empty;
                }
                return this._legendItemMouseEnter.Value;
            }
            set
            {
                if (value.Equals(EventCallback<IgbLegendMouseEventArgs>.Empty) == false)
                {
                    if (BaseRendererControl.CompareEventCallbacks(value, this._legendItemMouseEnter, ref eventCallbacksCache) == false)
                    {
                        this._legendItemMouseEnter = value;
                        this.SetHandler(Name, "LegendItemMouseEnter", value, (args) => { });
                        OnRefChanged("LegendItemMouseEnter", null, "event:::LegendItemMouseEnter", true, false, (refName, old, newValue) =>
                        {
                            _legendItemMouseEnterRef = refName;
                            MarkPropDirty("LegendItemMouseEnterRef");
                        });
                    }
                }
                else
                {
                    this._legendItemMouseEnter = null;
                    // The type argument follows the event's args type; mouse enter, leave and move
                    // use IgbLegendMouseEventArgs rather than the button args.
                    this.SetHandler<IgbLegendMouseEventArgs>(this.Name, "LegendItemMouseEnter", null);
                    OnRefChanged("LegendItemMouseEnter", null, null, true, false, (refName, old, newValue) =>
                    {
                        this._legendItemMouseEnterRef = null;
                        this.MarkPropDirty("LegendItemMouseEnterRef");
                    });
                }
            }
        }


        /// <summary>
        /// Gets or sets the legend item mouse leave.
        /// </summary>
        [Parameter]
        public string LegendItemMouseLeaveScript
        {
            get
            {
                return this._legendItemMouseLeaveScript;
            }
            set
            {
                OnRefChanged("LegendItemMouseLeave", null, value, true, false, (refName, old, newValue) =>
                {
                    _legendItemMouseLeaveRef = refName;
                    MarkPropDirty("LegendItemMouseLeaveRef");
                });
            }
        }

        /// <summary>
        /// Gets or sets the legend item mouse leave.
        /// </summary>
        [Parameter]
        public EventCallback<IgbLegendMouseEventArgs> LegendItemMouseLeave
        {
            get
            {
                if (this._legendItemMouseLeave.HasValue == false)
                {
                    return EventCallback<IgbLegendMouseEventArgs>.Empty;
                }
                return this._legendItemMouseLeave.Value;
            }
            set
            {
                if (value.Equals(EventCallback<IgbLegendMouseEventArgs>.Empty) == false)
                {
                    if (BaseRendererControl.CompareEventCallbacks(value, this._legendItemMouseLeave, ref eventCallbacksCache) == false)
                    {
                        this._legendItemMouseLeave = value;
                        this.SetHandler(Name, "LegendItemMouseLeave", value, (args) => { });
                        OnRefChanged("LegendItemMouseLeave", null, "event:::LegendItemMouseLeave", true, false, (refName, old, newValue) =>
                        {
                            _legendItemMouseLeaveRef = refName;
                            MarkPropDirty("LegendItemMouseLeaveRef");
                        });
                    }
                }
                else
                {
                    this._legendItemMouseLeave = null;
                    this.SetHandler<IgbLegendMouseEventArgs>(this.Name, "LegendItemMouseLeave", null);
                    OnRefChanged("LegendItemMouseLeave", null, null, true, false, (refName, old, newValue) =>
                    {
                        this._legendItemMouseLeaveRef = null;
                        this.MarkPropDirty("LegendItemMouseLeaveRef");
                    });
                }
            }
        }


        /// <summary>
        /// Gets or sets the legend item mouse move.
        /// </summary>
        [Parameter]
        public string LegendItemMouseMoveScript
        {
            get
            {
                return this._legendItemMouseMoveScript;
            }
            set
            {
                OnRefChanged("LegendItemMouseMove", null, value, true, false, (refName, old, newValue) =>
                {
                    _legendItemMouseMoveRef = refName;
                    MarkPropDirty("LegendItemMouseMoveRef");
                });
            }
        }

        /// <summary>
        /// Gets or sets the legend item mouse move.
        /// </summary>
        [Parameter]
        public EventCallback<IgbLegendMouseEventArgs> LegendItemMouseMove
        {
            get
            {
                if (this._legendItemMouseMove.HasValue == false)
                {
                    return EventCallback<IgbLegendMouseEventArgs>.Empty;
                }
                return this._legendItemMouseMove.Value;
            }
            set
            {
                if (value.Equals(EventCallback<IgbLegendMouseEventArgs>.Empty) == false)
                {
                    if (BaseRendererControl.CompareEventCallbacks(value, this._legendItemMouseMove, ref eventCallbacksCache) == false)
                    {
                        this._legendItemMouseMove = value;
                        this.SetHandler(Name, "LegendItemMouseMove", value, (args) => { });
                        OnRefChanged("LegendItemMouseMove", null, "event:::LegendItemMouseMove", true, false, (refName, old, newValue) =>
                        {
                            _legendItemMouseMoveRef = refName;
                            MarkPropDirty("LegendItemMouseMoveRef");
                        });
                    }
                }
                else
                {
                    this._legendItemMouseMove = null;
                    this.SetHandler<IgbLegendMouseEventArgs>(this.Name, "LegendItemMouseMove", null);
                    OnRefChanged("LegendItemMouseMove", null, null, true, false, (refName, old, newValue) =>
                    {
                        this._legendItemMouseMoveRef = null;
                        this.MarkPropDirty("LegendItemMouseMoveRef");
                    });
                }
            }
        }


        /// <summary>
        /// Gets or sets the legend size changed.
        /// </summary>
        [Parameter]
        public string LegendSizeChangedScript
        {
            get
            {
                return this._legendSizeChangedScript;
            }
            set
            {
                OnRefChanged("LegendSizeChanged", null, value, true, false, (refName, old, newValue) =>
                {
                    _legendSizeChangedRef = refName;
                    MarkPropDirty("LegendSizeChangedRef");
                });
            }
        }

        /// <summary>
        /// Gets or sets the legend size changed.
        /// </summary>
        [Parameter]
        public EventCallback<IgbLegendSizeChangedEventArgs> LegendSizeChanged
        {
            get
            {
                if (this._legendSizeChanged.HasValue == false)
                {
                    return EventCallback<IgbLegendSizeChangedEventArgs>.Empty;
                }
                return this._legendSizeChanged.Value;
            }
            set
            {
                if (value.Equals(EventCallback<IgbLegendSizeChangedEventArgs>.Empty) == false)
                {
                    // LegendSizeChanged follows the same pattern, with
                    // IgbLegendSizeChangedEventArgs as its args type.
                    if (BaseRendererControl.CompareEventCallbacks(value, this._legendSizeChanged, ref eventCallbacksCache) == false)
                    {
                        this._legendSizeChanged = value;
                        this.SetHandler(Name, "LegendSizeChanged", value, (args) => { });
                        OnRefChanged("LegendSizeChanged", null, "event:::LegendSizeChanged", true, false, (refName, old, newValue) =>
                        {
                            _legendSizeChangedRef = refName;
                            MarkPropDirty("LegendSizeChangedRef");
                        });
                    }
                }
                else
                {
                    this._legendSizeChanged = null;
                    this.SetHandler<IgbLegendSizeChangedEventArgs>(this.Name, "LegendSizeChanged", null);
                    OnRefChanged("LegendSizeChanged", null, null, true, false, (refName, old, newValue) =>
                    {
                        this._legendSizeChangedRef = null;
                        this.MarkPropDirty("LegendSizeChangedRef");
                    });
                }
            }
        }

        /// <summary>
        /// Only refs marked dirty are written, after the base properties. Each dirty name here must
        /// match the string passed to MarkPropDirty in the setters exactly, or that ref is never
        /// sent. A cleared handler leaves a null ref that is still dirty, so null is passed to
        /// AddStringProp.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if (IsPropDirty("LegendItemMouseLeftButtonDownRef"))
            {
                ser.AddStringProp("legendItemMouseLeftButtonDownRef", _legendItemMouseLeftButtonDownRef);
            }
            if (IsPropDirty("LegendItemMouseLeftButtonUpRef"))
            {
                ser.AddStringProp("legendItemMouseLeftButtonUpRef", _legendItemMouseLeftButtonUpRef);
            }
            if (IsPropDirty("LegendItemMouseEnterRef"))
            {
                ser.AddStringProp("legendItemMouseEnterRef", _legendItemMouseEnterRef);
            }
            if (IsPropDirty("LegendItemMouseLeaveRef"))
            {
                ser.AddStringProp("legendItemMouseLeaveRef", _legendItemMouseLeaveRef);
            }
            if (IsPropDirty("LegendItemMouseMoveRef"))
            {
                ser.AddStringProp("legendItemMouseMoveRef", _legendItemMouseMoveRef);
            }
            if (IsPropDirty("LegendSizeChangedRef"))
            {
                ser.AddStringProp("legendSizeChangedRef", _legendSizeChangedRef);
            }
        }
    }
}
