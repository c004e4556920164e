using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbFilterOperand : BaseRendererElement, IDisposable
    {
		private static bool _marshalByValue = true;

        private string _iD;
        private string _displayName;
        private string _icon;
        private bool _isInputRequired;
        private EditorType _editorType;
        public IgbFilterOperand() 
        {
        }

        [global::Microsoft.AspNetCore.Components.Parameter]
        public string ID
        {
            get { return this._iD; }
            set
            {
                if(this._iD != value || !this.IsPropDirty("ID")) {
                    this.MarkPropDirty("ID");
                }
                this._iD = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public string DisplayName
        {
            get { return this._displayName; }
            set
            {
                if(this._displayName != value || !this.IsPropDirty("DisplayName")) {
                    this.MarkPropDirty("DisplayName");
                }
                this._displayName = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public string Icon
        {
            get { return this._icon; }
            set
            {
                if(this._icon != value || !this.IsPropDirty("Icon")) {
                    this.MarkPropDirty("Icon");
                }
                this._icon = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public bool IsInputRequired
        {
            get { return this._isInputRequired; }
            set
            {
                if(this._isInputRequired != value || !this.IsPropDirty("IsInputRequired")) {
                    this.MarkPropDirty("IsInputRequired");
                }
                this._isInputRequired = value;
            }
        }
        [global::Microsoft.AspNetCore.Components.Parameter]
        public EditorType EditorType
        {
            get => this._editorType;
            set
            {
                if(this._editorType != value || !this.IsPropDirty("EditorType")) {
                    this.MarkPropDirty("EditorType");
                }
                this._editorType = value;
            }
        }
        public override object FindByName(string name)
        {
            var e = base.FindByName(name);
            if (e != null)
            {
                return e;
            }
    
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ID"))
            {
                ser.AddStringProp("iD", this._iD);
            }
            if (IsPropDirty("DisplayName"))
            {
                ser.AddStringProp("displayName", this._displayName);
            }
            if (IsPropDirty("Icon"))
            {
                ser.AddStringProp("icon", this._icon);
            }
            if (IsPropDirty("IsInputRequired"))
            {
                ser.AddBooleanProp("isInputRequired", this._isInputRequired);
            }
            if (IsPropDirty("EditorType"))
            {
                ser.AddEnumProp("editorType", this._editorType);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("ID"))
            {
                args["iD"] = this._iD;
            }
            if (IsPropDirty("DisplayName"))
            {
                args["displayName"] = this._displayName;
            }
            if (IsPropDirty("Icon"))
            {
                args["icon"] = this._icon;
            }
            if (IsPropDirty("IsInputRequired"))
            {
                args["isInputRequired"] = this._isInputRequired.ToString().ToLower();
            }
            if (IsPropDirty("EditorType"))
            {
                args["editorType"] = this.EnumToString(this._editorType);
            }
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;
            if (args.ContainsKey("iD"))
            {
                this.ID = ReturnToString(args["iD"]);
            }
            if (args.ContainsKey("displayName"))
            {
                this.DisplayName = ReturnToString(args["displayName"]);
            }
            if (args.ContainsKey("icon"))
            {
                this.Icon = ReturnToString(args["icon"]);
            }
            if (args.ContainsKey("isInputRequired"))
            {
                this.IsInputRequired = ReturnToBoolean(args["isInputRequired"]);
            }
            if (args.ContainsKey("editorType"))
            {
                this.EditorType = StringToEnum<EditorType>(args["editorType"]);
            }
            this.SuppressParentNotify = false;
        }
    }
}
