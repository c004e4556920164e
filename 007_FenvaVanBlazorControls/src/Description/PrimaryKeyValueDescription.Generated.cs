using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    using System;
	using System.Collections.Generic;
	using System.Collections.Concurrent;
	using System.Dynamic;
	using System.Text.Json;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using Microsoft.Extensions.DependencyInjection;
	
    public partial class PrimaryKeyValueDescription
    {
        
		/// <summary>
		/// The array is stored by reference, so changing an element does not pass through this
		/// setter and is not marked dirty.
		/// </summary>
		string[] _key;

        [ClientName("key")]
        public string[] Key
        {
            get => _key;
            set
            {
                _key = value;
                MarkDirty("Key");
            }
		}
		
		/// <summary>
		/// Same as Key: element changes are not marked dirty, only a new array assignment is.
		/// </summary>
		object[] _value;

        [ClientName("value")]
        public object[] Value
        {
            get => _value;
            set
            {
                _value = value;
                MarkDirty("Value");
            }
		}
		
		/// <summary>
		/// The static flag is mirrored by the "__marshalByValue" metadata key below, and the alias
		/// repeats the registered type name.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "PrimaryKeyValue";
		
    }
	[DontHide]
	[DontObfuscate]
    public partial class PrimaryKeyValueDescription : Description
    {
        public virtual string Type => "PrimaryKeyValue";
    }
	public partial class PrimaryKeyValueDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
        {
                    metadata["__marshalByValue"] = "Boolean";
                    metadata["Key"] = "Array:string";
            // On the other targets the value goes through ObjectArrayTransform; the kind after the
            // prefix is an object collection.
            metadata["Value"] = "(w:Value/ObjectArrayTransform,xam:Value/ObjectArrayTransform,wf:Value/ObjectArrayTransform)Collection:object:Array:Object";
        }

		public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			// The name here matches Type, so a description built by name reports that same name.
			context.RegisterDescriptionConstructor("PrimaryKeyValue", ()=>{ return new PrimaryKeyValueDescription(); });
			context.Register("PrimaryKeyValue", _metadata);
		}
	}
	
	[DontObfuscate]
	public partial class PrimaryKeyValueDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			
			PrimaryKeyValueDescriptionMetadata.Register(context);
		}
	}
}
