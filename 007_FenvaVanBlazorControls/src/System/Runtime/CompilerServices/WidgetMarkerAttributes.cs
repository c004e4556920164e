using System;
namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Base of the widget attributes that name how a member is carried to the browser side.
	/// </summary>
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public abstract class WidgetAttributeBase : Attribute
	{
	}

	/// <summary>
	/// The name a member has on the browser side.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class ClientNameAttribute : WidgetAttributeBase
	{
		public ClientNameAttribute ()
		{
		}

		public ClientNameAttribute (string name)
		{
			Name = name;
		}

		public ClientNameAttribute (string name, string modulePath)
		{
			Name = name;
			ModulePath = modulePath;
		}

		public string Name { get; set; }
		public string ModulePath { get; set; }
	}

	/// <summary>
	/// Keeps a member's name as written.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class DontObfuscateAttribute : WidgetAttributeBase
	{
	}

	/// <summary>
	/// Keeps a member visible to callers.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class DontHideAttribute : WidgetAttributeBase
	{
	}

	/// <summary>
	/// Marks a property that stands as it is on the browser-side element.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class NativePropertyAttribute : WidgetAttributeBase
	{
	}
}
namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Marks a member kept visible on the Java side.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class JAVADontHideAttribute : WidgetAttributeBase
	{
	}

	/// <summary>
	/// Marks a widget type of the Kotlin platform.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class KotlinWidgetAttribute : WidgetAttributeBase
	{
	}

	/// <summary>
	/// Marks a widget type of the Swift platform.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class SwiftWidgetAttribute : WidgetAttributeBase
	{
	}

	/// <summary>
	/// Marks a widget type of the UWP platform.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class UwpWidgetAttribute : WidgetAttributeBase
	{
	}

	/// <summary>
	/// Marks a widget type of the Xamarin platform.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class XamWidgetAttribute : WidgetAttributeBase
	{
	}

	/// <summary>
	/// Names the TypeScript module and member a type is imported from.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class TSImportModuleAttribute : WidgetAttributeBase
	{
		public TSImportModuleAttribute (string modulePath, string importedMember)
		{
			ModulePath = modulePath;
			ImportedMember = importedMember;
		}

		public string ModulePath { get; set; }
		public string ImportedMember { get; set; }
	}

	/// <summary>
	/// Marks a reference held weakly on the browser side.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class WeakAttribute : WidgetAttributeBase
	{
	}
}
