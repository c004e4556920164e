using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor;
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload raised when a row's content is rebound. It carries the row object.
    /// </summary>
    public class IgbListPanelContentRebindEventArgs : BaseRendererElement
    {
        #region Properties
        public override string Type { get { return "ListPanelContentRebindEventArgs"; } }
        private string _rowObjectRef;
        private object _rowObject;
        private string _rowObjectScript;
        #endregion

        #region Constructors
        public IgbListPanelContentRebindEventArgs()
        {
        }
        #endregion
        
        #region Public Methods
        
        [Parameter]
        public object RowObject
        {
            get
            {
                return this._rowObject;
            }
            set
            {
                var old = this._rowObject;
                // Here the field and the reference update run only inside the check. Once the
                // property is dirty, assigning the same reference again does nothing.
                if(_rowObject != value || !this.IsPropDirty("RowObject")) {
                    this.MarkPropDirty("RowObject");
                
                    _rowObject = value;
                    // When OnRefChanged reports a reference name, the callback keeps it in
                    // _rowObjectRef and marks RowObjectRef dirty.
                    OnRefChanged("RowObject", old, value, false, false, (refName, old, newValue ) => { _rowObjectRef = refName; MarkPropDirty("RowObjectRef"); });
                }
            }
        }
        [Parameter]
        public string RowObjectScript
        {
            get
            {
                return this._rowObjectScript;
            }
            set
            {
                var old = this._rowObjectScript;
                // This shares the "RowObject" dirty flag and reference name with RowObject. The
                // true argument is the only difference in the OnRefChanged call.
                if(_rowObjectScript != value || !this.IsPropDirty("RowObject")) {
                    this.MarkPropDirty("RowObject");
                    _rowObjectScript = value;
                    OnRefChanged("RowObject", old, value, true, false, (refName, old, newValue ) => { _rowObjectRef = refName; MarkPropDirty("RowObjectRef"); });
                }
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
            
        }
        
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            
            
            // The row object is sent through ObjectToParam only while it is dirty.
            if(IsPropDirty("RowObject")) {
                args["rowObject"] = ObjectToParam(this._rowObject);
            }
        }
        
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            
            SuppressParentNotify = true;
            if(args.ContainsKey("rowObject")) {
                // No type name is passed here, unlike typed values such as ItemInfo.
                this.RowObject = ConvertReturnValue(args["rowObject"], null, false);
            }
            SuppressParentNotify = false;
        }
        #endregion
    }
}
