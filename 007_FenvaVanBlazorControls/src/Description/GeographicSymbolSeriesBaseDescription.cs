using Microsoft.AspNetCore.Components.Web;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Abstract marker-series base that adds only its Type name.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public abstract class GeographicSymbolSeriesBaseDescription : GeographicMarkerSeriesBaseDescription
	{

		public override string Type { get { return "GeographicSymbolSeriesBase"; } }
	}

}
