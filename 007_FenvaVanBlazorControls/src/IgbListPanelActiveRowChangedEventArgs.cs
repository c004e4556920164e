using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor;
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload for a change of the active row. It carries the new and old row numbers between
    /// .NET code and the browser component.
    /// </summary>
    public class IgbListPanelActiveRowChangedEventArgs : BaseRendererElement
    {
        #region Properties
        public override string Type { get { return "ListPanelActiveRowChangedEventArgs"; } }
        private int _newActiveRow;
        private int _oldActiveRow;
        #endregion
        
        #region Constructors
        public IgbListPanelActiveRowChangedEventArgs()
        {
        }
        #endregion
        
        #region Public Methods
        
        [Parameter]
        public int NewActiveRow
        {
            get
            {
                return this._newActiveRow;
            }
            set
            {
                // The property is marked dirty when the value differs or when it is not dirty yet.
                // So the first set is always recorded, even if it matches the default of 0.
                if(_newActiveRow != value || !this.IsPropDirty("NewActiveRow")) {
                    this.MarkPropDirty("NewActiveRow");
                }
                
                _newActiveRow = value;
            }
        }
        [Parameter]
        public int OldActiveRow
        {
            get
            {
                return this._oldActiveRow;
            }
            set
            {
                if(_oldActiveRow != value || !this.IsPropDirty("OldActiveRow")) {
                    this.MarkPropDirty("OldActiveRow");
                }
                
                _oldActiveRow = value;
            }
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
            
            // Only dirty properties are written, so an unset row number is left out rather than
            // sent as 0.
            if(this.IsPropDirty("NewActiveRow")) {
                ser.AddNumberProp("newActiveRow", this._newActiveRow);
            }
            if(this.IsPropDirty("OldActiveRow")) {
                ser.AddNumberProp("oldActiveRow", this._oldActiveRow);
            }
        }
        
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            
            
            // Row numbers travel as strings, so 5 becomes "5". FromEventJson reads them back
            // through ReturnToInt.
            if(IsPropDirty("NewActiveRow")) {
                args["newActiveRow"] = this._newActiveRow.ToString();
            }
            if(IsPropDirty("OldActiveRow")) {
                args["oldActiveRow"] = this._oldActiveRow.ToString();
            }
        }
        
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            
            // Parent notification is held off while event values are applied. A key that is absent
            // from args leaves that property as it was.
            SuppressParentNotify = true;
            if(args.ContainsKey("newActiveRow")) {
                this.NewActiveRow = ReturnToInt(args["newActiveRow"]);
            }
            if(args.ContainsKey("oldActiveRow")) {
                this.OldActiveRow = ReturnToInt(args["oldActiveRow"]);
            }
            SuppressParentNotify = false;
        }
        #endregion
    }
}
