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
	
    public partial class PropertyEditorDescriptionObjectDescription
    {
        
		string _descriptionType;

        [ClientName("descriptionType")]
        public string DescriptionType
        {
            get => _descriptionType;
            set
            {
                _descriptionType = value;
                MarkDirty("DescriptionType");
            }
		}
		
		/// <summary>
		/// The array is stored by reference, so element changes are not marked dirty.
		/// </summary>
		PropertyEditorPropertyDescriptionDescription[] _properties;

        [ClientName("properties")]
        public PropertyEditorPropertyDescriptionDescription[] Properties
        {
            get => _properties;
            set
            {
                _properties = value;
                MarkDirty("Properties");
            }
		}
		
    }
	[DontHide]
	[DontObfuscate]
    public partial class PropertyEditorDescriptionObjectDescription : Description
    {
        public virtual string Type => "PropertyEditorDescriptionObject";
    }
	public partial class PropertyEditorDescriptionObjectDescriptionMetadata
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
                    metadata["DescriptionType"] = "String";
            // Same collection kind as PropertyEditor's Properties entry, so both describe their
            // lists the same way.
            metadata["Properties"] = "Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
        }

		public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			// Registers under the same name that Type returns.
			context.RegisterDescriptionConstructor("PropertyEditorDescriptionObject", ()=>{ return new PropertyEditorDescriptionObjectDescription(); });
			context.Register("PropertyEditorDescriptionObject", _metadata);
		}
	}
}
