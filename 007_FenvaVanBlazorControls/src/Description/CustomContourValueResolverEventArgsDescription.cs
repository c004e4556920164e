using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class CustomContourValueResolverEventArgsDescription : Description
	{
		public virtual string Type { get { return "CustomContourValueResolverEventArgs"; } }

		public CustomContourValueResolverEventArgsDescription() : base()
		{
		}

		/// <summary>
		/// The array is stored by reference. Changing its elements does not run the setter, so only
		/// assigning a new array calls MarkDirty.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("contourValues")]
		public double[] ContourValues
		{
			get { return this._contourValues; }
			set { this._contourValues = value; this.MarkDirty("ContourValues"); }

		}
		private double[] _contourValues;
	}
}
