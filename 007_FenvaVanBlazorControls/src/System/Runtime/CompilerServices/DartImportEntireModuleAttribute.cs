using System;
namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Types only. It is repeatable, so one type can name several modules, each under its own
	/// Alias.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface, AllowMultiple = true)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class DartImportEntireModuleAttribute : WidgetAttributeBase
	{
		public DartImportEntireModuleAttribute (string modulePath, string alias)
		{
			ModulePath = modulePath;
			Alias = alias;
		}

		public string ModulePath { get; set; }
		public string Alias { get; set; }
	}
}
