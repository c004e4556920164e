using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    // <summary>
    // Event arguments of event type AssigningCategoryStyleEventArgs.
    // </summary>
    public class IgbAssigningCategoryStyleEventArgs : IgbAssigningSeriesShapeStyleEventArgsBase
    {
        /// <summary>
        /// Gets the type of the element
        /// </summary>
        public override string Type { get { return "AssigningCategoryStyleEventArgs"; } }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public IgbAssigningCategoryStyleEventArgs()
        {
        }
        
        public override object FindByName(string name)
        {
            var retObj = base.FindByName(name);
            if (retObj != null)
            {
				return retObj;
            }
        
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser); // WRITE OUT ALL PARENT PROPERTIES

        }
        /// <summary>
        /// No fields of its own, so the event payload is exactly what the base class writes.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }
        /// <summary>
        /// Reads base fields only. SuppressParentNotify is set and then cleared with nothing in
        /// between, so it is false on return whatever it was before.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
    }
}
