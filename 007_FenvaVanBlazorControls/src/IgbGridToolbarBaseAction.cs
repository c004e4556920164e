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
    /// IgbGridToolbarBaseAction
    /// </summary>
    public  class IgbGridToolbarBaseAction : BaseRendererElement, IDisposable
    {
        /// <summary>
        /// Current element type.
        /// </summary>
        public override string Type
        {
            get
            {
                // This is the base type name. Derived actions override it with their own names.
                return "WebGridToolbarBaseAction";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IgbGridToolbarBaseAction" /> class.
        /// </summary>
        public IgbGridToolbarBaseAction() : base()
        {
            
        }

        /// <summary>
        /// This is supplied by an enclosing IgbGridToolbarActions under its ParentTypeName
        /// "GridToolbarActionsParent".
        /// </summary>
        [CascadingParameter(Name = "GridToolbarActionsParent")] protected BaseRendererElement GridToolbarActionsParent { get; set; }
        /// <inheritdoc/>
        public void Dispose()
        {
            if (GridToolbarActionsParent != null)
                ((IgbGridToolbarActions)GridToolbarActionsParent).ContentActions.Remove(this);
        }

        /// <inheritdoc/>
        protected async override Task OnInitializedAsync()
        {
            // When inside an actions element, the action adds itself to that element's
            // ContentActions. With no such parent, it is not registered anywhere. A parent of
            // another type would throw InvalidCastException.
            if (GridToolbarActionsParent != null)
                ((IgbGridToolbarActions)GridToolbarActionsParent).ContentActions.Add(this);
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
            
            return null;
        }
		

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

        }
    }
}
