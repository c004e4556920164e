using System;
namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// A marker with no data for properties and fields. Only its presence matters.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property|AttributeTargets.Field, AllowMultiple = true)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class SuppressSynthesizedInitializerAttribute : WidgetAttributeBase
	{
		public SuppressSynthesizedInitializerAttribute ()
		{
		}
	}
}
