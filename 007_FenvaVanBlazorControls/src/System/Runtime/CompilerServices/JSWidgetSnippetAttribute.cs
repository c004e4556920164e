using System;
namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Conditional("JS") keeps uses of this attribute in metadata only in builds that define JS. In
	/// other builds, reflection finds none. At most one per member.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property|AttributeTargets.Event, AllowMultiple = false)]
	[System.Diagnostics.Conditional ("JS")]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class JSWidgetSnippetAttribute : WidgetAttributeBase
	{
		public JSWidgetSnippetAttribute ()
		{
		}

		public JSWidgetSnippetAttribute (string exampleValue, bool isCode)
		{
		}

		public JSWidgetSnippetAttribute (bool exampleValue)
		{
		}

		public JSWidgetSnippetAttribute (double exampleValue)
		{
		}

		public string BeforeInitializeCode { get; set; }
		public string[] OtherInitializeProperties { get; set; }
		
		public string EventDelegateCode { get; set; }
	}
}
