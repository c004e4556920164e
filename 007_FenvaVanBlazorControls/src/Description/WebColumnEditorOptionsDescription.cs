using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebColumnEditorOptionsDescription : WebFieldEditorOptionsDescription
        {
		/// <summary>
		/// Only the type name changes; all properties come from WebFieldEditorOptionsDescription.
		/// </summary>
		public override string Type
        {
			get { return "WebColumnEditorOptions"; }
        }
	}
}
