using System.Collections.Generic;
using IgbAttributes = FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// An event args object that is emitted when necessary information is needed for a column export.
    /// </summary>
    public class IgbColumnExportingEventArgs: BaseRendererElement
    {

                /// <summary>
                /// Backing field for Detail; only the setter attaches and detaches it as a child of
                /// this object.
                /// </summary>
                private IgbColumnExportingEventArgsDetail _detail;

        /// <summary>
        /// Creates a new instance of the IgbColumnExportingEventArgs class.
        /// </summary>
        public IgbColumnExportingEventArgs()
        {

        }

        
#	pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.
        [Parameter]
        public IgbColumnExportingEventArgsDetail? Detail
#	pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.
        {
            get { return _detail; }
            set
            {
                // Marks the property dirty on every assignment, even the same instance, so the
                // detail is always sent at the next sync.
                MarkPropDirty("Detail");
                
                // The old detail is detached before the new one is attached, so only the current
                // detail stays attached. Reassigning the same instance detaches it and then
                // attaches it again.
                if(_detail != null) { DetachChild(_detail); }

                if(value != null) { AttachChild(value); }
                _detail = value; }
        }
	
        /// <summary>
        /// For internal use of the API. Used to find child objects by name.
        /// </summary>
        public override object? FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            
            object? obj0 = default;

            
            if (obj0 != null)
            {
                return obj0;
            }
            return null;
        }

        /// <summary>
        /// Specifies the type (class) name used for serialization to JSON.
        /// </summary>
        public override string Type => "WebColumnExportingEventArgs";
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

                    
            // Only dirty properties are written, so serialization carries changes rather than the
            // full state.
            if(IsPropDirty("Detail"))
            {
				ser.AddSerializableProp("detail", _detail);
            }
        }
        
        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            
            // Event data follows the same rule: Detail goes out only if it has been assigned.
            if(IsPropDirty("Detail"))
            {
				args["detail"] = ObjectToParam(_detail);
		    }
        }
        
        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // The assignments below run with SuppressParentNotify set. It is cleared only after
            // they all complete.
            SuppressParentNotify = true;
		    
            if(args.ContainsKey("detail"))
            {
				// The converted value is cast directly, so a value that is not an
				// IgbColumnExportingEventArgsDetail throws InvalidCastException.
				Detail = (IgbColumnExportingEventArgsDetail)ConvertReturnValue(args["detail"], "ColumnExportingEventArgsDetail", true);
		    }
		    
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
