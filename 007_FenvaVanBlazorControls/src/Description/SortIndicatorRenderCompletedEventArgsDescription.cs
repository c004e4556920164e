using System;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Has no properties, so it registers an empty metadata map under its name.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SortIndicatorRenderCompletedEventArgsDescription : Description
	{
		public virtual string Type
		{
			get {
				return "SortIndicatorRenderCompletedEventArgs";
			}
		}
		
		public
		SortIndicatorRenderCompletedEventArgsDescription()
		{
		}

	}
}
