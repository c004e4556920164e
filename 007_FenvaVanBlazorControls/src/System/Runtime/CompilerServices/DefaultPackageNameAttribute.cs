using System;
namespace System.Runtime.CompilerServices
{
	[AttributeUsage (AttributeTargets.All)]
	[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
	public class DefaultPackageNameAttribute : Attribute
	{
		public DefaultPackageNameAttribute (string defaultPackageName)
		{
			DefaultPackageName = defaultPackageName;
		}

		public string DefaultPackageName { get; private set; }
	}
}
