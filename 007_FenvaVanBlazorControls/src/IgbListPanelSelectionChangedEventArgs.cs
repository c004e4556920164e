using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor;
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload for a selection change. It has no properties of its own, so it sends and reads
    /// only what the base class handles.
    /// </summary>
    public class IgbListPanelSelectionChangedEventArgs : BaseRendererElement
    {
        #region Properties
        public override string Type { get { return "ListPanelSelectionChangedEventArgs"; } }
        #endregion

        #region Constructors
        public IgbListPanelSelectionChangedEventArgs()
        {
        }
        #endregion
        
        #region Internal Methods
        public override object FindByName(string name) {
            var res = base.FindByName(name);
            if (res != null) return res;
            
            object res2 = null;
            if (res2 != null) return res2;
            
            return null;
        }
        
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            
        }
        
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            
            
        }
        
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            
            // No values are read between these two lines, so the flag ends false as it began.
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
        #endregion
    }
}
