using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes client-side type representation WebRowSelectionEventArgsDetail.
    /// </summary>
    [DontHide, DontObfuscate]
    public class WebRowSelectionEventArgsDetailDescription : Description
    {
        #region Type

        /// <summary>
        /// The alias matches __qualifiedNameTS in the detail metadata: RowSelectionEventArgsDetail.
        /// </summary>
        [DontObfuscate]
		static bool __marshalByValue = true;

		[DontObfuscate]
		static string __marshalByValueAlias = "RowSelectionEventArgsDetail";

		/// <summary>
		/// Gets the type name.
		/// </summary>
		public virtual string Type => "WebRowSelectionEventArgsDetail";

		public WebRowSelectionEventArgsDetailDescription()
		{
		}

        #endregion

		/// <summary>
		/// The four Ref properties are strings. The metadata maps them as DataRef to OldSelection,
		/// NewSelection, Added and Removed.
		/// </summary>
		string _oldSelectionRef;

		[ClientName("oldSelectionRef")]
		public string OldSelectionRef
		{
			get
			{
				return _oldSelectionRef;
			}

			set
			{
				_oldSelectionRef = value;
				MarkDirty("OldSelectionRef");
			}
		}

		string _newSelectionRef;

		[ClientName("newSelectionRef")]
		public string NewSelectionRef
		{
			get
			{
				return _newSelectionRef;
			}

			set
			{
				_newSelectionRef = value;
				MarkDirty("NewSelectionRef");
			}
		}

		string _addedRef;

		[ClientName("addedRef")]
		public string AddedRef
		{
			get
			{
				return _addedRef;
			}

			set
			{
				_addedRef = value;
				MarkDirty("AddedRef");
			}
		}

		string _removedRef;

		[ClientName("removedRef")]
		public string RemovedRef
		{
			get
			{
				return _removedRef;
			}

			set
			{
				_removedRef = value;
				MarkDirty("RemovedRef");
			}
		}

		bool _allRowsSelected;

		[ClientName("allRowsSelected")]
		public bool AllRowsSelected
		{
			get
			{
				return _allRowsSelected;
			}

			set
			{
				_allRowsSelected = value;
				MarkDirty("AllRowsSelected");
			}
		}

		/// <summary>
		/// Setting Cancel here only stores the value and marks it dirty; nothing in this class acts
		/// on it.
		/// </summary>
		bool _cancel;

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
		/// Owner has kind Unknown in the metadata, so it is typed object with no description type
		/// behind it.
		/// </summary>
		object _owner;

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

    }
}
