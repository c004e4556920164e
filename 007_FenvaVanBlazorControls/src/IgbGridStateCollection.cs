using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Text.Json;
using System.Collections.Concurrent;

using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// State of one child grid, identified by Id and ParentRowID, with that grid's IgbGridStateInfo
    /// nested in State.
    /// </summary>
    public  class IgbGridStateCollection : BaseRendererElement
    {
		public override string Type  => "WebGridStateCollection";
		
        private string _id;
        private object _parentRowID;
        private IgbGridStateInfo _state;

		 
		 
		public IgbGridStateCollection() : base()
		{
		}

        [Parameter]
        public string Id
		{
			get { return _id; }
			set
			{
                // Marks the property dirty on a change, or on the first assignment even when the
                // value is equal, so a value such as null is still sent once.
                if (_id != value || !IsPropDirty(nameof(Id))) { MarkPropDirty(nameof(Id));}
				_id = value;
			}
		} 

        [Parameter]
        public object ParentRowID
		{
			get { return _parentRowID; }
			set
			{
                // ParentRowID is compared as object references. For example, assigning a newly
                // boxed 5 over a boxed 5 counts as a change and marks the property dirty.
                if (_parentRowID != value || !IsPropDirty(nameof(ParentRowID))) { MarkPropDirty(nameof(ParentRowID));}
				_parentRowID = value;
			}
		} 

        [Parameter]
        public IgbGridStateInfo State
		{
			get { return _state; }
			set
			{
				MarkPropDirty(nameof(State));
				if (_state != null) { this.DetachChild(_state); }
				if (value != null) { this.AttachChild(value); }
				_state = value;
			}
		} 
 
        public override object FindByName(string name)
        {
            object? baseCtrl = base.FindByName(name);
            if (baseCtrl != null) { return baseCtrl; }
            object? ctrl = null; 
            if (ctrl != null) { return ctrl; }
            return null;
        }

        public async Task SetNativeElementAsync(object element)
         { 
			await InvokeMethod("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"});
		}

        public void SetNativeElement(object element)
         { 
			 InvokeMethodSync("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"});
		}

        internal override void SerializeCore(RendererSerializer ser)
        {
           base.SerializeCore(ser);
             if (IsPropDirty(nameof(Id))) { ser.AddStringProp("id", _id); }
             if (IsPropDirty(nameof(ParentRowID))) { ser.AddPrimitiveProp("parentRowID", _parentRowID); }
             if (IsPropDirty(nameof(State))) { ser.AddSerializableProp("state", _state); }
        }

        static bool _marshalByValue = true;

        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
           base.ToEventJson(control, args);
          if (IsPropDirty(nameof(Id))) { args["id"] = _id; }
          if (IsPropDirty(nameof(ParentRowID))) { args["parentRowID"] = ObjectToParam(_parentRowID); }
          if (IsPropDirty(nameof(State))) { args["state"] = ObjectToParam(_state); }
        }

        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
           base.FromEventJson(control, args);
           // Assignments made here come from the client, so parent notification is turned off for
           // them and turned back on afterwards.
           SuppressParentNotify = true;
          if (args.ContainsKey("id")) { Id = ReturnToString(args["id"]); }
          if (args.ContainsKey("parentRowID")) { ParentRowID = ReturnToPrimitive(args["parentRowID"]); }
		  // "GridStateInfo" names the type the converter builds for the nested state.
		  if (args.ContainsKey("state")) { State = (IgbGridStateInfo)ConvertReturnValue(args["state"], "GridStateInfo", true); }
           SuppressParentNotify = false;
        }
    }
}
