using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes client-side type representation WebRowSelectorTemplateDetails.
    /// </summary>
    [DontHide, DontObfuscate]
    public class WebRowSelectorTemplateDetailsDescription : Description
    {
        #region Type

        /// <summary>
		/// Gets the type name.
		/// </summary>
		public virtual string Type => "WebRowSelectorTemplateDetails";

        #endregion

		/// <summary>
		/// Index is a double because the metadata gives Number:double. Whole row indices stay exact
		/// up to 2^53.
		/// </summary>
		double _index;

		[ClientName("index")]
		public double Index
		{
			get
			{
				return _index;
			}

			set
			{
				_index = value;
				MarkDirty("Index");
			}
		}

		/// <summary>
		/// RowID and Key are object, matching kind Unknown in the metadata; nothing here limits
		/// what they hold.
		/// </summary>
		object _rowID;

		[ClientName("rowID")]
		public object RowID
		{
			get
			{
				return _rowID;
			}

			set
			{
				_rowID = value;
				MarkDirty("RowID");
			}
		}

		object _key;

		[ClientName("key")]
		public object Key
		{
			get
			{
				return _key;
			}

			set
			{
				_key = value;
				MarkDirty("Key");
			}
		}

		bool _selected;

		[ClientName("selected")]
		public bool Selected
		{
			get
			{
				return _selected;
			}

			set
			{
				_selected = value;
				MarkDirty("Selected");
			}
		}

    }
}
