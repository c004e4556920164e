using System;
namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Fields only, once each. The private setter fixes Resource at construction.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple=false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class EmbeddedResourceAttribute : WidgetAttributeBase
	{
		public EmbeddedResourceAttribute (string resource)
		{
			Resource = resource;
		}

		public string Resource { get; private set; }
	}
}
