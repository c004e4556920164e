using System.Threading.Tasks;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Grid toolbar action with a column list (height, title, prompt), an overlay, and five toggle
    /// events. A setting is queued by marking it dirty, and SerializeCore writes it only while it
    /// is dirty.
    /// </summary>
    public class IgbBaseToolbarDirective : IgbGridToolbarBaseAction
    {
        private string _columnListHeight;
        private string _title;
        private string _prompt;
        private IgbOverlaySettings _overlaySettings;
        private string _openingRef;
        private string _openingScript;
        private EventCallback<IgbToggleViewCancelableEventArgs>? _opening;
        private string _openedRef;
        private string _openedScript;
        private EventCallback<IgbToggleViewEventArgs>? _opened;
        private string _closingRef;
        private string _closingScript;
        private EventCallback<IgbToggleViewEventArgs>? _closing;
        private string _closedRef;
        private string _closedScript;
        private EventCallback<IgbToggleViewEventArgs>? _closed;
        private string _columnToggleRef;
        private string _columnToggleScript;
        private EventCallback<IgbColumnToggledEventArgs>? _columnToggle;

        public override string Type => "WebBaseToolbarDirective";

        public IgbBaseToolbarDirective() : base()
        {
        }

        [Parameter]
        public string ColumnListHeight
        {
            get
            {
                return this._columnListHeight;
            }
            set
            {
                // A setting is marked dirty when its value changes, and also whenever it is not
                // dirty yet. So assigning an unchanged value is still queued. Title and Prompt
                // follow the same rule.
                if (this._columnListHeight != value || !this.IsPropDirty("ColumnListHeight"))
                {
                    this.MarkPropDirty("ColumnListHeight");
                }

                this._columnListHeight = value;

            }
        }

        [Parameter]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if (this._title != value || !this.IsPropDirty("Title"))
                {
                    this.MarkPropDirty("Title");
                }

                this._title = value;

            }
        }

        [Parameter]
        public string Prompt
        {
            get
            {
                return this._prompt;
            }
            set
            {
                if (this._prompt != value || !this.IsPropDirty("Prompt"))
                {
                    this.MarkPropDirty("Prompt");
                }

                this._prompt = value;

            }
        }

        [Parameter]
        public IgbOverlaySettings OverlaySettings
        {
            get
            {
                return this._overlaySettings;
            }
            set
            {
                // There is no equality check, so assigning the same instance again still marks it
                // dirty.
                this.MarkPropDirty("OverlaySettings");
                // The old settings are detached before the new ones are attached. Reassigning the
                // same instance detaches and reattaches it. Null only detaches.
                if (this._overlaySettings != null)
                {
                    this.DetachChild(this._overlaySettings);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                this._overlaySettings = value;

            }

        }

        /// <inheritdoc />
        public override object FindByName(string name)
        {
            object res = base.FindByName(name);
            if (res != null)
            {
                return res;
            }
            object res1 = null;

            if (res1 != null) { return res1; }

            return null;
        }

        public async Task SetNativeElementAsync(object element)
        {
            // The element is converted by ObjectToParam and tagged "Json". The tag list matches
            // the argument list by position.
            await this.InvokeMethod("setNativeElement", new object[] { this.ObjectToParam(element) }, new string[] { "Json" });

        }

        public void SetNativeElement(object element)
        {
            // Blocking form of the call above, with the same argument and tag shape.
            this.InvokeMethodSync("setNativeElement", new object[] { this.ObjectToParam(element) }, new string[] { "Json" });
        }

        [Parameter]
        public string OpeningScript
        {
            // The script text is kept here, but SerializeCore sends only the ref name set through
            // OnRefChanged.
            get => this._openingScript;
            set
            {
                // This script and the Opening callback both write OpeningRef. Whichever was
                // assigned last is the ref that gets sent.
                this.OnRefChanged("Opening", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    this._openingRef = refName;
                    this.MarkPropDirty("OpeningRef");
                });
                this._openingScript = value;
            }
        }

        [Parameter]
        public EventCallback<IgbToggleViewCancelableEventArgs> Opening
        {
            get
            {
                // Returns Empty rather than null when nothing is set, so callers can compare
                // against Empty.
                if (this._opening.HasValue)
                {
                    return this._opening.Value;
                }
                return EventCallback<IgbToggleViewCancelableEventArgs>.Empty;
            }

            set
            {
                // Assigning Empty clears the handler and the ref. Any other value registers the
                // callback.
                if (!value.Equals(EventCallback<IgbToggleViewCancelableEventArgs>.Empty))
                {
                    // Blazor reassigns parameters on each parent render. This check stops an
                    // unchanged callback from registering the handler again and re-marking
                    // OpeningRef.
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbToggleViewCancelableEventArgs>?>(value, this._opening, ref eventCallbacksCache))
                    {
                        this._opening = value;
                        this.SetHandler<IgbToggleViewCancelableEventArgs>(this.Name, "Opening", value, (IgbToggleViewCancelableEventArgs args) =>
                        {
                        });
                        // The "event:::Opening" ref points the slot at the .NET event instead of a
                        // script, so OpeningRef can carry either kind.
                        this.OnRefChanged("Opening", null, "event:::Opening", true, false, (string refName, object oldValue, object newValue) =>
                        {
                            this._openingRef = refName;
                            this.MarkPropDirty("OpeningRef");
                        });
                    }
                }
                else
                {
                    // Clearing nulls the field, unregisters the handler and marks a null
                    // OpeningRef to be sent.
                    this._opening = null;
                    this.SetHandler<IgbToggleViewCancelableEventArgs>(this.Name, "Opening", null, null);
                    this.OnRefChanged("Opening", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        this._openingRef = null;
                        this.MarkPropDirty("OpeningRef");
                    });
                }
            }
        }
        /// <summary>
        /// Same pairing as Opening: this script and the Opened callback share OpenedRef, and the
        /// last assignment wins.
        /// </summary>
        [Parameter]
        public string OpenedScript
        {
            get => this._openedScript;
            set
            {
                this.OnRefChanged("Opened", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    this._openedRef = refName;
                    this.MarkPropDirty("OpenedRef");
                });
                this._openedScript = value;
            }
        }

        [Parameter]
        public EventCallback<IgbToggleViewEventArgs> Opened
        {
            get
            {
                if (this._opened.HasValue)
                {
                    return this._opened.Value;
                }
                return EventCallback<IgbToggleViewEventArgs>.Empty;
            }

            set
            {
                if (!value.Equals(EventCallback<IgbToggleViewEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbToggleViewEventArgs>?>(value, this._opened, ref eventCallbacksCache))
                    {
                        this._opened = value;
                        this.SetHandler<IgbToggleViewEventArgs>(this.Name, "Opened", value, (IgbToggleViewEventArgs args) =>
                        {
                        });
                        this.OnRefChanged("Opened", null, "event:::Opened", true, false, (string refName, object oldValue, object newValue) =>
                        {
                            this._openedRef = refName;
                            this.MarkPropDirty("OpenedRef");
                        });
                    }
                }
                else
                {
                    this._opened = null;
                    this.SetHandler<IgbToggleViewEventArgs>(this.Name, "Opened", null, null);
                    this.OnRefChanged("Opened", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        this._openedRef = null;
                        this.MarkPropDirty("OpenedRef");
                    });
                }
            }
        }
        /// <summary>
        /// Same pairing as Opening: this script and the Closing callback share ClosingRef, and the
        /// last assignment wins.
        /// </summary>
        [Parameter]
        public string ClosingScript
        {
            get => this._closingScript;
            set
            {
                this.OnRefChanged("Closing", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    this._closingRef = refName;
                    this.MarkPropDirty("ClosingRef");
                });
                this._closingScript = value;
            }
        }

        [Parameter]
        public EventCallback<IgbToggleViewEventArgs> Closing
        {
            get
            {
                if (this._closing.HasValue)
                {
                    return this._closing.Value;
                }
                return EventCallback<IgbToggleViewEventArgs>.Empty;
            }

            set
            {
                if (!value.Equals(EventCallback<IgbToggleViewEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbToggleViewEventArgs>?>(value, this._closing, ref eventCallbacksCache))
                    {
                        this._closing = value;
                        this.SetHandler<IgbToggleViewEventArgs>(this.Name, "Closing", value, (IgbToggleViewEventArgs args) =>
                        {
                        });
                        this.OnRefChanged("Closing", null, "event:::Closing", true, false, (string refName, object oldValue, object newValue) =>
                        {
                            this._closingRef = refName;
                            this.MarkPropDirty("ClosingRef");
                        });
                    }
                }
                else
                {
                    this._closing = null;
                    this.SetHandler<IgbToggleViewEventArgs>(this.Name, "Closing", null, null);
                    this.OnRefChanged("Closing", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        this._closingRef = null;
                        this.MarkPropDirty("ClosingRef");
                    });
                }
            }
        }
        /// <summary>
        /// Same pairing as Opening: this script and the Closed callback share ClosedRef, and the
        /// last assignment wins.
        /// </summary>
        [Parameter]
        public string ClosedScript
        {
            get => this._closedScript;
            set
            {
                this.OnRefChanged("Closed", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    this._closedRef = refName;
                    this.MarkPropDirty("ClosedRef");
                });
                this._closedScript = value;
            }
        }

        [Parameter]
        public EventCallback<IgbToggleViewEventArgs> Closed
        {
            get
            {
                if (this._closed.HasValue)
                {
                    return this._closed.Value;
                }
                return EventCallback<IgbToggleViewEventArgs>.Empty;
            }

            set
            {
                if (!value.Equals(EventCallback<IgbToggleViewEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbToggleViewEventArgs>?>(value, this._closed, ref eventCallbacksCache))
                    {
                        this._closed = value;
                        this.SetHandler<IgbToggleViewEventArgs>(this.Name, "Closed", value, (IgbToggleViewEventArgs args) =>
                        {
                        });
                        this.OnRefChanged("Closed", null, "event:::Closed", true, false, (string refName, object oldValue, object newValue) =>
                        {
                            this._closedRef = refName;
                            this.MarkPropDirty("ClosedRef");
                        });
                    }
                }
                else
                {
                    this._closed = null;
                    this.SetHandler<IgbToggleViewEventArgs>(this.Name, "Closed", null, null);
                    this.OnRefChanged("Closed", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        this._closedRef = null;
                        this.MarkPropDirty("ClosedRef");
                    });
                }
            }
        }

        /// <summary>
        /// Same pairing as Opening: this script and the ColumnToggle callback share
        /// ColumnToggleRef, and the last assignment wins.
        /// </summary>
        [Parameter]
        public string ColumnToggleScript
        {
            get => this._columnToggleScript;
            set
            {
                this.OnRefChanged("ColumnToggle", null, value, true, false, (string refName, object oldValue, object newValue) =>
                {
                    this._columnToggleRef = refName;
                    this.MarkPropDirty("ColumnToggleRef");
                });
                this._columnToggleScript = value;
            }
        }

        [Parameter]
        public EventCallback<IgbColumnToggledEventArgs> ColumnToggle
        {
            get
            {
                if (this._columnToggle.HasValue)
                {
                    return this._columnToggle.Value;
                }
                return EventCallback<IgbColumnToggledEventArgs>.Empty;
            }

            set
            {
                if (!value.Equals(EventCallback<IgbColumnToggledEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbColumnToggledEventArgs>?>(value, this._columnToggle, ref eventCallbacksCache))
                    {
                        this._columnToggle = value;
                        this.SetHandler<IgbColumnToggledEventArgs>(this.Name, "ColumnToggle", value, (IgbColumnToggledEventArgs args) =>
                        {
                        });
                        this.OnRefChanged("ColumnToggle", null, "event:::ColumnToggle", true, false, (string refName, object oldValue, object newValue) =>
                        {
                            this._columnToggleRef = refName;
                            this.MarkPropDirty("ColumnToggleRef");
                        });
                    }
                }
                else
                {
                    this._columnToggle = null;
                    this.SetHandler<IgbColumnToggledEventArgs>(this.Name, "ColumnToggle", null, null);
                    this.OnRefChanged("ColumnToggle", null, null, true, false, (string refName, object oldValue, object newValue) =>
                    {
                        this._columnToggleRef = null;
                        this.MarkPropDirty("ColumnToggleRef");
                    });
                }
            }
        }

        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base settings are written first. Each setting here is written only while dirty, so a
            // property never assigned is never sent.
            base.SerializeCore(ser);

            if (this.IsPropDirty("ColumnListHeight"))
            {
                ser.AddStringProp("columnListHeight", this._columnListHeight);
            }

            if (this.IsPropDirty("Title"))
            {
                ser.AddStringProp("title", this._title);
            }

            if (this.IsPropDirty("Prompt"))
            {
                ser.AddStringProp("prompt", this._prompt);
            }

            // After OverlaySettings has been set to null, the field here is null.
            if (this.IsPropDirty("OverlaySettings"))
            {
                ser.AddSerializableProp("overlaySettings", this._overlaySettings);
            }

            // For events only the refs are serialized. Script text and callbacks are not written
            // here.
            if (this.IsPropDirty("OpeningRef"))
            {
                ser.AddStringProp("openingRef", this._openingRef);
            }

            if (this.IsPropDirty("OpenedRef"))
            {
                ser.AddStringProp("openedRef", this._openedRef);
            }

            if (this.IsPropDirty("ClosingRef"))
            {
                ser.AddStringProp("closingRef", this._closingRef);
            }

            if (this.IsPropDirty("ClosedRef"))
            {
                ser.AddStringProp("closedRef", this._closedRef);
            }

            if (this.IsPropDirty("ColumnToggleRef"))
            {
                ser.AddStringProp("columnToggleRef", this._columnToggleRef);
            }
        }
    }
}

#nullable restore
#pragma warning restore CS1591
