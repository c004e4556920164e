using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Has no properties of its own. Its identity on the browser side comes only from the Type
	/// name, and serialization writes base properties only.
	/// </summary>
	public class IgbFilteringExpressionsTreeOrFilteringOperation : BaseRendererElement
	{

		public override string Type { get { return "WebFilteringExpressionsTreeOrFilteringOperation"; } }
		
		public IgbFilteringExpressionsTreeOrFilteringOperation() : base()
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
