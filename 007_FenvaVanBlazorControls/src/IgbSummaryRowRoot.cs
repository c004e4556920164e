using FenvaVan.Blazor.Controls;
using System;

using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// A summary row variant whose only addition is loading the "SummaryRowRootModule" script
	/// module.
	/// </summary>
	public class IgbSummaryRowRoot : IgbSummaryRow
	{
		public override string Type
		{
			get
			{
				return "SummaryRowRoot";
			}
		}
		protected override void EnsureModulesLoaded()
		{
			// Registers the module only if no load has been requested yet for this runtime.
			if (!IgbSummaryRowRootModule.IsLoadRequested(IgBlazor))
		    {
                IgbSummaryRowRootModule.Register(IgBlazor);
            }
		}

		public IgbSummaryRowRoot()
		{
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
		}

	}
}
