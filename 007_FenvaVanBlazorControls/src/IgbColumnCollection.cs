using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Internal wrapper around a standard .NET collection, providing optimized operations for both C# and JavaScript.
	/// Can also provide two-way binding between C# and JavaScript.
	/// </summary>
	public class IgbColumnCollection : BaseCollection<IgbColumn>
	{
		/// <inheritdoc />
		public IgbColumnCollection(object parent, string propertyName) : base(parent, propertyName)
		{
		}
	}
}
