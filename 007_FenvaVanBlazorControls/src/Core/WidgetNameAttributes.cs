using System;
namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// The string an enum member is sent as to the browser side (BaseRendererElement.EnumToString).
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class WCEnumNameAttribute : Attribute
	{
		public WCEnumNameAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	/// <summary>
	/// The name a member has on the browser-side web component.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class WCWidgetMemberNameAttribute : Attribute
	{
		public WCWidgetMemberNameAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	/// <summary>
	/// Marks a member whose value is carried into the browser-side script.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class JSIncludeAttribute : Attribute
	{
		public JSIncludeAttribute()
		{
		}

		public JSIncludeAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; set; }
		public string EventArgsTypeName { get; set; }
		public string ComplexParameterScriptName { get; set; }
		public bool ComplexParameterProperty { get; set; }
	}
}
