using FenvaVan.Blazor.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// One computed summary: its key, its label, the raw result, and whether default formatting
	/// applies.
	/// </summary>
	public class IgbSummaryResult : BaseRendererElement
	{
		public override string Type
		{
			get
			{
				return "WebSummaryResult";
			}
		}
		
		public IgbSummaryResult()
		{
		}

		private string _key = default(string);
		[Parameter]
		public string Key
		{
			get
			{
				 return _key;
			}
			set
			{
				if (_key != value || !IsPropDirty("Key"))
				{
					MarkPropDirty("Key");
				}
				
				_key = value;
			}
		}
		private string _label = default(string);
		[Parameter]
		public string Label
		{
			get
			{
				 return _label;
			}
			set
			{
				if (_label != value || !IsPropDirty("Label"))
				{
					MarkPropDirty("Label");
				}
				
				_label = value;
			}
		}
		private object _result = default(object);
		/// <summary>
		/// The member name given here is SummaryResult, while the property stays Result and the
		/// serialized key stays "result".
		/// </summary>
		[WCWidgetMemberName("SummaryResult")]
		[Parameter]
		public object Result
		{
			get
			{
				 return _result;
			}
			set
			{
				// Object != compares references, so two separately boxed equal numbers count as
				// different and mark Result dirty.
				if (_result != value || !IsPropDirty("Result"))
				{
					MarkPropDirty("Result");
				}
				
				_result = value;
			}
		}
		private bool _defaultFormatting = false;
		[Parameter]
		public bool DefaultFormatting
		{
			get
			{
				 return _defaultFormatting;
			}
			set
			{
				if (_defaultFormatting != value || !IsPropDirty("DefaultFormatting"))
				{
					MarkPropDirty("DefaultFormatting");
				}
				
				_defaultFormatting = value;
			}
		}
		
		public override object FindByName(string name)
		{
			object baseResult = base.FindByName(name);
			if (baseResult != null)
			{
    			return baseResult;
			}
			
			object localFindResult = null;
			if (localFindResult != null)
			{
    			return localFindResult;
			}
			
			return null;
		}
		public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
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
			if (IsPropDirty("Key"))
			{
				ser.AddStringProp("key", _key);
			}
			if (IsPropDirty("Label"))
			{
				ser.AddStringProp("label", _label);
			}
			if (IsPropDirty("Result"))
			{
				// Written as a primitive. On the event path the same value goes out through
				// ObjectToParam and comes back through ReturnToPrimitive.
				ser.AddPrimitiveProp("result", _result);
			}
			if (IsPropDirty("DefaultFormatting"))
			{
				ser.AddBooleanProp("defaultFormatting", _defaultFormatting);
			}
		}

		private static bool _marshalByValue = true;
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
			if (IsPropDirty("Key"))
			{
				args["key"] = _key;
			}
			if (IsPropDirty("Label"))
			{
				args["label"] = _label;
			}
			if (IsPropDirty("Result"))
			{
				args["result"] = ObjectToParam(_result);
			}
			if (IsPropDirty("DefaultFormatting"))
			{
				// Sent as lowercase text, "true" or "false".
				args["defaultFormatting"] = _defaultFormatting.ToString().ToLower();
			}
		}
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.FromEventJson(control, args);
			// Parent notification is off while incoming values are applied through the setters.
			// Each setter leaves its property dirty.
			SuppressParentNotify = true;
			if (args.ContainsKey("key"))
			{
				Key = ReturnToString(args["key"]);
			}
			if (args.ContainsKey("label"))
			{
				Label = ReturnToString(args["label"]);
			}
			if (args.ContainsKey("result"))
			{
				Result = ReturnToPrimitive(args["result"]);
			}
			if (args.ContainsKey("defaultFormatting"))
			{
				DefaultFormatting = ReturnToBoolean(args["defaultFormatting"]);
			}
			SuppressParentNotify = false;
		}
	}
}
