namespace FenvaVan.Blazor.Controls.Description
{
    using FenvaVan.Blazor.Controls;

    using System;
    using Microsoft.AspNetCore.Components;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes a select control. Its events are carried as string references in the properties
    /// ending in Ref.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebSelectDescription : WebBaseComboBoxLikeDescription
    {
        /// <summary>
        /// This property is internal and should not be used by the user.
        /// </summary>
        public override string Type 
        { 
            // Overrides the base Type. It must match "WebSelect" as registered in
            // WebSelectDescriptionMetadata.
            get => "WebSelect"; 
        }

		/// <summary>
		/// Creates an instance of the WebSelect class.
		/// </summary>
		public WebSelectDescription()
        {
        }

        /// <summary>
        /// Value is a string while DefaultValue is object, matching their String and Unknown
        /// metadata entries.
        /// </summary>
        private string _value;
		[ClientName("value")]
		public string Value
		{
			get => _value;
			set
            {
				_value = value;
				MarkDirty("Value");
			}
		}

        private bool _outlined;
		[ClientName("outlined")]
		public bool Outlined
		{
			get => _outlined;
			set
            {
				_outlined = value;
				MarkDirty("Outlined");
			}
		}

        private bool _autofocus;
		[ClientName("autofocus")]
		public bool Autofocus
		{
			get => _autofocus;
			set
            {
				_autofocus = value;
				MarkDirty("Autofocus");
			}
		}

        /// <summary>
        /// A double, per Number:double. No unit or range is enforced here.
        /// </summary>
        private double _distance;
		[ClientName("distance")]
		public double Distance
		{
			get => _distance;
			set
            {
				_distance = value;
				MarkDirty("Distance");
			}
		}

        private string _label;
		[ClientName("label")]
		public string Label
		{
			get => _label;
			set
            {
				_label = value;
				MarkDirty("Label");
			}
		}

        private string _placeholder;
		[ClientName("placeholder")]
		public string Placeholder
		{
			get => _placeholder;
			set
            {
				_placeholder = value;
				MarkDirty("Placeholder");
			}
		}

        /// <summary>
        /// A plain string. The metadata lists twelve names for it, but nothing here checks the
        /// value against them.
        /// </summary>
        private string _placement;
		[ClientName("placement")]
		public string Placement
		{
			get => _placement;
			set
            {
				_placement = value;
				MarkDirty("Placement");
			}
		}

        /// <summary>
        /// The metadata lists Scroll, Block and Close for it. This is a string, not a
        /// WebScrollStrategyDescription.
        /// </summary>
        private string _scrollStrategy;
		[ClientName("scrollStrategy")]
		public string ScrollStrategy
		{
			get => _scrollStrategy;
			set
            {
				_scrollStrategy = value;
				MarkDirty("ScrollStrategy");
			}
		}

        private bool _disabled;
		[ClientName("disabled")]
		public bool Disabled
		{
			get => _disabled;
			set
            {
				_disabled = value;
				MarkDirty("Disabled");
			}
		}

        private bool _required;
		[ClientName("required")]
		public bool Required
		{
			get => _required;
			set
            {
				_required = value;
				MarkDirty("Required");
			}
		}

        private object _defaultValue;
		[ClientName("defaultValue")]
		public object DefaultValue
		{
			get => _defaultValue;
			set
            {
				_defaultValue = value;
				MarkDirty("DefaultValue");
			}
		}

        private string _name;
		[ClientName("name")]
		public string Name
		{
			get => _name;
			set
            {
				_name = value;
				MarkDirty("Name");
			}
		}

        private bool _invalid;
		[ClientName("invalid")]
		public bool Invalid
		{
			get => _invalid;
			set
            {
				_invalid = value;
				MarkDirty("Invalid");
			}
		}

        /// <summary>
        /// The field name differs from the property name. MarkDirty, ClientName and the metadata
        /// key all use ChangeRef, so rename them together.
        /// </summary>
        private string _change;
		[NativeProperty]
		[ClientName("changeRef")]
		public string ChangeRef
		{
			get => _change;
			set
            {
				_change = value;
				MarkDirty("ChangeRef");
			}
		}

        /// <summary>
        /// FocusRef and BlurRef are the only event refs whose metadata adds skipWCPrefix.
        /// </summary>
        private string _focus;
		[NativeProperty]
		[ClientName("focusRef")]
		public string FocusRef
		{
			get => _focus;
			set
            {
				_focus = value;
				MarkDirty("FocusRef");
			}
		}

        private string _blur;
		[NativeProperty]
		[ClientName("blurRef")]
		public string BlurRef
		{
			get => _blur;
			set
            {
				_blur = value;
				MarkDirty("BlurRef");
			}
		}

        private string _opening;
		[NativeProperty]
		[ClientName("openingRef")]
		public string OpeningRef
		{
			get => _opening;
			set
            {
				_opening = value;
				MarkDirty("OpeningRef");
			}
		}

        private string _opened;
		[NativeProperty]
		[ClientName("openedRef")]
		public string OpenedRef
		{
			get => _opened;
			set
            {
				_opened = value;
				MarkDirty("OpenedRef");
			}
		}

        private string _closing;
		[NativeProperty]
		[ClientName("closingRef")]
		public string ClosingRef
		{
			get => _closing;
			set
            {
				_closing = value;
				MarkDirty("ClosingRef");
			}
		}

        private string _closed;
		[NativeProperty]
		[ClientName("closedRef")]
		public string ClosedRef
		{
			get => _closed;
			set
            {
				_closed = value;
				MarkDirty("ClosedRef");
			}
		}

        #region Aliases
        #endregion //Aliases
	}
}
