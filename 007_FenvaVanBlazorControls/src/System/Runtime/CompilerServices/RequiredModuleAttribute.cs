using System;
namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Repeatable on any target, one application per module path.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class RequiredModuleAttribute : WidgetAttributeBase
	{
		/// <summary>
		/// ImportedMember stays null unless it is set as a named argument.
		/// </summary>
		public RequiredModuleAttribute (string modulePath)
		{
			ModulePath = modulePath;
			ImportedMember = null;
		}

		public string ModulePath { get; set; }
		public string ImportedMember { get; set; }
	}
}
