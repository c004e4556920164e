using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Event data for an executed tool command: which command ran and whether the context menu
	/// closes.
	/// </summary>
	public class IgbToolCommandEventArgs : BaseRendererElement
	{
		private bool _closeOnExecute;
		private IgbToolCommand _command;
		public override string Type { get { return "ToolCommandEventArgs"; } }
		[Parameter]
		public IgbToolCommand Command
		{
			get { return _command; }
			set
			{
				// Unlike the other setters, this always marks dirty, even when the same command is
				// assigned again.
				MarkPropDirty("Command");
				// The old command is detached before the new one is attached; reassigning the same
				// instance detaches and then reattaches it.
				if (_command != null)
				{
					DetachChild(_command);
				}
				if (value != null)
				{
					AttachChild(value);
				}
				_command = value;
			}
		}
		/// <summary>
		/// Sets/gets the closeOnExecute command arg which is true or false to indicate if the context menu should be closed or not.
		/// </summary>

		[Parameter]
		public bool CloseOnExecute
		{
			get { return _closeOnExecute; }
			set
			{
				if (_closeOnExecute != value || !IsPropDirty("CloseOnExecute"))
				{
					MarkPropDirty("CloseOnExecute");
				}
				_closeOnExecute = value;
			}
		}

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
			if (IsPropDirty("Command"))
			{
				ser.AddSerializableProp("command", _command);
			}
			if (IsPropDirty("CloseOnExecute"))
			{
				ser.AddBooleanProp("closeOnExecute",_closeOnExecute);
			}
		}
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
			if (IsPropDirty("Command"))
			{
				args["command"] = this.ObjectToParam((Object)_command);
			}
			if (IsPropDirty("CloseOnExecute"))
			{
				// Sent as the lowercase text "true" or "false" rather than as a boolean.
				args["closeOnExecute"] = _closeOnExecute.ToString().ToLower();
			}
		}
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.FromEventJson(control, args);
			this.SuppressParentNotify = true;
			if (args.ContainsKey("command"))
			{
				// The incoming value is converted to a ToolCommand, then goes through the setter
				// so it is attached as a child.
				Command = (IgbToolCommand)this.ConvertReturnValue(args["command"], "ToolCommand", true);
			}
			if (args.ContainsKey("closeOnExecute"))
			{
				CloseOnExecute = this.ReturnToBoolean(args["closeOnExecute"]);
			}
			this.SuppressParentNotify = false;
		}
		public IgbToolCommandEventArgs() : base()
		{
		}
	}
}
