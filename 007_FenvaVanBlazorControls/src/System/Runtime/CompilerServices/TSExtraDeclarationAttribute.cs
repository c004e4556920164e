using System;
namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class TSExtraDeclarationAttribute : WidgetAttributeBase
	{
		/// <summary>
		/// Stored as passed. It is repeatable, one declaration per application.
		/// </summary>
		public TSExtraDeclarationAttribute (string declaration)
		{
			Declaration = declaration;
		}

		public string Declaration { get; set; }
	}
}
