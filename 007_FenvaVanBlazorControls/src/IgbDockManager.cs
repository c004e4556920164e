using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;
using System.Linq.Expressions;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Forms;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Blazor wrapper for the client-side dock manager. Each setter records the property name as
    /// dirty, and SerializeCore sends only dirty properties to the client.
    /// </summary>
    public class IgbDockManager : BaseRendererControl
    {
        public override string Type { get => "WebDockManager"; }
        
        /// <summary>
        /// Ensures that the modules required by the component are loaded.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Registers the client module only if no load has been requested yet for this runtime,
            // so repeated instances do not load it again.
            if (!IgbDockManagerModule.IsLoadRequested(this.IgBlazor))
                IgbDockManagerModule.Register(this.IgBlazor);
        }
        
        /// <summary>
        /// Reports that this control can host visual children.
        /// </summary>
        protected override bool SupportsVisualChildren { get => true; }
        
        /// <summary>
        /// Gets or sets the default event behavior.
        /// </summary>
        protected override ControlEventBehavior DefaultEventBehavior { get => ControlEventBehavior.Queued; }
        public IgbDockManager()
        {
        }
        private IgbDockManagerLayout _layout;
        /// <summary>
        /// Returns or sets an object representing the root layout of this dock manager instance.
        /// </summary>
        [Parameter]
        public IgbDockManagerLayout Layout
        {
            get { return this._layout; }
            set
            {
                // Object-valued properties are marked dirty on every assignment, even of the same
                // instance, so the object is written again on the next serialization.
                this.MarkPropDirty("Layout");
                // The previous child is detached before the new one is attached. Assigning the
                // same instance therefore detaches it and attaches it again.
                if (this._layout != null) this.DetachChild(this._layout);
                if (value != null) this.AttachChild(value);
                // The field is updated last, after the attach, so the getter returns the new
                // object only once it is tracked as a child.
                this._layout = value;
            }
        }
        /// <summary>
        /// Gets current layout.
        /// </summary>
        public async Task<IgbDockManagerLayout> GetCurrentLayoutAsync()
        {
            // Reads Layout from the client side instead of returning the _layout field. That field
            // changes only through the setter or the LayoutChange handler.
            var param_expr_invoke_Result_ = await this.InvokeMethod("p:Layout", new object[] { }, new string[] { }, null);
            // A null result from the client gives null. A non-null result that is not a layout
            // makes the cast below throw rather than return null.
            if (param_expr_invoke_Result_ == null)
                return null;
            var utv_1 = (IgbDockManagerLayout)this.ConvertReturnValue(param_expr_invoke_Result_);
            if (utv_1 == null)
                return null;
            return utv_1;
        }
        /// <summary>
        /// Gets current layout.
        /// </summary>
        public IgbDockManagerLayout GetCurrentLayout()
        {
            // Same lookup as GetCurrentLayoutAsync, made through the synchronous invoke path.
            var param_expr_invoke_Result_ = this.InvokeMethodSync("p:Layout", new object[] { }, new string[] { }, null);
            if (param_expr_invoke_Result_ == null)
                return null;
            var utv_1 = (IgbDockManagerLayout)this.ConvertReturnValue(param_expr_invoke_Result_);
            if (utv_1 == null)
                return null;
            return utv_1;
        }
        private IgbDockManagerPane _draggedPane;
        /// <summary>
        /// Returns or sets a pane being dragged around.
        /// </summary>
        [Parameter]
        public IgbDockManagerPane DraggedPane
        {
            get { return this._draggedPane; }
            set
            {
                this.MarkPropDirty("DraggedPane");
                if (this._draggedPane != null) this.DetachChild(this._draggedPane);
                if (value != null) this.AttachChild(value);
                this._draggedPane = value;
            }
        }
        private IgbDockManagerPoint _dropPosition;
        /// <summary>
        /// Gets the current drop position if dragging a pane.
        /// </summary>
        [Parameter]
        public IgbDockManagerPoint DropPosition
        {
            get { return this._dropPosition; }
            set
            {
                this.MarkPropDirty("DropPosition");
                if (this._dropPosition != null) this.DetachChild(this._dropPosition);
                if (value != null) this.AttachChild(value);
                this._dropPosition = value;
            }
        }
        private IgbContentPane _activePane;
        /// <summary>
        /// Returns or sets the content pane that is currently active.
        /// </summary>
        [Parameter]
        public IgbContentPane ActivePane
        {
            get { return this._activePane; }
            set
            {
                this.MarkPropDirty("ActivePane");
                if (this._activePane != null) this.DetachChild(this._activePane);
                if (value != null) this.AttachChild(value);
                this._activePane = value;
            }
        }
        private bool _allowMaximize;
        /// <summary>
        /// Returns or sets a value indicating whether maximizing of panes is enabled.
        /// </summary>
        [Parameter]
        public bool AllowMaximize
        {
            get { return this._allowMaximize; }
            set
            {
                // Marks dirty when the value changes, or when the property has never been marked.
                // This way a first assignment of the default is still sent; for example, setting
                // AllowMaximize to false on a fresh instance marks it dirty.
                if (this._allowMaximize != value || !this.IsPropDirty("AllowMaximize"))
                    this.MarkPropDirty("AllowMaximize");
                this._allowMaximize = value;
            }
        }
        private bool _containedInBoundaries;
        /// <summary>
        /// Returns or sets a value indicating whether to allow panes of this dock manager to be moved and resized outside of the boundaries of the rendering container. Default value is “false”.
        /// </summary>
        [Parameter]
        public bool ContainedInBoundaries
        {
            get { return this._containedInBoundaries; }
            set
            {
                if (this._containedInBoundaries != value || !this.IsPropDirty("ContainedInBoundaries"))
                    this.MarkPropDirty("ContainedInBoundaries");
                this._containedInBoundaries = value;
            }
        }
        private DockManagerShowHeaderIconOnHover _showHeaderIconOnHover;
        /// <summary>
        /// Returns or sets how Show icon on header hover button, replaces the allowMinimize/allowMaximize.
        /// </summary>
        [Parameter]
        public DockManagerShowHeaderIconOnHover ShowHeaderIconOnHover
        {
            get { return this._showHeaderIconOnHover; }
            set
            {
                if (this._showHeaderIconOnHover != value || !this.IsPropDirty("ShowHeaderIconOnHover"))
                    this.MarkPropDirty("ShowHeaderIconOnHover");
                this._showHeaderIconOnHover = value;
            }
        }
        private IgbDockManagerPane _maximizedPane;
        /// <summary>
        /// Returns or sets the maximized pane.
        /// </summary>
        [Parameter]
        public IgbDockManagerPane MaximizedPane
        {
            get { return this._maximizedPane; }
            set
            {
                this.MarkPropDirty("MaximizedPane");
                if (this._maximizedPane != null) this.DetachChild(this._maximizedPane);
                if (value != null) this.AttachChild(value);
                this._maximizedPane = value;
            }
        }
        private IgbDockManagerResourceStrings _resourceStrings;
        /// <summary>
        /// Returns or sets resource strings for messaging.
        /// </summary>
        [Parameter]
        public IgbDockManagerResourceStrings ResourceStrings
        {
            get { return this._resourceStrings; }
            set
            {
                this.MarkPropDirty("ResourceStrings");
                if (this._resourceStrings != null) this.DetachChild(this._resourceStrings);
                if (value != null) this.AttachChild(value);
                this._resourceStrings = value;
            }
        }
        private bool _allowFloatingPanesResize;
        /// <summary>
        /// Toggles if resizing of floating panes by the mouse or other device should be disabled. Default is `false`.
        /// </summary>
        [Parameter]
        public bool AllowFloatingPanesResize
        {
            get { return this._allowFloatingPanesResize; }
            set
            {
                if (this._allowFloatingPanesResize != value || !this.IsPropDirty("AllowFloatingPanesResize"))
                    this.MarkPropDirty("AllowFloatingPanesResize");
                this._allowFloatingPanesResize = value;
            }
        }
        private bool _disableKeyboardNavigation;
        /// <summary>
        /// Returns or sets a value that indicates whether to disable the arrow keys and focus capturing functionality of the component.
        /// </summary>
        [Parameter]
        public bool DisableKeyboardNavigation
        {
            get { return this._disableKeyboardNavigation; }
            set
            {
                if (this._disableKeyboardNavigation != value || !this.IsPropDirty("DisableKeyboardNavigation"))
                    this.MarkPropDirty("DisableKeyboardNavigation");
                this._disableKeyboardNavigation = value;
            }
        }
        private bool _allowInnerDock;
        /// <summary>
        /// Toggles if the inner docking, which allows inner panes to dock to the inside of other panes, should be disabled. Set to ‘false’ for maintaining the default behavior.
        /// </summary>
        [Parameter]
        public bool AllowInnerDock
        {
            get { return this._allowInnerDock; }
            set
            {
                if (this._allowInnerDock != value || !this.IsPropDirty("AllowInnerDock"))
                    this.MarkPropDirty("AllowInnerDock");
                this._allowInnerDock = value;
            }
        }
        private DockManagerShowPaneHeaders _showPaneHeaders;
        /// <summary>
        /// Sets whether to display the pane headers in the docking areas.
        /// </summary>
        [Parameter]
        public DockManagerShowPaneHeaders ShowPaneHeaders
        {
            get { return this._showPaneHeaders; }
            set
            {
                if (this._showPaneHeaders != value || !this.IsPropDirty("ShowPaneHeaders"))
                    this.MarkPropDirty("ShowPaneHeaders");
                this._showPaneHeaders = value;
            }
        }
        private bool _proximityDock;
        /// <summary>
        /// Toggles if the proximity docking, which docks the panes when the mouse is in a specific area of another pane rather than directly over it, should be enabled. Set to `true` for enabling proximity docking.
        /// </summary>
        [Parameter]
        public bool ProximityDock
        {
            get { return this._proximityDock; }
            set
            {
                if (this._proximityDock != value || !this.IsPropDirty("ProximityDock"))
                    this.MarkPropDirty("ProximityDock");
                this._proximityDock = value;
            }
        }
        private PaneActionBehavior _closeBehavior;
        /// <summary>
        /// Returns or sets the behavior of the pane when it is closed.
        /// </summary>
        [Parameter]
        public PaneActionBehavior CloseBehavior
        {
            get { return this._closeBehavior; }
            set
            {
                if (this._closeBehavior != value || !this.IsPropDirty("CloseBehavior"))
                    this.MarkPropDirty("CloseBehavior");
                this._closeBehavior = value;
            }
        }
        private PaneActionBehavior _unpinBehavior;
        /// <summary>
        /// Returns or sets the behavior of the pane when it is un-pinned.
        /// </summary>
        [Parameter]
        public PaneActionBehavior UnpinBehavior
        {
            get { return this._unpinBehavior; }
            set
            {
                if (this._unpinBehavior != value || !this.IsPropDirty("UnpinBehavior"))
                    this.MarkPropDirty("UnpinBehavior");
                this._unpinBehavior = value;
            }
        }
        private bool _allowSplitterDock;
        /// <summary>
        /// Controls whether a pane can be docked to an empty screen region. An empty region is an area that does not contain any panes when the dock manager is rendered.
        /// </summary>
        [Parameter]
        public bool AllowSplitterDock
        {
            get { return this._allowSplitterDock; }
            set
            {
                if (this._allowSplitterDock != value || !this.IsPropDirty("AllowSplitterDock"))
                    this.MarkPropDirty("AllowSplitterDock");
                this._allowSplitterDock = value;
            }
        }
        /// <summary>
        /// Finds a child element by assigned name.
        /// </summary>
        public override object FindByName(string name)
        {
            // Lookup relies entirely on the base class; this control adds no named children of its
            // own.
            var param_expr_p_Result_ = base.FindByName(name);
            if (param_expr_p_Result_ != null)
            {
                return param_expr_p_Result_;
            }
            object param_expr_p_Result_1 = null;
            if (param_expr_p_Result_1 != null)
            {
                return param_expr_p_Result_1;
            }
            return null;
        }
        /// <summary>
        /// Sets the passed element's HTMLElement.
        /// </summary>
        /// <param name="element">Determines the passed element</param>
        public async Task SetNativeElementAsync(object element)
        {
            // The element is sent with the "Json" type tag.
            await this.InvokeMethod("setNativeElement", new[] { this.ObjectToParam(element)}, new[] { "Json" }, null);
        }
        /// <summary>
        /// Sets the passed element's HTMLElement.
        /// </summary>
        /// <param name="element">Determines the passed element</param>
        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new[] { this.ObjectToParam(element)}, new[] { "Json" }, null);
        }
        /// <summary>
        /// Focuses a pane.
        /// </summary>
        /// <param name="contentId">The contentId of the pane to</param>
        public async Task FocusPaneAsync(string contentId)
        {
            // The content id is sent with the "String" type tag. The pane to focus is matched on
            // the client side.
            await this.InvokeMethod("focusPane", new[] { this.StringToString(contentId)}, new[] { "String" }, null);
        }
        /// <summary>
        /// Focuses a pane.
        /// </summary>
        /// <param name="contentId">The contentId of the pane to</param>
        public void FocusPane(string contentId)
        {
            this.InvokeMethodSync("focusPane", new[] { this.StringToString(contentId)}, new[] { "String" }, null);
        }
        /// <summary>
        /// Nullable separates "no callback assigned" from an assigned one. The getter maps the
        /// unassigned state to Empty.
        /// </summary>
        private Nullable<EventCallback<IgbDockManagerLayout>> _layoutChanged;
        /// <summary>
        /// Fires whenever layout has been changed.
        /// </summary>
        [Parameter]
        public EventCallback<IgbDockManagerLayout> LayoutChanged
        {
            get
            {
                if (!_layoutChanged.HasValue) return EventCallback<IgbDockManagerLayout>.Empty;
                return _layoutChanged.Value;
            }
            set
            {
                // Assigning Empty clears the callback. A non-empty value replaces it only when
                // CompareEventCallbacks reports a different callback, so an identical parameter
                // set does not register again.
                if (!value.Equals(EventCallback<IgbDockManagerLayout>.Empty)) {
                    if (!CompareEventCallbacks(value, _layoutChanged, ref eventCallbacksCache)) {
                        // LayoutChanged is raised only from inside the LayoutChange handler, so
                        // the client hook must exist even when only LayoutChanged is bound.
                        this.EnsureLayoutChangeHandled();
                        _layoutChanged = value;
                    }
                } else {
                    // Clearing LayoutChanged leaves any LayoutChange hook on the client in place.
                    _layoutChanged = null;
                }
            }
        }
        private String _layoutChangeRef;
        private string _layoutChangeScript;
        /// <summary>
        /// Obtain reference to LayoutChange.
        /// </summary>
        [Parameter]
        public string LayoutChangeScript
        {
            get { return _layoutChangeScript; }
            set
            {
                // The callback stores the resolved reference name and marks LayoutChangeRef dirty,
                // so the client receives it on the next serialization.
                _layoutChangeScript = value;
                this.OnRefChanged("LayoutChange", null, value, true, false,
                    (refName, oldValue, newValue) =>
                    {
                        _layoutChangeRef = refName;
                        this.MarkPropDirty("LayoutChangeRef");
                    }
                );
            }
        }
        private Nullable<EventCallback<IgbLayoutChangeEventArgs>> _layoutChange;
        /// <summary>
        /// Fires whenever layout has been changed.
        /// </summary>
        [Parameter]
        public EventCallback<IgbLayoutChangeEventArgs> LayoutChange
        {
            get
            {
                if (!_layoutChange.HasValue) return EventCallback<IgbLayoutChangeEventArgs>.Empty;
                return _layoutChange.Value;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbLayoutChangeEventArgs>.Empty)) {
                    if (!CompareEventCallbacks(value, _layoutChange, ref eventCallbacksCache)) {
                        _layoutChange = value;
                        // Runs when the client raises LayoutChange. The event detail becomes the
                        // current layout.
                        this.SetHandler<IgbLayoutChangeEventArgs>(this.Name, "LayoutChange", value, (args) => {
                            IgbDockManagerLayout param_igbLayout = null;
                            param_igbLayout = args.Detail;
                            if (param_igbLayout != null) this.AttachChild(param_igbLayout);
                            // In direct-render mode the property setter is used, which marks
                            // Layout dirty and detaches the previous layout. Otherwise only the
                            // field is replaced: nothing is marked dirty and the previous layout
                            // stays attached.
                            if (this.UseDirectRender) {
                                this.Layout = param_igbLayout;
                            }
                            else {
                                this._layout = param_igbLayout;
                            }
                            // Signals that Layout was changed from the client side.
                            this.OnPropertyPropagatedOut(this.Name, "Layout");
                            if (!EventCallback<IgbDockManagerLayout>.Empty.Equals(this.LayoutChanged)) {
                                var task = this.LayoutChanged.InvokeAsync(param_igbLayout);
                                // The task is not awaited. Only an exception already on the task
                                // when InvokeAsync returns is rethrown here.
                                if (task.Exception != null) throw task.Exception;
                            }
                        }
                        );
                        // "event:::LayoutChange" points the client at the handler registered above
                        // instead of at a script.
                        this.OnRefChanged("LayoutChange", null, "event:::LayoutChange",true, false,
                            (refName, oldValue, newValue) =>
                            {
                                _layoutChangeRef = refName;
                                this.MarkPropDirty("LayoutChangeRef");
                            }
                        );
                    }
                } else {
                    _layoutChange = null;
                    // Removing the handler and setting the reference to null marks LayoutChangeRef
                    // dirty. The client is then sent a null reference.
                    this.SetHandler<IgbLayoutChangeEventArgs>(this.Name, "LayoutChange", null, null);
                    this.OnRefChanged("LayoutChange", null, null,true, false,
                        (refName, oldValue, newValue) =>
                        {
                            _layoutChangeRef = null;
                            this.MarkPropDirty("LayoutChangeRef");
                        }
                    );
                }
            }
        }
        /// <summary>
        /// Installs a no-op LayoutChange so that the client event gets hooked. It then resets
        /// _layoutChange to null, so the getter still reports Empty and a LayoutChange assigned
        /// later is compared against nothing and always stored.
        /// </summary>
        internal void EnsureLayoutChangeHandled()
        {
			// Acts only when no LayoutChange is bound, so a handler the user supplied is never
			// replaced.
			if (EventCallback<IgbLayoutChangeEventArgs>.Empty.Equals(this.LayoutChange)) {
                this.LayoutChange = new EventCallback<IgbLayoutChangeEventArgs>(
                    null,
                    new Action<IgbLayoutChangeEventArgs>(e => {})
                );
                _layoutChange = null;
            }
        }
        /// <summary>
        /// Each client key is the camelCase form of the property name. Object properties go as
        /// serializable values, enums as enum values and flags as booleans.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Layout")) ser.AddSerializableProp("layout", this._layout);
            if (this.IsPropDirty("DraggedPane")) ser.AddSerializableProp("draggedPane", this._draggedPane);
            if (this.IsPropDirty("DropPosition")) ser.AddSerializableProp("dropPosition", this._dropPosition);
            if (this.IsPropDirty("ActivePane")) ser.AddSerializableProp("activePane", this._activePane);
            if (this.IsPropDirty("AllowMaximize")) ser.AddBooleanProp("allowMaximize", this._allowMaximize);
            if (this.IsPropDirty("ContainedInBoundaries")) ser.AddBooleanProp("containedInBoundaries", this._containedInBoundaries);
            if (this.IsPropDirty("ShowHeaderIconOnHover")) ser.AddEnumProp("showHeaderIconOnHover", this._showHeaderIconOnHover);
            if (this.IsPropDirty("MaximizedPane")) ser.AddSerializableProp("maximizedPane", this._maximizedPane);
            if (this.IsPropDirty("ResourceStrings")) ser.AddSerializableProp("resourceStrings", this._resourceStrings);
            if (this.IsPropDirty("AllowFloatingPanesResize")) ser.AddBooleanProp("allowFloatingPanesResize", this._allowFloatingPanesResize);
            if (this.IsPropDirty("DisableKeyboardNavigation")) ser.AddBooleanProp("disableKeyboardNavigation", this._disableKeyboardNavigation);
            if (this.IsPropDirty("AllowInnerDock")) ser.AddBooleanProp("allowInnerDock", this._allowInnerDock);
            if (this.IsPropDirty("ShowPaneHeaders")) ser.AddEnumProp("showPaneHeaders", this._showPaneHeaders);
            if (this.IsPropDirty("ProximityDock")) ser.AddBooleanProp("proximityDock", this._proximityDock);
            if (this.IsPropDirty("CloseBehavior")) ser.AddEnumProp("closeBehavior", this._closeBehavior);
            if (this.IsPropDirty("UnpinBehavior")) ser.AddEnumProp("unpinBehavior", this._unpinBehavior);
            if (this.IsPropDirty("AllowSplitterDock")) ser.AddBooleanProp("allowSplitterDock", this._allowSplitterDock);
            // Holds the reference name set by LayoutChangeScript or by the LayoutChange setter; it
            // is null after LayoutChange is cleared.
            if (this.IsPropDirty("LayoutChangeRef")) ser.AddStringProp("layoutChangeRef", this._layoutChangeRef);
        }
    }
}
