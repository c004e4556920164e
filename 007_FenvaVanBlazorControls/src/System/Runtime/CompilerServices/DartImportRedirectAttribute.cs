using System;
namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple=true)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class DartImportRedirectAttribute : WidgetAttributeBase
	{
		/// <summary>
		/// Repeatable on any target. Both strings are stored unchecked.
		/// </summary>
		public DartImportRedirectAttribute (string owningModule, string importedMember)
		{
			OwningModule = owningModule;
			ImportedMember = importedMember;
		}

		public string OwningModule { get; set; }
		public string ImportedMember { get; set; }
	}
}
