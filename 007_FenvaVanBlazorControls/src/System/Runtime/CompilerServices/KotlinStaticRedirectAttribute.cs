using System;
namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple=true)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class KotlinStaticRedirectAttribute : WidgetAttributeBase
	{
		/// <summary>
		/// All three strings are stored as given, with no checks. It is repeatable on any target.
		/// </summary>
		public KotlinStaticRedirectAttribute (string targetMethod, string owningModule, string importedMember)
		{
			TargetMethod = targetMethod;
			OwningModule = owningModule;
			ImportedMember = importedMember;
		}

		public string TargetMethod { get; set; }
		public string OwningModule { get; set; }
		public string ImportedMember { get; set; }
	}
}
