namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components.Web;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Derives from Description, not the event-args detail base, so Type is virtual here and
    /// FillMetadata adds no base keys.
    /// </summary>
    [DontHide, DontObfuscate]
    public class WebColumnSelectionEventArgsDetailDescription : Description
    {
        private string[] _oldSelection;
        private string[] _newSelection;
        private string[] _added;
        private string[] _removed;
        /// <summary>
        /// Cancel starts false; the arrays and Owner start null until assigned.
        /// </summary>
        private bool _cancel;
        private object _owner;

        public virtual string Type => "WebColumnSelectionEventArgsDetail";

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnSelectionEventArgsDetail";

    		public WebColumnSelectionEventArgsDetailDescription() : base() { }

		[ClientName("oldSelection")]
		public string[] OldSelection
		{
			get
			{
				return _oldSelection;
			}
			// Only the array reference is stored; later edits to its elements are not marked
			// dirty.
			set
			{
				_oldSelection = value;
				MarkDirty("OldSelection");
			}
		}

		[ClientName("newSelection")]
		public string[] NewSelection
		{
			get
			{
				return _newSelection;
			}
			set
			{
				_newSelection = value;
				MarkDirty("NewSelection");
			}
		}

		[ClientName("added")]
		public string[] Added
		{
			get
			{
				return _added;
			}
			set
			{
				_added = value;
				MarkDirty("Added");
			}
		}

		[ClientName("removed")]
		public string[] Removed
		{
			get
			{
				return _removed;
			}
			set
			{
				_removed = value;
				MarkDirty("Removed");
			}
		}

		/// <summary>
		/// Any assignment marks "Cancel" dirty, including setting false when it is already false.
		/// </summary>
		[ClientName("cancel")]
		public bool Cancel
		{
			get
			{
				return _cancel;
			}
			set
			{
				_cancel = value;
				MarkDirty("Cancel");
			}
		}

		/// <summary>
		/// Owner is typed object and recorded as "Unknown" in metadata, so any value is stored
		/// without conversion.
		/// </summary>
		[ClientName("owner")]
		public object Owner
		{
			get
			{
				return _owner;
			}
			set
			{
				_owner = value;
				MarkDirty("Owner");
			}
		}
    }//WebColumnSelectionEventArgsDetailDescription
    public class WebColumnSelectionEventArgsDetailDescriptionMetadata
    {
        //Avoid use of backing fields, and reuse the dictionary instead.
        //It will speed up consequitive calls for metadata registration
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Registers no dependent types; only this dictionary is filled and marked.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            //skip registration if already contains metadata
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // All keys are set here, since no base FillMetadata is called first.
            metadata["__qualifiedNameTS"] = "String:ColumnSelectionEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Each array key matches its property name and the name given to MarkDirty.
            metadata["OldSelection"] = "Array:string";
            metadata["NewSelection"] = "Array:string";
            metadata["Added"] = "Array:string";
            metadata["Removed"] = "Array:string";
            metadata["Cancel"] = "Boolean";
            metadata["Owner"] = "Unknown";
        }//FillMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnSelectionEventArgsDetail", () => { return new WebColumnSelectionEventArgsDetailDescription(); });
            context.Register("WebColumnSelectionEventArgsDetail", _metadata);
        }
    }//WebColumnSelectionEventArgsDetailDescriptionMetadata
}
