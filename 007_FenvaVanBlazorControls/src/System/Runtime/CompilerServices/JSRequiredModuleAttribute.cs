using System;
namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public  class JSRequiredModuleAttribute : WidgetAttributeBase
	{
		/// <summary>
		/// ImportedMember has no constructor parameter, so it stays null unless set as a named
		/// argument.
		/// </summary>
		public JSRequiredModuleAttribute (string modulePath)
		{
			ModulePath = modulePath;
		}
		
		public string ModulePath { get; set; }
		public string ImportedMember { get; set; }
	}
}
