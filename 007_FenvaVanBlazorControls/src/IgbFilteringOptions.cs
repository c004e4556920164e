using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// No members of its own. Only base properties are serialized, under the WebFilteringOptions
	/// type name.
	/// </summary>
	public class IgbFilteringOptions : BaseRendererElement
	{

		public override string Type { get { return "WebFilteringOptions"; } }
		
		public IgbFilteringOptions() : base()
		{
			
		}



		public override object FindByName(string name)
		{
			{
				var result = base.FindByName(name);
				if (result != null) return result;
			}

			{
				object result = null; 
				if (false || result != null) return result;
			}


			return null;
		}

		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);

		}

	}
	
}
