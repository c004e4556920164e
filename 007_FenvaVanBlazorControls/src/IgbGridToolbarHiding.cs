namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Concurrent;
    using System.Text.Json;
    using Microsoft.AspNetCore.Components;
    using System.Dynamic;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// IgbGridToolbarHidingModule
    /// </summary>
    public  class IgbGridToolbarHidingModule
    {
        
        /// <summary>
        /// Register the module if it is not registered yet.
        /// </summary>
        /// <param name="runtime"></param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The same module name keys loading and the load-requested flag.
            ModuleLoader.Load(runtime, "WebGridToolbarHidingModule");
        }
        
        /// <summary>
        /// Mark the module as if it was loaded already. Can be used to avoid loading the module if the client code knows it is already loaded.
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebGridToolbarHidingModule");
        }
        
        /// <summary>
        /// The function returns whether the module is registered or not.
        /// </summary>
        /// <param name="runtime"></param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebGridToolbarHidingModule");
        }
    }

    /// <summary>
    /// IgbGridToolbarHiding
    /// </summary>
    public  class IgbGridToolbarHiding : IgbBaseToolbarColumnActionsDirective
    {
        /// <summary>
        /// Current element type.
        /// </summary>
        public override string Type
        {
            get
            {
                // The type name is the module name without the "Module" suffix.
                return "WebGridToolbarHiding";
            }
        }

        /// <inheritdoc/>
        protected override void EnsureModulesLoaded()
        {
            // The hiding module is requested only once per runtime.
            if (!IgbGridToolbarHidingModule.IsLoadRequested(IgBlazor))
            {
                IgbGridToolbarHidingModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IgbGridToolbarHiding" /> class.
        /// </summary>
        public IgbGridToolbarHiding() : base()
        {
            
        }
		
        /// <summary>
        /// Find child by its name assigned via Name property or a <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.aspnetcore.components.elementreferencecapturemode">ElementReference</see> assigned via ElementName property.
        /// </summary>
        /// <param name="name"></param>
        public override object FindByName(string name)
        {
            // This class has no child collection. The result is the base lookup or null.
            var native = base.FindByName(name);
            if (native != null)
                return native;
            
            return null;
        }
		

        internal override void SerializeCore(RendererSerializer ser)
        {
            // No properties of its own are written. Everything sent comes from
            // IgbBaseToolbarColumnActionsDirective.
            base.SerializeCore(ser);

        }
    }
}
