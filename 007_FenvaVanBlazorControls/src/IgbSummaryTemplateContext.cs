using FenvaVan.Blazor.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Context handed to summary templates. It holds the array of implicit summary results.
	/// </summary>
	public class IgbSummaryTemplateContext : BaseRendererElement
	{
		public override string Type
		{
			get
			{
				return "WebSummaryTemplateContext";
			}
		}
		
		public IgbSummaryTemplateContext()
		{
		}

		private IgbSummaryResult[] _implicit = default(IgbSummaryResult[]);
		[Parameter]
		public IgbSummaryResult[] Implicit
		{
			get
			{
				 return _implicit;
			}
			set
			{
				if (_implicit != value || !IsPropDirty("Implicit"))
				{
					MarkPropDirty("Implicit");
				}
				
				// The field is assigned before the loop, so a null array clears it. Null entries
				// are skipped, and every other result is attached as a child of this context.
				_implicit = value;
				if (value != null)
				{
					foreach (IgbSummaryResult item in value)
					{
						if (item != null)
						{
							AttachChild(item);
						}
					}
				}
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
			if (IsPropDirty("Implicit"))
			{
				// The array is written as serializable items, not as primitives.
				ser.AddSerializableArrayProp<IgbSummaryResult>("implicit", _implicit);
			}
		}

		private static bool _marshalByValue = true;
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
			if (IsPropDirty("Implicit"))
			{
				args["implicit"] = ObjectArrayToParam(_implicit);
			}
		}
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.FromEventJson(control, args);
			SuppressParentNotify = true;
			if (args.ContainsKey("implicit"))
			{
				// Going through the setter means results read back from the renderer are attached
				// as children too.
				Implicit = ReturnToObjectArray<IgbSummaryResult>(args["implicit"]);
			}
			SuppressParentNotify = false;
		}
	}
}
