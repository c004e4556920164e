using System;
namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Assembly level only, and allowed once per assembly.
	/// </summary>
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = false)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class TSSingleModuleAttribute : WidgetAttributeBase
	{
		public TSSingleModuleAttribute (string moduleName)
		{
		}
	}
}
