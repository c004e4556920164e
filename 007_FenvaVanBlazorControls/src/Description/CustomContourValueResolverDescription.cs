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
	public class CustomContourValueResolverDescription : ContourValueResolverDescription
	{
		public override string Type { get { return "CustomContourValueResolver"; } }

		public CustomContourValueResolverDescription() : base()
		{
		}

		/// <summary>
		/// This names the handler by reference. The metadata types it as an event reference to
		/// getCustomContourValues, and registering this type also registers its event-args
		/// description.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("getCustomContourValuesRef")]
		[System.Runtime.CompilerServices.NativeProperty]
		public string GetCustomContourValuesRef
		{
			get { return this._getCustomContourValues; }
			set { this._getCustomContourValues = value; this.MarkDirty("GetCustomContourValuesRef"); }

		}
		private string _getCustomContourValues;
	}
}
