using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Arguments for the CurrentStatusChanged event.
    /// </summary>
	public  class IgbProgressiveLoadStatusEventArgs : BaseRendererElement
    {
		private int _currentStatus;

        public override string Type
        {
            get { return "ProgressiveLoadStatusEventArgs"; }
        }
        
		
		public IgbProgressiveLoadStatusEventArgs() : base()
        {
		
        }
	

		/// <summary>
		/// Gets/Sets the value for the currentStatus.
		/// </summary>
        [Parameter]
        public int CurrentStatus 
        {
			get { return _currentStatus; }
			set 
			{ 
				// Marks dirty when the value changes, or when it is not yet dirty, so assigning
				// the current value still gets it sent.
				if(!int.Equals(this._currentStatus, value) || IsPropDirty("CurrentStatus") == false)
				{
					MarkPropDirty("CurrentStatus");
				}
				this._currentStatus = value; 
			}
		}

        public override object FindByName(string name)
        {
            object ret = base.FindByName(name);
            if (ret != null)
                return ret;
                
            return null;
        }

		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			if(IsPropDirty("CurrentStatus"))
			{
				ser.AddNumberProp("currentStatus", _currentStatus);
			}
		}

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
			// The status is written into the event payload as a string, and only while dirty.
			if(IsPropDirty("CurrentStatus"))
			{
            args["currentStatus"] = this._currentStatus.ToString();
			}
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while payload values are applied, so the assignment below
            // does not notify the parent. A payload without the key leaves the status unchanged.
            SuppressParentNotify = true;
			if(args.ContainsKey("currentStatus"))
			{
            CurrentStatus = ReturnToInt(args["currentStatus"]);
			}

			SuppressParentNotify = false;
        }
    }
}
