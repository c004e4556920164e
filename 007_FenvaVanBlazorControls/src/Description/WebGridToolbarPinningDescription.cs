namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Declares no properties of its own, only its Type name.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebGridToolbarPinningDescription : WebBaseToolbarColumnActionsDirectiveDescription
	{
		public override string Type
		{
			get {
				return "WebGridToolbarPinning";
			}
		}
		
		public WebGridToolbarPinningDescription()
		{
		}
	}
}
