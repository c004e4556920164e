using System;
namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Repeatable on any target, one declaration per application.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class ExtraDeclarationAttribute : WidgetAttributeBase
	{
		/// <summary>
		/// The declaration text is stored exactly as passed.
		/// </summary>
		public ExtraDeclarationAttribute (string literalDeclaration)
		{
			Declaration = literalDeclaration;
		}

		public string Declaration { get; set; }
	}
}
