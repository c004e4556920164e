using System.Dynamic;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for the combo editor losing focus. It has no fields of its own, so every
    /// serialization step defers to the base element.
    /// </summary>
    public class IgbComboEditorLostFocusEventArgs : BaseRendererElement
    {
        public override string Type
        {
            get { return "ComboEditorLostFocusEventArgs"; }
        }
    
        #region Constructors
    
        public IgbComboEditorLostFocusEventArgs () : base()
        {
            
        }
    
    
        #endregion
        public override object FindByName(string name)
        {
            object retValue = base.FindByName(name);
            if (retValue != null)
                return retValue;
            object found = null;
    
            if (found != null) return found;
    
            return null;
        }
    
        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore (ser);
        }
    
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }
    
        /// <summary>
        /// Parent notification is suppressed while event data is restored. This follows the same
        /// shape as the event args that do copy fields.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
    }
}
