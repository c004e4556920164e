using System;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    

    
    /// <summary>
    /// Static helpers for the button options script module. All three calls use the same module
    /// name string.
    /// </summary>
    public class IgbGridColumnButtonOptionsModule
    {
            /// <summary>
            /// Registers/loads the 'GridColumnButtonOptionsModule' module to the specified runtime.
            /// </summary>
            /// <param name="runtime">
            /// Valid <see cref="IFenvaVanBlazor"/> instance.
            /// </param>
            public static void Register(IFenvaVanBlazor runtime)
            {
                ModuleLoader.Load(runtime, "GridColumnButtonOptionsModule"); 
            }

            /// <summary>
            /// Marks the 'GridColumnButtonOptionsModule' module as requested to the specified runtime.
            /// </summary>
            /// <param name="runtime">
            /// Valid <see cref="IFenvaVanBlazor"/> instance.
            /// </param>
            public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
            {
                ModuleLoader.MarkIsLoadRequested(runtime, "GridColumnButtonOptionsModule");
            }

            /// <summary>
            /// Checks if the module was requested by the app via 'MarkIsLoadRequested'.
            /// </summary>
            /// <param name="runtime">
            /// Valid <see cref="IFenvaVanBlazor"/> instance.
            /// </param>
            /// <returns>
            /// True if the module was requested, otherwise False
            /// </returns> 
            public static bool IsLoadRequested(IFenvaVanBlazor runtime)
            {
                return ModuleLoader.IsLoadRequested(runtime, "GridColumnButtonOptionsModule");
            }
    }

    /// <summary>
    /// Apply and cancel buttons of a column options section, with their captions and click
    /// handlers. Handlers cross to the script side as ref names rather than delegates.
    /// </summary>
    public class IgbGridColumnButtonOptions : IgbGridColumnOptionsSectionBase
    {
        /// <summary>
        /// Returns the name for the Web component that this class renders.
        /// </summary>
        public override string Type => "GridColumnButtonOptions";

        /// <summary>
        /// Registers the module only if the app has not already marked it requested.
        /// </summary>
        protected override void EnsureModulesLoaded() {
            if (!IgbGridColumnButtonOptionsModule.IsLoadRequested(this.IgBlazor)) {
                IgbGridColumnButtonOptionsModule.Register(this.IgBlazor);
            }
        }
        /// <summary>
        /// Creates and initializes a new instance of the <see cref="IgbGridColumnButtonOptions"/> class.
        /// </summary>
        public IgbGridColumnButtonOptions() : base()
        {
        }

        // Expose properties that are markup-capable with DefaultValue and sets the corresponding dirty flags
        private string _applyButtonCaption;
        /// <summary>
        /// Gets/sets the ApplyButtonCaption property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridColumnButtonOptions mygridcolumnbuttonoptions = ...
        /// string applyButtonCaption = ...
        /// mygridcolumnbuttonoptions.ApplyButtonCaption = applyButtonCaption;
        /// </code>
        [Parameter]
        public string ApplyButtonCaption
        {
            get
            {
                return this._applyButtonCaption;
            }
            set
            {
                // The first assignment marks the caption dirty even if it is null, so an explicit
                // null caption is sent.
                if (this._applyButtonCaption != value || !this.IsPropDirty("ApplyButtonCaption"))
                {
                    MarkPropDirty("ApplyButtonCaption");
                }
                this._applyButtonCaption = value;
            }
        }
        private string _cancelButtonCaption;
        /// <summary>
        /// Gets/sets the CancelButtonCaption property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridColumnButtonOptions mygridcolumnbuttonoptions = ...
        /// string cancelButtonCaption = ...
        /// mygridcolumnbuttonoptions.CancelButtonCaption = cancelButtonCaption;
        /// </code>
        [Parameter]
        public string CancelButtonCaption
        {
            get
            {
                return this._cancelButtonCaption;
            }
            set
            {
                if (this._cancelButtonCaption != value || !this.IsPropDirty("CancelButtonCaption"))
                {
                    MarkPropDirty("CancelButtonCaption");
                }
                this._cancelButtonCaption = value;
            }
        }
        private string _applyButtonClickRef;
        private string _applyButtonClickScript;
        private EventCallback<IgbApplyButtonClickEventArgs>? _applyButtonClick;
        /// <summary>
        /// Gets/sets the ApplyButtonClick script property.
        /// </summary>
        /// <code>
        /// IgbGridColumnButtonOptions mygridcolumnbuttonoptions = ...
        /// string applyButtonClick = ...
        /// mygridcolumnbuttonoptions.ApplyButtonClickScript = applyButtonClick;
        /// </code>
        [Parameter]
        public string ApplyButtonClickScript
        {
            get
            {
                return this._applyButtonClickScript;
            }
            set
            {
                // Passes null as the old value, so each assignment is reported as a fresh ref. The
                // resulting ref name goes to _applyButtonClickRef and is flagged for
                // serialization.
                OnRefChanged("ApplyButtonClick", null, value, true, false, (refName, oldValue, newValue) => {
                    _applyButtonClickRef = refName;
                    this.MarkPropDirty("ApplyButtonClickRef");
                });
            }
        }
        /// <summary>
        /// Gets/sets the ApplyButtonClick event.
        /// </summary>
        /// <code hide="true">
        /// IgbGridColumnButtonOptions mygridcolumnbuttonoptions = ...
        /// EventCallback&lt;IgbApplyButtonClickEventArgs&gt; applyButtonClick = ...
        /// mygridcolumnbuttonoptions.ApplyButtonClick = applyButtonClick;
        /// </code>
        [Parameter]
        public EventCallback<IgbApplyButtonClickEventArgs> ApplyButtonClick
        {
            get
            {
                // The field is nullable, so both "never set" and a cleared handler read back as
                // Empty.
                return this._applyButtonClick.HasValue ? (EventCallback<IgbApplyButtonClickEventArgs>) this._applyButtonClick : EventCallback<IgbApplyButtonClickEventArgs>.Empty;
            }
            set
            {
                // Assigning Empty is the way to remove the handler.
                if (!value.Equals(EventCallback<IgbApplyButtonClickEventArgs>.Empty))
                {
                    // The new callback is compared with the stored one using eventCallbacksCache.
                    // An equal callback skips re-registering the handler and the ref.
                    if (!BaseRendererControl.CompareEventCallbacks(value, _applyButtonClick, ref eventCallbacksCache))
                    {
                        _applyButtonClick = value;
                        // The handler is registered under this element's Name. The args lambda
                        // does nothing.
                        this.SetHandler<IgbApplyButtonClickEventArgs>(this.Name, "ApplyButtonClick", value, args => { });
                        // The ref is a fixed event name rather than the delegate, so the same ref
                        // is sent for any new handler.
                        OnRefChanged("ApplyButtonClick", null, "event:::ApplyButtonClick", true, false, (refName, oldValue, newValue) => {
                            _applyButtonClickRef = refName;
                            this.MarkPropDirty("ApplyButtonClickRef");
                        });
                    }
                    return;
                } else {
                    // Clearing resets the field, drops the handler and reports a null ref. This
                    // still marks ApplyButtonClickRef dirty, so the removal is serialized.
                    _applyButtonClick = null;
                    this.SetHandler<IgbApplyButtonClickEventArgs>(this.Name, "ApplyButtonClick", null, null);
                    OnRefChanged("ApplyButtonClick", null, null, true, false, (refName, oldValue, newValue) => {
                        _applyButtonClickRef = null;
                        this.MarkPropDirty("ApplyButtonClickRef");
                    });
                }
            }
        }
        private string _cancelButtonClickRef;
        private string _cancelButtonClickScript;
        private EventCallback<IgbCancelButtonClickEventArgs>? _cancelButtonClick;
        /// <summary>
        /// Gets/sets the CancelButtonClick script property.
        /// </summary>
        /// <code>
        /// IgbGridColumnButtonOptions mygridcolumnbuttonoptions = ...
        /// string cancelButtonClick = ...
        /// mygridcolumnbuttonoptions.CancelButtonClickScript = cancelButtonClick;
        /// </code>
        [Parameter]
        public string CancelButtonClickScript
        {
            get
            {
                return this._cancelButtonClickScript;
            }
            set
            {
                // Same as ApplyButtonClickScript: null old value, with the ref name stored and
                // flagged as CancelButtonClickRef.
                OnRefChanged("CancelButtonClick", null, value, true, false, (refName, oldValue, newValue) => {
                    _cancelButtonClickRef = refName;
                    this.MarkPropDirty("CancelButtonClickRef");
                });
            }
        }
        /// <summary>
        /// Gets/sets the CancelButtonClick event.
        /// </summary>
        /// <code hide="true">
        /// IgbGridColumnButtonOptions mygridcolumnbuttonoptions = ...
        /// EventCallback&lt;IgbCancelButtonClickEventArgs&gt; cancelButtonClick = ...
        /// mygridcolumnbuttonoptions.CancelButtonClick = cancelButtonClick;
        /// </code>
        [Parameter]
        public EventCallback<IgbCancelButtonClickEventArgs> CancelButtonClick
        {
            get
            {
                return this._cancelButtonClick.HasValue ? (EventCallback<IgbCancelButtonClickEventArgs>) this._cancelButtonClick : EventCallback<IgbCancelButtonClickEventArgs>.Empty;
            }
            set
            {
                if (!value.Equals(EventCallback<IgbCancelButtonClickEventArgs>.Empty))
                {
                    // Same comparison, registration and fixed-ref rules as ApplyButtonClick.
                    if (!BaseRendererControl.CompareEventCallbacks(value, _cancelButtonClick, ref eventCallbacksCache))
                    {
                        _cancelButtonClick = value;
                        this.SetHandler<IgbCancelButtonClickEventArgs>(this.Name, "CancelButtonClick", value, args => { });
                        OnRefChanged("CancelButtonClick", null, "event:::CancelButtonClick", true, false, (refName, oldValue, newValue) => {
                            _cancelButtonClickRef = refName;
                            this.MarkPropDirty("CancelButtonClickRef");
                        });
                    }
                    return;
                } else {
                    // Clearing marks CancelButtonClickRef dirty with a null ref, so the removal
                    // reaches the script side.
                    _cancelButtonClick = null;
                    this.SetHandler<IgbCancelButtonClickEventArgs>(this.Name, "CancelButtonClick", null, null);
                    OnRefChanged("CancelButtonClick", null, null, true, false, (refName, oldValue, newValue) => {
                        _cancelButtonClickRef = null;
                        this.MarkPropDirty("CancelButtonClickRef");
                    });
                }
            }
        }

        // Expose methods and resolve any property / method name conflicts
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Populates a <see cref="RendererSerializer"/> to conditionally set dirty properties.
        /// </summary>
        /// <param name="ser">
        /// A <see cref="RendererSerializer"/> to populate.
        /// </param>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                
            if (this.IsPropDirty("ApplyButtonCaption")) { ser.AddStringProp("applyButtonCaption", this._applyButtonCaption); }
                
            if (this.IsPropDirty("CancelButtonCaption")) { ser.AddStringProp("cancelButtonCaption", this._cancelButtonCaption); }
            
            // Handlers are serialized only as ref names. A cleared handler writes its null ref
            // field.
            if (this.IsPropDirty("ApplyButtonClickRef")) { ser.AddStringProp("applyButtonClickRef", this._applyButtonClickRef); }
            
            if (this.IsPropDirty("CancelButtonClickRef")) { ser.AddStringProp("cancelButtonClickRef", this._cancelButtonClickRef); }
        }
    }
}
