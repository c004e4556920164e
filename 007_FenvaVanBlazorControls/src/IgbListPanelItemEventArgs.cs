using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor;
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload for a click on a list item. It holds the item model, the panel, which mouse
    /// button was used and whether it was a double click.
    /// </summary>
    public class IgbListPanelItemEventArgs : BaseRendererElement
    {
        #region Properties
        public override string Type { get { return "ListPanelItemEventArgs"; } }
        private IgbListPanelItemModel _itemInfo;
        private IgbListPanel _listPanel;
        private bool _isLeftButton;
        private bool _isDoubleClick;
        #endregion

        #region Constructors
        public IgbListPanelItemEventArgs()
        {
        }
        #endregion
        
        #region Public Methods
        
        [Parameter]
        public IgbListPanelItemModel ItemInfo
        {
            get
            {
                return this._itemInfo;
            }
            set
            {
                // ItemInfo is marked dirty on every set, even with the same value, because the set
                // also moves child ownership.
                MarkPropDirty("ItemInfo");
                
                // The old model is detached before the new one is attached. A null value only
                // detaches.
                if(this._itemInfo != null) {
                    DetachChild(this._itemInfo);
                }
                if(value != null) {
                    AttachChild(value);
                }
                this._itemInfo = value;
            }
        }
        [Parameter]
        public IgbListPanel ListPanel
        {
            get
            {
                return this._listPanel;
            }
            set
            {
                if(_listPanel != value || !this.IsPropDirty("ListPanel")) {
                    this.MarkPropDirty("ListPanel");
                }
                
                _listPanel = value;
            }
        }
        [Parameter]
        public bool IsLeftButton
        {
            get
            {
                return this._isLeftButton;
            }
            set
            {
                if(_isLeftButton != value || !this.IsPropDirty("IsLeftButton")) {
                    this.MarkPropDirty("IsLeftButton");
                }
                
                _isLeftButton = value;
            }
        }
        [Parameter]
        public bool IsDoubleClick
        {
            get
            {
                return this._isDoubleClick;
            }
            set
            {
                if(_isDoubleClick != value || !this.IsPropDirty("IsDoubleClick")) {
                    this.MarkPropDirty("IsDoubleClick");
                }
                
                _isDoubleClick = value;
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
            
            if(this.IsPropDirty("ItemInfo")) {
                // The item model and panel are written as nested objects, unlike the plain boolean
                // fields.
                ser.AddSerializableProp("itemInfo", this._itemInfo);
            }
            if(this.IsPropDirty("ListPanel")) {
                ser.AddSerializableProp("listPanel", this._listPanel);
            }
            if(this.IsPropDirty("IsLeftButton")) {
                ser.AddBooleanProp("isLeftButton", this._isLeftButton);
            }
            if(this.IsPropDirty("IsDoubleClick")) {
                ser.AddBooleanProp("isDoubleClick", this._isDoubleClick);
            }
        }
        
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            
            
            if(IsPropDirty("ItemInfo")) {
                args["itemInfo"] = ObjectToParam(this._itemInfo);
            }
            if(IsPropDirty("ListPanel")) {
                args["listPanel"] = ObjectToParam(this._listPanel);
            }
            if(IsPropDirty("IsLeftButton")) {
                // Booleans go out lowercased, so True becomes "true". ReturnToBoolean reads them
                // back.
                args["isLeftButton"] = this._isLeftButton.ToString().ToLower();
            }
            if(IsPropDirty("IsDoubleClick")) {
                args["isDoubleClick"] = this._isDoubleClick.ToString().ToLower();
            }
        }
        
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            
            SuppressParentNotify = true;
            if(args.ContainsKey("itemInfo")) {
                // The type name picks the conversion. A null result passes the cast and clears
                // ItemInfo, while a result of another type makes the cast throw.
                this.ItemInfo = (IgbListPanelItemModel)ConvertReturnValue(args["itemInfo"], "ListPanelItemModel", true);
            }
            if(args.ContainsKey("listPanel")) {
                // Assigned through the setter, so the usual dirty rule applies.
                this.ListPanel = (IgbListPanel)ConvertReturnValue(args["listPanel"], "ListPanel", true);
            }
            if(args.ContainsKey("isLeftButton")) {
                this.IsLeftButton = ReturnToBoolean(args["isLeftButton"]);
            }
            if(args.ContainsKey("isDoubleClick")) {
                this.IsDoubleClick = ReturnToBoolean(args["isDoubleClick"]);
            }
            SuppressParentNotify = false;
        }
        #endregion
    }
}
