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
	
    public partial class ProgressiveLoadStatusEventArgsDescription
    {
        
		/// <summary>
		/// Zero until set; any int is stored without checks.
		/// </summary>
		int _currentStatus;

        [ClientName("currentStatus")]
        public int CurrentStatus
        {
            get => _currentStatus;
            set
            {
                _currentStatus = value;
                MarkDirty("CurrentStatus");
            }
		}
		
    }
	[DontHide]
	[DontObfuscate]
    public partial class ProgressiveLoadStatusEventArgsDescription : Description
    {
        public virtual string Type => "ProgressiveLoadStatusEventArgs";
    }
	public partial class ProgressiveLoadStatusEventArgsDescriptionMetadata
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
                    // The only key; it is an int to match the property above.
                    metadata["CurrentStatus"] = "Number:int";
        }

		public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			// Registers under the same name that Type returns.
			context.RegisterDescriptionConstructor("ProgressiveLoadStatusEventArgs", ()=>{ return new ProgressiveLoadStatusEventArgsDescription(); });
			context.Register("ProgressiveLoadStatusEventArgs", _metadata);
		}
	}
}
