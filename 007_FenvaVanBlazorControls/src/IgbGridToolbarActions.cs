namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Concurrent;
    using System.Text.Json;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using System.Dynamic;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// IgbGridToolbarActionsModule
    /// </summary>
    public  class IgbGridToolbarActionsModule
    {
        
        /// <summary>
        /// Register the module if it is not registered yet.
        /// </summary>
        /// <param name="runtime"></param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // All three methods pass the same module name, so loading and the load-requested flag
            // stay keyed together.
            ModuleLoader.Load(runtime, "WebGridToolbarActionsModule");
        }
        
        /// <summary>
        /// Mark the module as if it was loaded already. Can be used to avoid loading the module if the client code knows it is already loaded.
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebGridToolbarActionsModule");
        }
        
        /// <summary>
        /// The function returns whether the module is registered or not.
        /// </summary>
        /// <param name="runtime"></param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebGridToolbarActionsModule");
        }
    }

    /// <summary>
    /// IgbGridToolbarActions
    /// </summary>
    public  class IgbGridToolbarActions : IgbGridToolbarContent
    {
        /// <summary>
        /// This follows the same merge pattern as the toolbar's tools: declared ContentActions plus
        /// the code-side Actions become ActualActions.
        /// </summary>
        CollectionAdapter<IgbGridToolbarBaseAction, IgbGridToolbarBaseAction> _actionsAdapter;
        IgbGridToolbarBaseActionCollection _allActions;
        IgbGridToolbarBaseActionCollection _contentActions;
        IgbGridToolbarBaseActionCollection _actualActions;
        /// <summary>
        /// Current element type.
        /// </summary>
        public override string Type
        {
            get
            {
                // The element type name is the registered module name without the "Module" suffix.
                return "WebGridToolbarActions";
            }
        }

        /// <inheritdoc/>
        protected override void EnsureModulesLoaded()
        {
            // The actions module is requested only if this runtime has not already requested or
            // marked it.
            if (!IgbGridToolbarActionsModule.IsLoadRequested(IgBlazor))
            {
                IgbGridToolbarActionsModule.Register(IgBlazor);
            }
        }

        /// <inheritdoc/>
        protected override string ParentTypeName
        {
            get
            {
                // This must match the cascading parameter name in IgbGridToolbarBaseAction
                // ("GridToolbarActionsParent"). Each action uses that name to add itself to
                // ContentActions.
                return "GridToolbarActionsParent";
            }
        }

        /// <summary>
        /// Gets a collection of the element children, that were initialized inside the current context (declaratively).
        /// </summary>
        public IgbGridToolbarBaseActionCollection ContentActions
        {
            get
            {
                // Every actions collection here is created lazily with the property name
                // "Actions".
                if (_contentActions == null)
                    _contentActions = new IgbGridToolbarBaseActionCollection(this, "Actions");
                return _contentActions;
            }
        }
        /// <summary>
        /// Gets a collection of all the element children - both initialized inside the current context (declaratively) and stored in the control's state (added in code programmatically).
        /// This collection is populated automatically after every OnParametersSet() base class method call. Use this collection to access the children declared by the user inside the element markup's opening and closing tag.
        /// </summary>
        public IgbGridToolbarBaseActionCollection ActualActions
        {
            get
            {
                if (_actualActions == null)
                    _actualActions = new IgbGridToolbarBaseActionCollection(this, "Actions");
                return _actualActions;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IgbGridToolbarActions" /> class.
        /// </summary>
        public IgbGridToolbarActions() : base()
        {
            
            // _allActions is created before the adapter that receives it. ContentActions and
            // ActualActions are created by their getters on this line.
            _allActions = new IgbGridToolbarBaseActionCollection(this, "Actions");
            _actionsAdapter = new CollectionAdapter<IgbGridToolbarBaseAction, IgbGridToolbarBaseAction>(ContentActions, ActualActions, _allActions, s => s, s => { }, s => { }, null);
			// Reading Actions creates _actions, so the subscription targets a non-null collection.
			_actionsAdapter.SubcribeToManual(Actions);
        }

		
		/// <summary>
		/// Serialization always sends ActualActions, the merged set, whatever _actions holds.
		/// </summary>
		private void GetSerializableActions(ref IgbGridToolbarBaseActionCollection value)
        {
			value = ActualActions;
        }
		IgbGridToolbarBaseActionCollection _actions;
        /// <summary>
        /// Collection of user actions.
        /// </summary>
        public IgbGridToolbarBaseActionCollection Actions
        {
            get
            {
                if (_actions == null)
                    _actions = new IgbGridToolbarBaseActionCollection(this, "Actions");
                return _actions;
            }
            protected set
            {
                // A change, or the first assignment while not dirty, marks Actions dirty. Either
                // way the collection is sent on the next serialization.
                if (this._actions != value || !IsPropDirty("Actions"))
                    MarkPropDirty("Actions");
                this._actions = value;
            }
        }
		
        /// <summary>
        /// Find child by its name assigned via Name property or a <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.aspnetcore.components.elementreferencecapturemode">ElementReference</see> assigned via ElementName property.
        /// </summary>
        /// <param name="name"></param>
        public override object FindByName(string name)
        {
            var native = base.FindByName(name);
            if (native != null)
                return native;
            
            // Actions are searched only after the base lookup fails, and only once ActualActions
            // exists.
            if (_actualActions != null && _actualActions.HasName(name))
                return _actualActions.FindByName(name);
            
            return null;
        }

        /// <summary>
        /// Sets the native element of the current control (or whatever it is wrapping if such available)
        /// </summary>
        /// <param name="element"></param>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Sets the native element of the current control (or whatever it is wrapping if such available)
        /// </summary>
        /// <param name="element"></param>
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }
		

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
			
            // The local starts as _actions but is replaced by ActualActions before it is written.
            if (IsPropDirty("Actions"))
            {
				var colPi_Actions = _actions;
				this.GetSerializableActions(ref colPi_Actions);
                ser.AddCollectionProp<IgbGridToolbarBaseAction>("actions", colPi_Actions);
            }
        }
    }
}
