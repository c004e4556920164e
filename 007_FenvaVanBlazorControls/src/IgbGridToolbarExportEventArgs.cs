namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Text.Json;
    using Microsoft.AspNetCore.Components;
    using System.Dynamic;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// IgbExportEventArgs of toolbar
    /// </summary>
    public  class IgbGridToolbarExportEventArgs : BaseRendererElement
    {
        /// <summary>
        /// Current element type.
        /// </summary>
        public override string Type
        {
            get
            {
                // This type name is what the browser side gets for these event args.
                return "WebGridToolbarExportEventArgs";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IgbGridToolbarExportEventArgs" /> class.
        /// </summary>
        public IgbGridToolbarExportEventArgs() : base()
        {
            
        }

        private static bool _marshalByValue = true;
        IgbGridToolbarExportEventArgsDetail _detail;
        /// <summary>
        /// Information about the current state of the control.
        /// </summary>
        [Parameter()]
        public IgbGridToolbarExportEventArgsDetail Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Detail is marked dirty on every assignment, including reassigning the same
                // object.
                MarkPropDirty("Detail");
				// The previous detail is detached before the new one is attached, and a null value
				// just detaches.
				if (_detail != null)
				{
					DetachChild(_detail);
				}
				if (value != null)
				{
					AttachChild(value);
				}
                _detail = value;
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
            
            return null;
        }
		

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            if (IsPropDirty("Detail"))
                ser.AddSerializableProp("detail", _detail);
            

        }
    
        
        /// <summary>
        /// toEventJson
        /// </summary>
        /// <param name="control"></param>
        /// <param name="args"></param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
             base.ToEventJson(control, args);
             // Detail is sent only when dirty, so an untouched detail is left out of the event
             // JSON.
             if (IsPropDirty("Detail"))
                 args["detail"] = ObjectToParam(_detail);
        }
        
        /// <summary>
        /// fromEventJson
        /// </summary>
        /// <param name="control"></param>
        /// <param name="args"></param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
             base.FromEventJson(control, args);
             // Parent notification is suppressed while browser data is copied in, so these
             // assignments are not reported as user changes. It is switched back on at the end.
             SuppressParentNotify = true;
             // A missing "detail" key leaves the current Detail unchanged.
             if (args.ContainsKey("detail"))
                 Detail = (IgbGridToolbarExportEventArgsDetail)ConvertReturnValue(args["detail"], "GridToolbarExportEventArgsDetail", true);
             SuppressParentNotify = false;
        }
    }
}
