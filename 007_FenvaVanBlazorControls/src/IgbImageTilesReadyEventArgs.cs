using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event args with no properties of their own. Serialization and event JSON come entirely from
    /// the base class.
    /// </summary>
    public  class IgbImageTilesReadyEventArgs : BaseRendererElement
    {
        public override string Type { 
            get { return "ImageTilesReadyEventArgs"; } 
        }
        public IgbImageTilesReadyEventArgs() : base()
        {
        }
        public override object FindByName(string name)
        {
            object ret = base.FindByName(name);
            if(ret != null)
                return ret;
            object? obj = null;
            if(obj != null)
                return obj;
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Nothing is read between these two lines, because this type has no properties to
            // apply.
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
    }

}
