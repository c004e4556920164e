using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor;
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Key of a row, with field names in Key and values in Value. Nothing here checks that the two
    /// arrays have equal length.
    /// </summary>
    public class IgbListPanelPrimaryKeyValue : BaseRendererElement
    {
        #region Properties
        public override string Type { get { return "ListPanelPrimaryKeyValue"; } }
        private string[] _key;
        private object[] _value;
        private static bool _marshalByValue = true;
        #endregion

        #region Public Methods
        /// <summary>
        /// The key value module is registered on first use. Once a load has been requested for this
        /// runtime, Register is skipped.
        /// </summary>
        protected override void EnsureModulesLoaded() {
            if (!IgbListPanelPrimaryKeyValueModule.IsLoadRequested(this.IgBlazor))
            {
                IgbListPanelPrimaryKeyValueModule.Register(this.IgBlazor);
            }
        }
        #endregion
        
        #region Constructors
        public IgbListPanelPrimaryKeyValue()
        {
        }
        #endregion
        
        #region Public Methods
        
        [Parameter]
        public string[] Key
        {
            get
            {
                return this._key;
            }
            set
            {
                // Arrays are compared by reference. Changing an element in place does not mark the
                // property dirty; assign a new array for that.
                if(_key != value || !this.IsPropDirty("Key")) {
                    this.MarkPropDirty("Key");
                }
                
                _key = value;
            }
        }
        [Parameter]
        public object[] Value
        {
            get
            {
                return this._value;
            }
            set
            {
                if(_value != value || !this.IsPropDirty("Value")) {
                    this.MarkPropDirty("Value");
                }
                
                _value = value;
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
            
            if(this.IsPropDirty("Key")) {
                ser.AddArrayProp("key", this._key);
            }
            if(this.IsPropDirty("Value")) {
                ser.AddArrayProp("value", this._value);
            }
        }
        
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            
            
            if(IsPropDirty("Key")) {
                // Key goes out as one string through StringArrayToString, and Value goes through
                // ObjectArrayToParam. FromEventJson reverses both with ReturnToStringArray and
                // ReturnToObjectArray.
                args["key"] = StringArrayToString(this._key);
            }
            if(IsPropDirty("Value")) {
                args["value"] = ObjectArrayToParam(this._value);
            }
        }
        
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            
            // A key that is absent from args leaves that array unchanged.
            SuppressParentNotify = true;
            if(args.ContainsKey("key")) {
                this.Key = ReturnToStringArray(args["key"]);
            }
            if(args.ContainsKey("value")) {
                this.Value = ReturnToObjectArray(args["value"]);
            }
            SuppressParentNotify = false;
        }
        #endregion
    }
}
