using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The ContextSwapped event args.
    /// </summary>
    public class IgbToolPanelContextSwappedEventArgs : BaseRendererElement
    {
        /// <summary>
        /// The element type.
        /// </summary>
        public override string Type => "ToolPanelContextSwappedEventArgs";

        /// <summary>
        ///  Constructs the ContextSwapped event args.
        /// </summary>
        public IgbToolPanelContextSwappedEventArgs() : base()
        {
        }

        public override object FindByName(string name)
        {
            var v2 = base.FindByName(name);
            
            if (v2 != null)
            {
                return v2;
            }
            object v1 = null;
            
            if (v1 != null)
            {
                return v1;
            }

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
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
    }
}
