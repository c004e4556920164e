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
    /// IgbGridToolbarContent
    /// </summary>
    public  class IgbGridToolbarContent : BaseRendererElement, IDisposable
    {
        /// <summary>
        /// Current element type.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebGridToolbarContent";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IgbGridToolbarContent" /> class.
        /// </summary>
        public IgbGridToolbarContent() : base()
        {
            
        }

        /// <summary>
        /// This is supplied by an enclosing IgbGridToolbar, whose ParentTypeName is
        /// "GridToolbarParent".
        /// </summary>
        [CascadingParameter(Name = "GridToolbarParent")] protected BaseRendererElement GridToolbarParent { get; set; }
        /// <inheritdoc/>
        public void Dispose()
        {
            if (GridToolbarParent != null)
                ((IgbGridToolbar)GridToolbarParent).ContentTools.Remove(this);
        }

        /// <inheritdoc/>
        protected async override Task OnInitializedAsync()
        {
            // Tools declared inside a toolbar join its ContentTools, which feeds ActualTools and
            // the serialized "tools". A parent that is not an IgbGridToolbar would throw
            // InvalidCastException.
            if (GridToolbarParent != null)
                ((IgbGridToolbar)GridToolbarParent).ContentTools.Add(this);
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
