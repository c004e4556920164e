using FenvaVan.Blazor.Controls;
using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Carries an ID and an enabled flag for a summary change between .NET and the renderer.
	/// </summary>
	public class IgbSummaryChangedEventArgs : BaseRendererElement
	{
		public override string Type
		{
			get
			{
				return "SummaryChangedEventArgs";
			}
		}
		
		public IgbSummaryChangedEventArgs()
		{
		}

		private string _iD = default(string);
		[Parameter]
		public string ID
		{
			get
			{
				 return _iD;
			}
			set
			{
				// Assigning the same ID while it is already dirty leaves it as is. Any other
				// assignment marks it dirty.
				if (_iD != value || !IsPropDirty("ID"))
				{
					MarkPropDirty("ID");
				}
				
				_iD = value;
			}
		}
		private bool _isEnabled = false;
		[Parameter]
		public bool IsEnabled
		{
			get
			{
				 return _isEnabled;
			}
			set
			{
				if (_isEnabled != value || !IsPropDirty("IsEnabled"))
				{
					MarkPropDirty("IsEnabled");
				}
				
				_isEnabled = value;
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
		
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			if (IsPropDirty("ID"))
			{
				ser.AddStringProp("iD", _iD);
			}
			if (IsPropDirty("IsEnabled"))
			{
				ser.AddBooleanProp("isEnabled", _isEnabled);
			}
		}

		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
			if (IsPropDirty("ID"))
			{
				args["iD"] = _iD;
			}
			if (IsPropDirty("IsEnabled"))
			{
				// Booleans are sent as lowercase text, "true" or "false", not as JSON booleans.
				args["isEnabled"] = _isEnabled.ToString().ToLower();
			}
		}
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.FromEventJson(control, args);
			// Incoming values go through the public setters, so each key present in args leaves
			// its property dirty.
			SuppressParentNotify = true;
			if (args.ContainsKey("iD"))
			{
				ID = ReturnToString(args["iD"]);
			}
			if (args.ContainsKey("isEnabled"))
			{
				IsEnabled = ReturnToBoolean(args["isEnabled"]);
			}
			SuppressParentNotify = false;
		}
	}
}
