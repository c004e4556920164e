using FenvaVan.Blazor.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// A summary expression bound to one field name. On the renderer side its type is
	/// "WebSummaryExpression".
	/// </summary>
	public class IgbSummaryExpression : BaseRendererElement
	{
		public override string Type
		{
			get
			{
				return "WebSummaryExpression";
			}
		}
		
		public IgbSummaryExpression()
		{
		}

		private string _fieldName = default(string);
		[Parameter]
		public string FieldName
		{
			get
			{
				 return _fieldName;
			}
			set
			{
				if (_fieldName != value || !IsPropDirty("FieldName"))
				{
					MarkPropDirty("FieldName");
				}
				
				_fieldName = value;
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
		/// <summary>
		/// The async and sync variants call the same renderer method. The element is passed as the
		/// one "Json" argument.
		/// </summary>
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
			if (IsPropDirty("FieldName"))
			{
				ser.AddStringProp("fieldName", _fieldName);
			}
		}

		private static bool _marshalByValue = true;
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
			if (IsPropDirty("FieldName"))
			{
				args["fieldName"] = _fieldName;
			}
		}
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.FromEventJson(control, args);
			SuppressParentNotify = true;
			if (args.ContainsKey("fieldName"))
			{
				// Goes through the setter, so a received field name leaves FieldName dirty.
				FieldName = ReturnToString(args["fieldName"]);
			}
			SuppressParentNotify = false;
		}
	}
}
