using System;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Arguments for the Filter event. The runtime supplies Record, and the handler decides by
    /// setting ShouldInclude.
    /// </summary>
    public class IgbShapeFilterRecordEventArgs : BaseRendererElement
    {
        [JSInclude] public override string Type => "ShapeFilterRecordEventArgs";

        private IgbShapefileRecord _record = default;

        private bool _shouldInclude = false;

        [Parameter, JSIncludeAttribute, JSInclude]
        public IgbShapefileRecord Record
        {
            get
            {
                return _record;
            }
            set
            {
                // Always marks dirty, with no equality check, so even reassigning the same record
                // is sent again.
                MarkPropDirty("Record");
                
                // Detach runs before attach, so reassigning the same instance detaches it and then
                // reattaches it, leaving it attached once.
                if (_record != null) DetachChild(_record);
                if (value != null) AttachChild(value);
                _record = value;
            }
        }

        [Parameter, JSIncludeAttribute, JSInclude]
        public bool ShouldInclude
        {
            get
            {
                return _shouldInclude;
            }
            set
            {
                if (_shouldInclude != value || IsPropDirty("ShouldInclude") == false )
                {
                   MarkPropDirty("ShouldInclude");
                }
                
                _shouldInclude = value;
            }
        }

        public override object FindByName(string name)
        {
            var res = base.FindByName(name);
            if (res != null) { return res; }
            
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Record") == true )
            {
                ser.AddSerializableProp("record", this._record);
            }
            if (IsPropDirty("ShouldInclude") == true )
            {
                ser.AddBooleanProp("shouldInclude", this._shouldInclude);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Record") == true )
            {
                args["record"] = ObjectToParam(this._record);
            }
            if (IsPropDirty("ShouldInclude") == true )
            {
                // bool.ToString gives "True" or "False"; lowering makes it "true" or "false".
                args["shouldInclude"] = this._shouldInclude.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while incoming values are applied. Keys that are absent
            // leave the current values as they are.
            SuppressParentNotify = true;
            if (args.ContainsKey("record"))
            {
                // The type name passed here matches IgbShapefileRecord.Type. The assignment also
                // marks Record dirty, so ToEventJson sends it back.
                this.Record = (IgbShapefileRecord)ConvertReturnValue(args["record"], "ShapefileRecord", true);
            }
            if (args.ContainsKey("shouldInclude"))
            {
                // Setting through the property marks ShouldInclude dirty, so a handler's later
                // change is included by ToEventJson.
                this.ShouldInclude = ReturnToBoolean(args["shouldInclude"]);
            }
            SuppressParentNotify = false;
        }
    }
}
