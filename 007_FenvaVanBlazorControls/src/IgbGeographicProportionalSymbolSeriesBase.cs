using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Adds no settings of its own. Type names the browser-side control, and both lookup and
	/// serialization pass straight to the base series.
	/// </summary>
	public class IgbGeographicProportionalSymbolSeriesBase : IgbGeographicMarkerSeriesBase
	{
		public override string Type
		{
			get
			{
				return "GeographicProportionalSymbolSeriesBase";
			}
		}

		public IgbGeographicProportionalSymbolSeriesBase() : base()
		{

		}

		/// <summary>
		/// Finds a child by name or ref name.
		/// </summary>
		/// <param name="name">The name of the child to find.</param>
		public override object FindByName(string name)
		{
			// Only the base lookup is searched, because this class holds no named children of its
			// own.
			var baseFind = base.FindByName(name);
			if (baseFind != null)
			{
				return baseFind;
			}
			return null;
		}

		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
		}
	}
}
