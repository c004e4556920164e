using System;
namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Repeatable on any target. Of the three values, only ImportedMember is declared nullable.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple=true)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class StaticRedirectAttribute : WidgetAttributeBase
	{
		public StaticRedirectAttribute (string targetMethod, string owningModule, string importedMember)
		{
			TargetMethod = targetMethod;
			OwningModule = owningModule;
			ImportedMember = importedMember;
		}

		public string TargetMethod { get; set; }
		public string OwningModule { get; set; }
		public string? ImportedMember { get; set; }
	}
}
