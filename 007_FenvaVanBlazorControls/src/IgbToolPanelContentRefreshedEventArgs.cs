using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The ContentRefreshed event args.
    /// </summary>
    public class IgbToolPanelContentRefreshedEventArgs : BaseRendererElement
    {
        /// <summary>
        /// The element type.
        /// </summary>
        public override string Type => "ToolPanelContentRefreshedEventArgs";

        /// <summary>
        ///  Constructs the ContentRefreshed event args.
        /// </summary>
        public IgbToolPanelContentRefreshedEventArgs() : base()
        {
        }

        /// <summary>
        /// Looks up a named child element. This type declares no named children, so the result is
        /// whatever the base lookup returns, or null.
        /// </summary>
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
  
        /// <summary>
        /// No properties are declared here, so serialization writes only what the base class
        /// writes.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }
        
        /// <summary>
        /// This args type carries no fields of its own, so only the base class reads from the
        /// incoming dictionary.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
    }
}
