using System;
namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Parameters only. It is repeatable, so one parameter may carry several hints.
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter, AllowMultiple = true)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class TSParameterTypeHintAttribute : WidgetAttributeBase
	{
		public TSParameterTypeHintAttribute (string hint)
		{
			Hint = hint;
		}

		public string Hint { get; set; }
		
	}
}
