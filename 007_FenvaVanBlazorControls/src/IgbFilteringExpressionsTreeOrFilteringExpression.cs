using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Adds no members. Only its Type name differs from the base, and serialization writes base
	/// properties only.
	/// </summary>
	public class IgbFilteringExpressionsTreeOrFilteringExpression : IgbExpressionTreeOrFilteringExpression
	{

		public override string Type { get { return "WebFilteringExpressionsTreeOrFilteringExpression"; } }
		
		public IgbFilteringExpressionsTreeOrFilteringExpression() : base()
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
