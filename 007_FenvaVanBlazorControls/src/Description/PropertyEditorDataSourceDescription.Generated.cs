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
	
    public partial class PropertyEditorDataSourceDescription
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
		/// Holds a reference name as a string; on w and wf it maps to Context.
		/// </summary>
		string _contextRef;

        [ClientName("contextRef")]
        public string ContextRef
        {
            get => _contextRef;
            set
            {
                _contextRef = value;
                MarkDirty("ContextRef");
            }
		}
		
    }
	[DontHide]
	[DontObfuscate]
    public partial class PropertyEditorDataSourceDescription : Description
    {
        public virtual string Type => "PropertyEditorDataSource";
    }
	public partial class PropertyEditorDataSourceDescriptionMetadata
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
            // DataRef kind with object as the referenced type.
            metadata["ContextRef"] = "(w:Context,wf:Context)DataRef::object";
        }

		public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			// Registers under the same name that Type returns.
			context.RegisterDescriptionConstructor("PropertyEditorDataSource", ()=>{ return new PropertyEditorDataSourceDescription(); });
			context.Register("PropertyEditorDataSource", _metadata);
		}
	}
}
