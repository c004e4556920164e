using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// A named argument for a toolbar or context-menu command, exchanged with the browser.
	/// </summary>
	public class IgbToolCommandArgument : BaseRendererElement
	{
		private static bool _marshalByValue = true;

		public override string Type { get { return "ToolCommandArgument"; } }

		/// <summary>
		/// Sets/gets the name of the argument.
		/// </summary>
		[Parameter]
		public string ArgumentName
		{
			get { return _argumentName; }
			set
			{
				// Marks dirty on a change, and also on the first assignment even if the value is
				// equal, so an explicitly set value is still sent.
				if (_argumentName != value || !IsPropDirty("ArgumentName"))
				{
					MarkPropDirty("ArgumentName");
				}
				_argumentName = value;
			}
		}
		private string _argumentName;

		/// <summary>
		/// Sets/gets the value of the argument.
		/// </summary>
		[Parameter]
		public Object Value
		{
			get { return _value; }
			set
			{
				if (_value != value || !IsPropDirty("Value"))
				{
					MarkPropDirty("Value");
				}
				_value = value;
			}
		}
		private Object _value;



		/// <summary>
		/// Finds a member by ID, name or label.
		/// </summary>
		/// <param name="name">Name or Label to find.</param>
		public override object FindByName(string name)
		{
			var prop = base.FindByName(name);
			if (prop != null)
			{
				return prop;
			}
			
			return null;
		}

		/// <summary>
		/// This function is used to serialize the changed properties of this object instance. It could be useful when building extension of the components.
		/// </summary>
		/// <param name="ser">The serializer</param>
		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			
			// Only properties marked dirty are written; properties never set are left out of the
			// payload.
			if (IsPropDirty("ArgumentName"))
			{
				ser.AddStringProp("argumentName", _argumentName);
			}
			if (IsPropDirty("Value"))
			{
				ser.AddPrimitiveProp("value", _value);
			}
		}

		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
			
			if (IsPropDirty("ArgumentName"))
			{
				args["argumentName"] = _argumentName;
			}
			if (IsPropDirty("Value"))
			{
				args["value"] = ObjectToParam(_value);
			}
		}

		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.FromEventJson(control, args);
			
			// Parent notification is suppressed while values from the browser are applied; keys
			// missing from args leave the current values unchanged.
			this.SuppressParentNotify = true;
			if (args.ContainsKey("argumentName"))
			{
				ArgumentName = this.ReturnToString(args["argumentName"]);
			}
			if (args.ContainsKey("value"))
			{
				Value = this.ReturnToPrimitive(args["value"]);
			}
			this.SuppressParentNotify = false;
		}
		public IgbToolCommandArgument() : base()
		{
		}
	}
}
