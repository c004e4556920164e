using System;
namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple=true)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class TSImportRedirectAttribute : WidgetAttributeBase
	{
		/// <summary>
		/// Repeatable on any target. Both strings are stored unchecked.
		/// </summary>
		public TSImportRedirectAttribute (string owningModule, string importedMember)
		{
			OwningModule = owningModule;
			ImportedMember = importedMember;
		}

		public string OwningModule { get; set; }
		public string ImportedMember { get; set; }
	}
}
