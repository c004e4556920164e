using System;
namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Applies to any target, at most once. EditorBrowsable(Never) only hides it from IntelliSense
	/// and does not stop its use.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class JSDontTranslateAttribute : WidgetAttributeBase
	{
		public JSDontTranslateAttribute ()
		{
		}
	}
}
