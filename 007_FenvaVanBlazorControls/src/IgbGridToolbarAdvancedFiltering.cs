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
    /// IgbGridToolbarAdvancedFilteringModule
    /// </summary>
    public  class IgbGridToolbarAdvancedFilteringModule
    {
        
        /// <summary>
        /// Register the module if it is not registered yet.
        /// </summary>
        /// <param name="runtime"></param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // One module name is shared by Register, MarkIsLoadRequested and IsLoadRequested.
            ModuleLoader.Load(runtime, "WebGridToolbarAdvancedFilteringModule");
        }
        
        /// <summary>
        /// Mark the module as if it was loaded already. Can be used to avoid loading the module if the client code knows it is already loaded.
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebGridToolbarAdvancedFilteringModule");
        }
        
        /// <summary>
        /// The function returns whether the module is registered or not.
        /// </summary>
        /// <param name="runtime"></param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebGridToolbarAdvancedFilteringModule");
        }
    }

    /// <summary>
    /// IgbGridToolbarAdvancedFiltering
    /// </summary>
    public  class IgbGridToolbarAdvancedFiltering : IgbGridToolbarBaseAction
    {
        /// <summary>
        /// Current element type.
        /// </summary>
        public override string Type
        {
            get
            {
                // The type name matches the module name minus the "Module" suffix.
                return "WebGridToolbarAdvancedFiltering";
            }
        }

        /// <inheritdoc/>
        protected override void EnsureModulesLoaded()
        {
            // The module is requested only once per runtime.
            if (!IgbGridToolbarAdvancedFilteringModule.IsLoadRequested(IgBlazor))
            {
                IgbGridToolbarAdvancedFilteringModule.Register(IgBlazor);
            }
        }

        /// <inheritdoc/>
        protected override bool SupportsVisualChildren
        {
            get
            {
                return true;
            }
        }

        /// <inheritdoc/>
        protected override string ParentTypeName
        {
            get
            {
                return "GridToolbarAdvancedFilteringParent";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IgbGridToolbarAdvancedFiltering" /> class.
        /// </summary>
        public IgbGridToolbarAdvancedFiltering() : base()
        {
            
        }

        /// <summary>
        /// The overlay settings object becomes an attached child of this action while assigned.
        /// </summary>
        IgbOverlaySettings _overlaySettings;
        [Parameter()]
        public IgbOverlaySettings OverlaySettings
        {
            get
            {
                return _overlaySettings;
            }
            set
            {
                // This is marked dirty on every assignment, even the same instance, unlike the
                // flag properties that compare values first.
                MarkPropDirty("OverlaySettings");
				// The old settings are detached before the new ones are attached. Reassigning the
				// same instance therefore detaches it and then attaches it again.
				if (_overlaySettings != null)
				{
					DetachChild(_overlaySettings);
				}
				// Assigning null only detaches the previous settings and stores null.
				if (value != null)
				{
					AttachChild(value);
				}
                _overlaySettings = value;
            }
        }
		
        /// <summary>
        /// Find child by its name assigned via Name property or a <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.aspnetcore.components.elementreferencecapturemode">ElementReference</see> assigned via ElementName property.
        /// </summary>
        /// <param name="name"></param>
        public override object FindByName(string name)
        {
            // There is no child collection here. The result is the base lookup or null.
            var native = base.FindByName(name);
            if (native != null)
                return native;
            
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
            
            // A null _overlaySettings is still written once it is dirty.
            if (IsPropDirty("OverlaySettings"))
                ser.AddSerializableProp("overlaySettings", _overlaySettings);
            

        }
    }
}
