using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// A group description is a sort description with another renderer type name. It adds no
    /// properties, so field and sort direction are serialised and exchanged by the base class.
    /// </summary>
    public class IgbDataSourceGroupDescription : IgbDataSourceSortDescription {
        public override string Type { get { return "DataSourceGroupDescription"; } }
        /// <summary>
        /// Registers the group module only while the runtime holds no load request for it. The base
        /// sort module is not loaded from here because this override does not call the base one.
        /// </summary>
        protected override void EnsureModulesLoaded(){
            if (!IgbDataSourceGroupDescriptionModule.IsLoadRequested(this.IgBlazor))
                IgbDataSourceGroupDescriptionModule.Register(this.IgBlazor);
        }
        
        
        
        
        public override object FindByName(string name) {
            object retVal = base.FindByName(name);
            if (retVal != null) return retVal;

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            
        }
        private static bool _marshalByValue = true;
        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            
        }
        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            base.SuppressParentNotify = true;
            
            base.SuppressParentNotify = false;
        }
    }
}
