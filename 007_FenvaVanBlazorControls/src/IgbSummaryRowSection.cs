using FenvaVan.Blazor.Controls;
using System;

using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// A summary row variant for sections. The only thing it adds is loading
	/// "SummaryRowSectionModule".
	/// </summary>
	public class IgbSummaryRowSection : IgbSummaryRow
	{
		public override string Type
		{
			get
			{
				return "SummaryRowSection";
			}
		}
		protected override void EnsureModulesLoaded()
		{
			// Registers the module only if no load has been requested yet for this runtime.
			if (!IgbSummaryRowSectionModule.IsLoadRequested(IgBlazor))
		    {
                IgbSummaryRowSectionModule.Register(IgBlazor);
            }
		}

		public IgbSummaryRowSection()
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
