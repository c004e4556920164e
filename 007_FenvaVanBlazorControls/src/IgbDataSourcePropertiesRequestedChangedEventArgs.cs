using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// An event payload with no fields of its own. It adds only its renderer type name, and all
    /// serialisation and event conversion go to BaseRendererElement.
    /// </summary>
    public class IgbDataSourcePropertiesRequestedChangedEventArgs : BaseRendererElement {
        public override string Type { get { return "DataSourcePropertiesRequestedChangedEventArgs"; } }
        
        
        
        public override object FindByName(string name) {
            object retVal = base.FindByName(name);
            if (retVal != null) return retVal;

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
        }
        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            
        }
        /// <summary>
        /// Fields read from args would be assigned between these two lines, while
        /// SuppressParentNotify is true.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            base.SuppressParentNotify = true;
            
            base.SuppressParentNotify = false;
        }
        
    }
}
