using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    public class IgbColumnVisibilityChangingEventArgsDetail : BaseRendererElement
    {
        private object _column;
        private bool _newValue;
        private bool _cancel;

        public override string Type => @"WebColumnVisibilityChangingEventArgsDetail";

		public IgbColumnVisibilityChangingEventArgsDetail() { }

		[Parameter]
		public object Column
			{
			get { return _column; }
			set
			{
				// Marks dirty on the first set even when the value equals the default, so an
				// explicit false or null is still sent to the browser.
				if (_column != value || !IsPropDirty("Column"))
				{
					MarkPropDirty("Column");
				}
				_column = value;
			}
		}

		[Parameter]
		public bool NewValue
			{
			get { return _newValue; }
			set
			{
				if (_newValue != value || !IsPropDirty("NewValue"))
				{
					MarkPropDirty("NewValue");
				}
				_newValue = value;
			}
		}

		[Parameter]
		public bool Cancel
			{
			get { return _cancel; }
			set
			{
				if (_cancel != value || !IsPropDirty("Cancel"))
				{
					MarkPropDirty("Cancel");
				}
				_cancel = value;
			}
		}

		/// <summary>
		/// Has no named children of its own, so only the base lookup can return a match.
		/// </summary>
		public override object FindByName(string name)
		{
			var foundParent = base.FindByName(name);
			if (foundParent != null)
			{
				return foundParent;
			}
			var found = default(object);
			if (found != null)
			{
				return found;
			}
			return null;
		}

				#region Overload Methods

				public async Task SetNativeElementAsync(object element)
		{
			await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
		}
						public void SetNativeElement(object element)
		{
			InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
		}
		#endregion

		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			// Only dirty properties are written; unset ones are left out, so the browser keeps its
			// own values for them.
			if (IsPropDirty("Column")) { ser.AddPrimitiveProp("column", _column); }
			if (IsPropDirty("NewValue")) { ser.AddBooleanProp("newValue", _newValue); }
			if (IsPropDirty("Cancel")) { ser.AddBooleanProp("cancel", _cancel); }
		}

		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
			if (IsPropDirty("Column")) { args["column"] = ObjectToParam(_column);}
			// bool.ToString gives "True" or "False"; lowering yields the JSON-style "true" or
			// "false".
			if (IsPropDirty("NewValue")) { args["newValue"] = _newValue.ToString().ToLower();}
			if (IsPropDirty("Cancel")) { args["cancel"] = _cancel.ToString().ToLower();}
		 }

		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.FromEventJson(control, args);
				// Values coming from the browser are applied without notifying the parent; keys
				// absent from args keep the current value.
				SuppressParentNotify = true;
				if (args.ContainsKey("column")) { this.Column = ReturnToPrimitive(args["column"]); }
				if (args.ContainsKey("newValue")) { this.NewValue = ReturnToBoolean(args["newValue"]); }
				if (args.ContainsKey("cancel")) { this.Cancel = ReturnToBoolean(args["cancel"]); }
			SuppressParentNotify = false;
		}
		private static bool _marshalByValue = true;
	}
}
