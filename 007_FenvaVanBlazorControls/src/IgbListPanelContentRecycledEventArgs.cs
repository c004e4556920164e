using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor;
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload raised when a row's content is recycled. It carries the row object.
    /// </summary>
    public class IgbListPanelContentRecycledEventArgs : BaseRendererElement
    {
        #region Properties
        public override string Type { get { return "ListPanelContentRecycledEventArgs"; } }
        private string _rowObjectRef;
        private object _rowObject;
        private string _rowObjectScript;
        #endregion

        #region Constructors
        public IgbListPanelContentRecycledEventArgs()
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
                // The object is compared by reference, so a distinct but equal object counts as a
                // change. Once the property is dirty, re-assigning the same reference skips both
                // the store and OnRefChanged.
                if(_rowObject != value || !this.IsPropDirty("RowObject")) {
                    this.MarkPropDirty("RowObject");
                
                    _rowObject = value;
                    // The callback keeps any reference name OnRefChanged supplies and marks
                    // RowObjectRef dirty.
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
                // This uses the same "RowObject" flag and reference name as RowObject. Setting
                // either one marks the row object changed.
                if(_rowObjectScript != value || !this.IsPropDirty("RowObject")) {
                    this.MarkPropDirty("RowObject");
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
            
            
            if(IsPropDirty("RowObject")) {
                // The row object goes out only when dirty.
                args["rowObject"] = ObjectToParam(this._rowObject);
            }
        }
        
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            
            SuppressParentNotify = true;
            if(args.ContainsKey("rowObject")) {
                // Converted without a type name.
                this.RowObject = ConvertReturnValue(args["rowObject"], null, false);
            }
            SuppressParentNotify = false;
        }
        #endregion
    }
}
