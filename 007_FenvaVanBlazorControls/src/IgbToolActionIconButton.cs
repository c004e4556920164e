using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Wrapper for an icon button tool action. Each setting is kept locally and marked dirty when
    /// set. SerializeCore sends only the dirty ones to the browser-side control.
    /// </summary>
    public class IgbToolActionIconButton : IgbToolAction
    {
        private int _tooltipDelay;
        private int _actualTooltipDelay;
        private double _contentPaddingLeft;
        private double _actualContentPaddingLeft;
        private double _contentPaddingTop;
        private double _actualContentPaddingTop;
        private double _contentPaddingRight;
        private double _actualContentPaddingRight;
        private double _contentPaddingBottom;
        private double _actualContentPaddingBottom;

        private string _popupOpeningRef;

        private string _popupOpeningScript;

        private System.Nullable<EventCallback<IgbToolActionPopupOpeningEventArgs>> _popupOpening;

        public override string Type
        {
            get
            {
                return $"ToolActionIconButton";
            }
        }

        /// <summary>
        /// Calls Register only while no load has been requested for this runtime, so repeated calls
        /// do not register the module again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbToolActionIconButtonModule.IsLoadRequested(this.IgBlazor))
            {
                IgbToolActionIconButtonModule.Register(this.IgBlazor);
            }
        }

        public IgbToolActionIconButton()
        {
        }

        [Parameter]
        public int TooltipDelay
        {
            get
            {
                return _tooltipDelay;
            }
            set
            {
                // Marks the property dirty when the value changes, and also on the first
                // assignment even if it equals the default 0. That way an explicit 0 is still
                // serialized. The same rule applies to every setting below.
                if (this._tooltipDelay != value || !this.IsPropDirty("TooltipDelay")) {
                    this.MarkPropDirty("TooltipDelay");
                }
                _tooltipDelay = value;
            }
        }
        [Parameter]
        public int ActualTooltipDelay
        {
            get
            {
                return _actualTooltipDelay;
            }
            set
            {
                if (this._actualTooltipDelay != value || !this.IsPropDirty("ActualTooltipDelay")) {
                    this.MarkPropDirty("ActualTooltipDelay");
                }
                _actualTooltipDelay = value;
            }
        }
        [Parameter]
        public double ContentPaddingLeft
        {
            get
            {
                return _contentPaddingLeft;
            }
            set
            {
                // Doubles compare with !=, and NaN never equals itself, so assigning NaN always
                // marks the property dirty.
                if (this._contentPaddingLeft != value || !this.IsPropDirty("ContentPaddingLeft")) {
                    this.MarkPropDirty("ContentPaddingLeft");
                }
                _contentPaddingLeft = value;
            }
        }
        [Parameter]
        public double ActualContentPaddingLeft
        {
            get
            {
                return _actualContentPaddingLeft;
            }
            set
            {
                if (this._actualContentPaddingLeft != value || !this.IsPropDirty("ActualContentPaddingLeft")) {
                    this.MarkPropDirty("ActualContentPaddingLeft");
                }
                _actualContentPaddingLeft = value;
            }
        }
        [Parameter]
        public double ContentPaddingTop
        {
            get
            {
                return _contentPaddingTop;
            }
            set
            {
                if (this._contentPaddingTop != value || !this.IsPropDirty("ContentPaddingTop")) {
                    this.MarkPropDirty("ContentPaddingTop");
                }
                _contentPaddingTop = value;
            }
        }
        [Parameter]
        public double ActualContentPaddingTop
        {
            get
            {
                return _actualContentPaddingTop;
            }
            set
            {
                if (this._actualContentPaddingTop != value || !this.IsPropDirty("ActualContentPaddingTop")) {
                    this.MarkPropDirty("ActualContentPaddingTop");
                }
                _actualContentPaddingTop = value;
            }
        }
        [Parameter]
        public double ContentPaddingRight
        {
            get
            {
                return _contentPaddingRight;
            }
            set
            {
                if (this._contentPaddingRight != value || !this.IsPropDirty("ContentPaddingRight")) {
                    this.MarkPropDirty("ContentPaddingRight");
                }
                _contentPaddingRight = value;
            }
        }
        [Parameter]
        public double ActualContentPaddingRight
        {
            get
            {
                return _actualContentPaddingRight;
            }
            set
            {
                if (this._actualContentPaddingRight != value || !this.IsPropDirty("ActualContentPaddingRight")) {
                    this.MarkPropDirty("ActualContentPaddingRight");
                }
                _actualContentPaddingRight = value;
            }
        }
        [Parameter]
        public double ContentPaddingBottom
        {
            get
            {
                return _contentPaddingBottom;
            }
            set
            {
                if (this._contentPaddingBottom != value || !this.IsPropDirty("ContentPaddingBottom")) {
                    this.MarkPropDirty("ContentPaddingBottom");
                }
                _contentPaddingBottom = value;
            }
        }
        [Parameter]
        public double ActualContentPaddingBottom
        {
            get
            {
                return _actualContentPaddingBottom;
            }
            set
            {
                if (this._actualContentPaddingBottom != value || !this.IsPropDirty("ActualContentPaddingBottom")) {
                    this.MarkPropDirty("ActualContentPaddingBottom");
                }
                _actualContentPaddingBottom = value;
            }
        }
        public override object FindByName(string name)
        {
            object baseObj = base.FindByName(name);
            if (baseObj != null)
                return baseObj;

            object result = null;
            if (result != null)
                return result;

            return null;
        }

        /// <summary>
        /// openSubMenu takes no arguments, so empty argument and type arrays are passed. This form
        /// awaits the browser call; OpenSubMenu blocks on InvokeMethodSync instead.
        /// </summary>
        public override async Task OpenSubMenuAsync() {
            await this.InvokeMethod("openSubMenu", new object[0], new string[0], null);
        }

        public override void OpenSubMenu() {
            this.InvokeMethodSync("openSubMenu", new object[0], new string[0], null);
        }
        /// <summary>
        /// The browser method name is "closeSubmenu" with a lowercase m, unlike "openSubMenu". Keep
        /// both strings exactly as the browser side names them.
        /// </summary>
        public override async Task CloseSubmenuAsync() {
            await this.InvokeMethod("closeSubmenu", new object[0], new string[0], null);
        }

        public override void CloseSubmenu() {
            this.InvokeMethodSync("closeSubmenu", new object[0], new string[0], null);
        }
        /// <summary>
        /// Returns null when the browser returns nothing or when ReturnToObject yields null.
        /// Otherwise it returns the converted value.
        /// </summary>
        public override async Task<object> ExportVisualDataAsync() {
            System.Object __result = await this
                .InvokeMethod("exportVisualData", new object[0], new string[0], null);

            if (__result == null) {
                return null;
            }

            object result = ReturnToObject<object>(__result);
            if (result == null)
            {
                return null;
            }
            else
            {
                return result;
            }
        }

        public override object ExportVisualData() {
            System.Object __result = this
                .InvokeMethodSync("exportVisualData", new object[0], new string[0], null);

            if (__result == null) {
                return null;
            }

            object result = ReturnToObject<object>(__result);
            if (result == null)
            {
                return null;
            }
            else
            {
                return result;
            }
        }
        [Parameter]
        public string PopupOpeningScript
        {
            get
            {
                return _popupOpeningScript;
            }
            set
            {
                // Registers the script name as the PopupOpening ref. The callback stores the
                // resolved ref name and marks PopupOpeningRef dirty so SerializeCore sends it.
                OnRefChanged(
                    "PopupOpening",
                    null,
                    value,
                    true,
                    false,
                    (refName, oldValue, newValue) =>
                    {
                        this._popupOpeningRef = refName;
                        this.MarkPropDirty("PopupOpeningRef");
                    });
            }
        }
        [Parameter]
        public EventCallback<IgbToolActionPopupOpeningEventArgs> PopupOpening
        {
            get
            {
                // An unset callback reads as EventCallback.Empty, never as a default struct, so
                // callers can compare against Empty.
                if (!_popupOpening.HasValue)
                {
                    return EventCallback<IgbToolActionPopupOpeningEventArgs>.Empty;
                }

                return _popupOpening.Value;
            }
            set
            {
                // Assigning Empty clears the handler. Any other callback is stored and wired to
                // the browser event.
                if (!value.Equals(EventCallback<IgbToolActionPopupOpeningEventArgs>.Empty))
                {
                    // Returns early when the same callback is assigned again, as happens when
                    // Blazor sets parameters on each render. This avoids re-registering the
                    // handler and ref.
                    if (CompareEventCallbacks(new System.Nullable<EventCallback<IgbToolActionPopupOpeningEventArgs>>(value), this._popupOpening, ref eventCallbacksCache))
                    {
                        return;
                    }

                    _popupOpening = value;
                    SetHandler<IgbToolActionPopupOpeningEventArgs>(
                        this.Name,
                        "PopupOpening",
                        value,
                        args =>
                        {
                        });
                    // Binds the ref as "event:::PopupOpening", which keeps it apart from a plain
                    // script name passed through PopupOpeningScript.
                    OnRefChanged(
                        "PopupOpening",
                        null,
                        "event:::PopupOpening",
                        true,
                        false,
                        (refName, oldValue, newValue) =>
                        {
                            this._popupOpeningRef = refName;
                            this.MarkPropDirty("PopupOpeningRef");
                        });
                }
                else
                {
                    // Resetting the nullable makes the getter report Empty again. The handler and
                    // the ref name are cleared as well.
                    _popupOpening = default(System.Nullable<EventCallback<IgbToolActionPopupOpeningEventArgs>>);
                    SetHandler<IgbToolActionPopupOpeningEventArgs>(
                        this.Name,
                        "PopupOpening",
                        default(System.Nullable<EventCallback<IgbToolActionPopupOpeningEventArgs>>),
                        null);
                    OnRefChanged(
                        "PopupOpening",
                        null,
                        null,
                        true,
                        false,
                        (refName, oldValue, newValue) =>
                        {
                            this._popupOpeningRef = null;
                            this.MarkPropDirty("PopupOpeningRef");
                        });
                }
            }
        }

        /// <summary>
        /// Base properties are written first. Then each dirty property of this class is written
        /// under its camelCase name; clean ones are left out of the payload.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("TooltipDelay")) {
                ser.AddNumberProp("tooltipDelay", this._tooltipDelay);
            }
            if (this.IsPropDirty("ActualTooltipDelay")) {
                ser.AddNumberProp("actualTooltipDelay", this._actualTooltipDelay);
            }
            if (this.IsPropDirty("ContentPaddingLeft")) {
                ser.AddNumberProp("contentPaddingLeft", this._contentPaddingLeft);
            }
            if (this.IsPropDirty("ActualContentPaddingLeft")) {
                ser.AddNumberProp("actualContentPaddingLeft", this._actualContentPaddingLeft);
            }
            if (this.IsPropDirty("ContentPaddingTop")) {
                ser.AddNumberProp("contentPaddingTop", this._contentPaddingTop);
            }
            if (this.IsPropDirty("ActualContentPaddingTop")) {
                ser.AddNumberProp("actualContentPaddingTop", this._actualContentPaddingTop);
            }
            if (this.IsPropDirty("ContentPaddingRight")) {
                ser.AddNumberProp("contentPaddingRight", this._contentPaddingRight);
            }
            if (this.IsPropDirty("ActualContentPaddingRight")) {
                ser.AddNumberProp("actualContentPaddingRight", this._actualContentPaddingRight);
            }
            if (this.IsPropDirty("ContentPaddingBottom")) {
                ser.AddNumberProp("contentPaddingBottom", this._contentPaddingBottom);
            }
            if (this.IsPropDirty("ActualContentPaddingBottom")) {
                ser.AddNumberProp("actualContentPaddingBottom", this._actualContentPaddingBottom);
            }
            // Only the ref name is serialized, never the callback itself.
            if (this.IsPropDirty("PopupOpeningRef")) {
                ser.AddStringProp("popupOpeningRef", this._popupOpeningRef);
            }
        }
    }
}
