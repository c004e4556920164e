using System;
namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple=true)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class SuppressImportModuleAttribute : WidgetAttributeBase
	{
		/// <summary>
		/// ImportedMember stays null unless it is set as a named argument. It is repeatable, one
		/// application per path.
		/// </summary>
		public SuppressImportModuleAttribute (string modulePath)
		{
			ModulePath = modulePath;
			ImportedMember = null;
		}

		public string ModulePath { get; set; }
		public string ImportedMember { get; set; }
	}
}
