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
    /// IgbGridToolbarModule
    /// </summary>
    public  class IgbGridToolbarModule
    {
        
        /// <summary>
        /// Register the module if it is not registered yet.
        /// </summary>
        /// <param name="runtime"></param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // All three methods in this class pass the same module name, so Register,
            // MarkIsLoadRequested and IsLoadRequested work on one shared key.
            ModuleLoader.Load(runtime, "WebGridToolbarModule");
        }
        
        /// <summary>
        /// Mark the module as if it was loaded already. Can be used to avoid loading the module if the client code knows it is already loaded.
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebGridToolbarModule");
        }
        
        /// <summary>
        /// The function returns whether the module is registered or not.
        /// </summary>
        /// <param name="runtime"></param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebGridToolbarModule");
        }
    }

    /// <summary>
    /// GridToolbar
    /// </summary>
    public  class IgbGridToolbar : BaseRendererElement, IDisposable
    {
        /// <summary>
        /// The adapter takes the declared children (ContentTools), the merged result (ActualTools)
        /// and a working collection (_allTools). The identity selector s =&gt; s means each child
        /// is used as is, without being wrapped.
        /// </summary>
        CollectionAdapter<IgbGridToolbarContent, IgbGridToolbarContent> _toolsAdapter;
        IgbGridToolbarContentCollection _allTools;
        IgbGridToolbarContentCollection _contentTools;
        IgbGridToolbarContentCollection _actualTools;
        /// <summary>
        /// Current element type.
        /// </summary>
        public override string Type
        {
            get
            {
                // This is the element type name. It equals the module name registered in
                // EnsureModulesLoaded minus the "Module" suffix.
                return "WebGridToolbar";
            }
        }

        /// <inheritdoc/>
        protected override void EnsureModulesLoaded()
        {
            // This guard requests the module at most once per runtime. A runtime already flagged
            // through MarkIsLoadRequested skips the load entirely.
            if (!IgbGridToolbarModule.IsLoadRequested(IgBlazor))
            {
                IgbGridToolbarModule.Register(IgBlazor);
            }
        }

        /// <inheritdoc/>
        protected override bool SupportsVisualChildren
        {
            get
            {
                // Returning true lets the toolbar host child content, which is where tools
                // declared in markup come from.
                return true;
            }
        }

        /// <inheritdoc/>
        [CascadingParameter(Name = "GridBaseDirectiveParent")] protected BaseRendererControl GridBaseDirectiveParent { get; set; }

        /// <inheritdoc/>
        [CascadingParameter(Name = "RowIslandParent")] protected BaseRendererElement RowIslandParent { get; set; }

        /// <inheritdoc/>
        [CascadingParameter(Name = "HierarchicalGridParent")] protected BaseRendererControl HierarchicalGridParent { get; set; }

        /// <inheritdoc/>
        protected override string ParentTypeName
        {
            get
            {
                // This must equal the cascading parameter name that IgbGridToolbarContent reads
                // ("GridToolbarParent"). Renaming only one side stops tools from finding this
                // toolbar.
                return "GridToolbarParent";
            }
        }

        /// <summary>
        /// Gets a collection of the element children, that were initialized inside the current context (declaratively).
        /// </summary>
        public IgbGridToolbarContentCollection ContentTools
        {
            get
            {
                // The collection is created on first access. Every tools collection in this class
                // uses the property name "Tools".
                if (_contentTools == null)
                    _contentTools = new IgbGridToolbarContentCollection(this, "Tools");
                return _contentTools;
            }
        }
        /// <summary>
        /// Gets a collection of all the element children - both initialized inside the current context (declaratively) and stored in the control's state (added in code programmatically).
        /// This collection is populated automatically after every OnParametersSet() base class method call. Use this collection to access the children declared by the user inside the element markup's opening and closing tag.
        /// </summary>
        public IgbGridToolbarContentCollection ActualTools
        {
            get
            {
                if (_actualTools == null)
                    _actualTools = new IgbGridToolbarContentCollection(this, "Tools");
                return _actualTools;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IgbGridToolbar" /> class.
        /// </summary>
        public IgbGridToolbar() : base()
        {
            
            // _allTools must exist before the adapter is built because it is passed in. Reading
            // ContentTools and ActualTools here creates them too.
            _allTools = new IgbGridToolbarContentCollection(this, "Tools");
            _toolsAdapter = new CollectionAdapter<IgbGridToolbarContent, IgbGridToolbarContent>(ContentTools, ActualTools, _allTools, s => s, s => { }, s => { }, null);
			// Reading Tools creates _tools, so the adapter is subscribed to a real collection.
			// Tools stays non-null unless the protected setter assigns null.
			_toolsAdapter.SubcribeToManual(Tools);
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            if (GridBaseDirectiveParent != null)
                ((IgbGridBaseDirective)GridBaseDirectiveParent).ContentToolbar.Remove(this);
            if (RowIslandParent != null && GridBaseDirectiveParent == null)
                ((IgbRowIsland)RowIslandParent).ContentToolbar.Remove(this);
            if (HierarchicalGridParent != null && RowIslandParent == null)
                ((IgbHierarchicalGrid)HierarchicalGridParent).ContentToolbar.Remove(this);
        }

        /// <inheritdoc/>
        protected async override Task OnInitializedAsync()
        {
            // The toolbar joins one parent's ContentToolbar. A grid-base parent takes precedence
            // over a row island. A hierarchical grid parent is used whenever no row island parent
            // is present.
            if (GridBaseDirectiveParent != null)
                ((IgbGridBaseDirective)GridBaseDirectiveParent).ContentToolbar.Add(this);
            if (RowIslandParent != null && GridBaseDirectiveParent == null)
                ((IgbRowIsland)RowIslandParent).ContentToolbar.Add(this);
            if (HierarchicalGridParent != null && RowIslandParent == null)
                ((IgbHierarchicalGrid)HierarchicalGridParent).ContentToolbar.Add(this);
        }

        bool _showProgress;
        /// <summary>
        /// Sets whether to show the progress indicator. Defaults to false.
        /// </summary>
        [Parameter()]
        public bool ShowProgress
        {
            get
            {
                return _showProgress;
            }
            set
            {
                // The property is marked dirty on a change, or when not yet dirty. So the first
                // assignment is sent even if it equals the default, while repeating a value that
                // is already dirty adds nothing.
                if (this._showProgress != value || !IsPropDirty("ShowProgress"))
                    MarkPropDirty("ShowProgress");
                this._showProgress = value;
            }
        }

        IgbGridBaseDirective _grid;
        /// <summary>
        /// Sets the grid of the toolbar.This is required only for flat grid (required at the moment).
        /// </summary>
        [Parameter()]
        [Obsolete("No longer required to be set for the Hierarchical Grid child grid template")]
        public IgbGridBaseDirective Grid
        {
            get
            {
                return _grid;
            }
            set
            {
                if (this._grid != value || !IsPropDirty("Grid"))
                    MarkPropDirty("Grid");
                this._grid = value;
            }
        }
		
		/// <summary>
		/// Tools are always serialized from ActualTools, not _tools. The browser therefore gets the
		/// merged set of declared and code-added tools.
		/// </summary>
		private void GetSerializableTools(ref IgbGridToolbarContentCollection value)
        {
			value = ActualTools;
        }
		IgbGridToolbarContentCollection _tools;
        /// <summary>
        /// Collection of tools.
        /// </summary>
        public IgbGridToolbarContentCollection Tools
        {
            get
            {
                if (_tools == null)
                    _tools = new IgbGridToolbarContentCollection(this, "Tools");
                return _tools;
            }
            protected set
            {
                if (this._tools != value || !IsPropDirty("Tools"))
                    MarkPropDirty("Tools");
                this._tools = value;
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
            
            // Only the merged ActualTools collection is searched. If it was never created, the
            // child lookup is skipped and null is returned.
            if (_actualTools != null && _actualTools.HasName(name))
                return _actualTools.FindByName(name);
            
            return null;
        }

        /// <summary>
        /// Sets the native element of the current control (or whatever it is wrapping if such available)
        /// </summary>
        /// <param name="element"></param>
        public async Task SetNativeElementAsync(object element)
        {
            // The element goes through ObjectToParam and is tagged "Json" for the browser-side
            // "setNativeElement" call.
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

            // Only dirty properties are written, so values that did not change are not sent again.
            if (IsPropDirty("ShowProgress"))
                ser.AddBooleanProp("showProgress", _showProgress);
            
            if (IsPropDirty("Grid"))
                ser.AddSerializableProp("grid", _grid);
            
			
            if (IsPropDirty("Tools"))
            {
				// This initial value is always overwritten by GetSerializableTools. It only gives
				// the ref argument a starting value.
				var colPi_Tools = _tools;
				this.GetSerializableTools(ref colPi_Tools);
                ser.AddCollectionProp<IgbGridToolbarContent>("tools", colPi_Tools);
            }
        }
    }
}
