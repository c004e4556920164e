namespace FenvaVan.Blazor.Controls.Description
{
	using Microsoft.AspNetCore.Components.Web;

	using Microsoft.AspNetCore.Components;

	using FenvaVan.Blazor.Controls.Description;
    

    using System;

	using FenvaVan.Blazor.Controls;
    

    using System.Text.Json;

    

    using System.Runtime.CompilerServices;



	/// <summary>
	/// Holds every setting of a button group for the client. Each setter stores the value and then
	/// calls MarkDirty with the property's own name. This happens even when the new value equals
	/// the old one, so every assignment counts as a change. Properties that are never assigned keep
	/// their defaults of null, 0 or false, and are never marked.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class ButtonGroupDescription : Description
	{
		/// <summary>
		/// Keep this equal to "ButtonGroup", the key ButtonGroupDescriptionMetadata.Register uses
		/// for both the constructor and the metadata table.
		/// </summary>
		virtual public string Type => "ButtonGroup";
		/// <summary>
		/// This constructor marks nothing, so a new instance has no dirty property until a setter
		/// runs.
		/// </summary>
		public ButtonGroupDescription() 
        {
        }
        
        /// <summary>
        /// Meant to hold one of the names the metadata lists for DisplayType, Flat or Outlined. The
        /// setter accepts any string, including null.
        /// </summary>
        string _displayType;

        /// <summary>
        /// The client name is camel case. MarkDirty and the metadata key use the Pascal-case
        /// property name. This split holds for every property here, so renaming one means changing
        /// the attribute, the MarkDirty string and the metadata key together.
        /// </summary>
        [ClientName("displayType")]
        public string DisplayType
        {
            get { return _displayType; }
            set
            {
                _displayType = value;
                MarkDirty("DisplayType");
            }
        }
        /// <summary>
        /// Meant to hold one of the seven names listed for BaseTheme in the metadata, such as
        /// Default or MaterialLight. Nothing here enforces it.
        /// </summary>
        string _baseTheme;

        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get { return _baseTheme; }
            set
            {
                _baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }
        /// <summary>
        /// Meant to hold Auto, Comfortable, Cosy, Compact or Minimal, as the metadata lists.
        /// </summary>
        string _density;

        [ClientName("density")]
        public string Density
        {
            get { return _density; }
            set
            {
                _density = value;
                MarkDirty("Density");
            }
        }
        /// <summary>
        /// Uses the same name list as Density but has its own field. This class never copies one
        /// into the other.
        /// </summary>
        string _actualDensity;

        [ClientName("actualDensity")]
        public string ActualDensity
        {
            get { return _actualDensity; }
            set
            {
                _actualDensity = value;
                MarkDirty("ActualDensity");
            }
        }
        /// <summary>
        /// Only assigning a whole new array marks this dirty. Changing elements of the stored array
        /// in place calls no setter, so that change goes untracked. A null array is stored and
        /// marked like any other value.
        /// </summary>
        int[] _selectedIndices;

        [ClientName("selectedIndices")]
        public int[] SelectedIndices
        {
            get { return _selectedIndices; }
            set
            {
                _selectedIndices = value;
                MarkDirty("SelectedIndices");
            }
        }
        /// <summary>
        /// This and the other Actual-prefixed properties are plain stored values. Nothing in this
        /// class derives them from the unprefixed, Outlined or Flat properties.
        /// </summary>
        double _actualItemCornerRadius;

        [ClientName("actualItemCornerRadius")]
        public double ActualItemCornerRadius
        {
            get { return _actualItemCornerRadius; }
            set
            {
                _actualItemCornerRadius = value;
                MarkDirty("ActualItemCornerRadius");
            }
        }
        /// <summary>
        /// Colours are plain strings here and the metadata types them as Brush. This class checks
        /// no format.
        /// </summary>
        string _actualItemBackgroundColor;

        [ClientName("actualItemBackgroundColor")]
        public string ActualItemBackgroundColor
        {
            get { return _actualItemBackgroundColor; }
            set
            {
                _actualItemBackgroundColor = value;
                MarkDirty("ActualItemBackgroundColor");
            }
        }
        string _actualItemDisabledBackgroundColor;

        [ClientName("actualItemDisabledBackgroundColor")]
        public string ActualItemDisabledBackgroundColor
        {
            get { return _actualItemDisabledBackgroundColor; }
            set
            {
                _actualItemDisabledBackgroundColor = value;
                MarkDirty("ActualItemDisabledBackgroundColor");
            }
        }
        string _actualItemTextColor;

        [ClientName("actualItemTextColor")]
        public string ActualItemTextColor
        {
            get { return _actualItemTextColor; }
            set
            {
                _actualItemTextColor = value;
                MarkDirty("ActualItemTextColor");
            }
        }
        string _actualItemDisabledTextColor;

        [ClientName("actualItemDisabledTextColor")]
        public string ActualItemDisabledTextColor
        {
            get { return _actualItemDisabledTextColor; }
            set
            {
                _actualItemDisabledTextColor = value;
                MarkDirty("ActualItemDisabledTextColor");
            }
        }
        string _actualItemBorderColor;

        [ClientName("actualItemBorderColor")]
        public string ActualItemBorderColor
        {
            get { return _actualItemBorderColor; }
            set
            {
                _actualItemBorderColor = value;
                MarkDirty("ActualItemBorderColor");
            }
        }
        string _actualItemDisabledBorderColor;

        [ClientName("actualItemDisabledBorderColor")]
        public string ActualItemDisabledBorderColor
        {
            get { return _actualItemDisabledBorderColor; }
            set
            {
                _actualItemDisabledBorderColor = value;
                MarkDirty("ActualItemDisabledBorderColor");
            }
        }
        /// <summary>
        /// Any double is stored as given. Negative, NaN and infinite widths all pass through
        /// unchecked.
        /// </summary>
        double _actualItemBorderWidth;

        [ClientName("actualItemBorderWidth")]
        public double ActualItemBorderWidth
        {
            get { return _actualItemBorderWidth; }
            set
            {
                _actualItemBorderWidth = value;
                MarkDirty("ActualItemBorderWidth");
            }
        }
        string _actualSelectedItemBackgroundColor;

        [ClientName("actualSelectedItemBackgroundColor")]
        public string ActualSelectedItemBackgroundColor
        {
            get { return _actualSelectedItemBackgroundColor; }
            set
            {
                _actualSelectedItemBackgroundColor = value;
                MarkDirty("ActualSelectedItemBackgroundColor");
            }
        }
        string _actualSelectedItemTextColor;

        [ClientName("actualSelectedItemTextColor")]
        public string ActualSelectedItemTextColor
        {
            get { return _actualSelectedItemTextColor; }
            set
            {
                _actualSelectedItemTextColor = value;
                MarkDirty("ActualSelectedItemTextColor");
            }
        }
        string _actualItemHoverBackgroundColor;

        [ClientName("actualItemHoverBackgroundColor")]
        public string ActualItemHoverBackgroundColor
        {
            get { return _actualItemHoverBackgroundColor; }
            set
            {
                _actualItemHoverBackgroundColor = value;
                MarkDirty("ActualItemHoverBackgroundColor");
            }
        }
        string _actualItemHoverTextColor;

        [ClientName("actualItemHoverTextColor")]
        public string ActualItemHoverTextColor
        {
            get { return _actualItemHoverTextColor; }
            set
            {
                _actualItemHoverTextColor = value;
                MarkDirty("ActualItemHoverTextColor");
            }
        }
        string _actualSelectedItemHoverBackgroundColor;

        [ClientName("actualSelectedItemHoverBackgroundColor")]
        public string ActualSelectedItemHoverBackgroundColor
        {
            get { return _actualSelectedItemHoverBackgroundColor; }
            set
            {
                _actualSelectedItemHoverBackgroundColor = value;
                MarkDirty("ActualSelectedItemHoverBackgroundColor");
            }
        }
        string _actualSelectedItemHoverTextColor;

        [ClientName("actualSelectedItemHoverTextColor")]
        public string ActualSelectedItemHoverTextColor
        {
            get { return _actualSelectedItemHoverTextColor; }
            set
            {
                _actualSelectedItemHoverTextColor = value;
                MarkDirty("ActualSelectedItemHoverTextColor");
            }
        }
        /// <summary>
        /// The unprefixed item properties start here. The Outlined and Flat groups below repeat the
        /// same names with a prefix that matches the two DisplayType names. Each property is
        /// tracked under its own full name.
        /// </summary>
        double _itemCornerRadius;

        [ClientName("itemCornerRadius")]
        public double ItemCornerRadius
        {
            get { return _itemCornerRadius; }
            set
            {
                _itemCornerRadius = value;
                MarkDirty("ItemCornerRadius");
            }
        }
        string _itemBackgroundColor;

        [ClientName("itemBackgroundColor")]
        public string ItemBackgroundColor
        {
            get { return _itemBackgroundColor; }
            set
            {
                _itemBackgroundColor = value;
                MarkDirty("ItemBackgroundColor");
            }
        }
        string _itemDisabledBackgroundColor;

        [ClientName("itemDisabledBackgroundColor")]
        public string ItemDisabledBackgroundColor
        {
            get { return _itemDisabledBackgroundColor; }
            set
            {
                _itemDisabledBackgroundColor = value;
                MarkDirty("ItemDisabledBackgroundColor");
            }
        }
        string _itemTextColor;

        [ClientName("itemTextColor")]
        public string ItemTextColor
        {
            get { return _itemTextColor; }
            set
            {
                _itemTextColor = value;
                MarkDirty("ItemTextColor");
            }
        }
        string _itemDisabledTextColor;

        [ClientName("itemDisabledTextColor")]
        public string ItemDisabledTextColor
        {
            get { return _itemDisabledTextColor; }
            set
            {
                _itemDisabledTextColor = value;
                MarkDirty("ItemDisabledTextColor");
            }
        }
        string _itemHoverBackgroundColor;

        [ClientName("itemHoverBackgroundColor")]
        public string ItemHoverBackgroundColor
        {
            get { return _itemHoverBackgroundColor; }
            set
            {
                _itemHoverBackgroundColor = value;
                MarkDirty("ItemHoverBackgroundColor");
            }
        }
        string _itemBorderColor;

        [ClientName("itemBorderColor")]
        public string ItemBorderColor
        {
            get { return _itemBorderColor; }
            set
            {
                _itemBorderColor = value;
                MarkDirty("ItemBorderColor");
            }
        }
        string _itemDisabledBorderColor;

        [ClientName("itemDisabledBorderColor")]
        public string ItemDisabledBorderColor
        {
            get { return _itemDisabledBorderColor; }
            set
            {
                _itemDisabledBorderColor = value;
                MarkDirty("ItemDisabledBorderColor");
            }
        }
        double _itemBorderWidth;

        [ClientName("itemBorderWidth")]
        public double ItemBorderWidth
        {
            get { return _itemBorderWidth; }
            set
            {
                _itemBorderWidth = value;
                MarkDirty("ItemBorderWidth");
            }
        }
        string _itemHoverTextColor;

        [ClientName("itemHoverTextColor")]
        public string ItemHoverTextColor
        {
            get { return _itemHoverTextColor; }
            set
            {
                _itemHoverTextColor = value;
                MarkDirty("ItemHoverTextColor");
            }
        }
        string _selectedItemBackgroundColor;

        [ClientName("selectedItemBackgroundColor")]
        public string SelectedItemBackgroundColor
        {
            get { return _selectedItemBackgroundColor; }
            set
            {
                _selectedItemBackgroundColor = value;
                MarkDirty("SelectedItemBackgroundColor");
            }
        }
        string _selectedItemTextColor;

        [ClientName("selectedItemTextColor")]
        public string SelectedItemTextColor
        {
            get { return _selectedItemTextColor; }
            set
            {
                _selectedItemTextColor = value;
                MarkDirty("SelectedItemTextColor");
            }
        }
        string _selectedItemHoverBackgroundColor;

        [ClientName("selectedItemHoverBackgroundColor")]
        public string SelectedItemHoverBackgroundColor
        {
            get { return _selectedItemHoverBackgroundColor; }
            set
            {
                _selectedItemHoverBackgroundColor = value;
                MarkDirty("SelectedItemHoverBackgroundColor");
            }
        }
        string _selectedItemHoverTextColor;

        [ClientName("selectedItemHoverTextColor")]
        public string SelectedItemHoverTextColor
        {
            get { return _selectedItemHoverTextColor; }
            set
            {
                _selectedItemHoverTextColor = value;
                MarkDirty("SelectedItemHoverTextColor");
            }
        }
        /// <summary>
        /// Outlined group. It has the same fields as the unprefixed group and is marked dirty
        /// independently of it.
        /// </summary>
        double _outlinedItemCornerRadius;

        [ClientName("outlinedItemCornerRadius")]
        public double OutlinedItemCornerRadius
        {
            get { return _outlinedItemCornerRadius; }
            set
            {
                _outlinedItemCornerRadius = value;
                MarkDirty("OutlinedItemCornerRadius");
            }
        }
        string _outlinedItemBackgroundColor;

        [ClientName("outlinedItemBackgroundColor")]
        public string OutlinedItemBackgroundColor
        {
            get { return _outlinedItemBackgroundColor; }
            set
            {
                _outlinedItemBackgroundColor = value;
                MarkDirty("OutlinedItemBackgroundColor");
            }
        }
        string _outlinedItemDisabledBackgroundColor;

        [ClientName("outlinedItemDisabledBackgroundColor")]
        public string OutlinedItemDisabledBackgroundColor
        {
            get { return _outlinedItemDisabledBackgroundColor; }
            set
            {
                _outlinedItemDisabledBackgroundColor = value;
                MarkDirty("OutlinedItemDisabledBackgroundColor");
            }
        }
        string _outlinedItemTextColor;

        [ClientName("outlinedItemTextColor")]
        public string OutlinedItemTextColor
        {
            get { return _outlinedItemTextColor; }
            set
            {
                _outlinedItemTextColor = value;
                MarkDirty("OutlinedItemTextColor");
            }
        }
        string _outlinedItemDisabledTextColor;

        [ClientName("outlinedItemDisabledTextColor")]
        public string OutlinedItemDisabledTextColor
        {
            get { return _outlinedItemDisabledTextColor; }
            set
            {
                _outlinedItemDisabledTextColor = value;
                MarkDirty("OutlinedItemDisabledTextColor");
            }
        }
        string _outlinedItemHoverBackgroundColor;

        [ClientName("outlinedItemHoverBackgroundColor")]
        public string OutlinedItemHoverBackgroundColor
        {
            get { return _outlinedItemHoverBackgroundColor; }
            set
            {
                _outlinedItemHoverBackgroundColor = value;
                MarkDirty("OutlinedItemHoverBackgroundColor");
            }
        }
        string _outlinedItemBorderColor;

        [ClientName("outlinedItemBorderColor")]
        public string OutlinedItemBorderColor
        {
            get { return _outlinedItemBorderColor; }
            set
            {
                _outlinedItemBorderColor = value;
                MarkDirty("OutlinedItemBorderColor");
            }
        }
        string _outlinedItemDisabledBorderColor;

        [ClientName("outlinedItemDisabledBorderColor")]
        public string OutlinedItemDisabledBorderColor
        {
            get { return _outlinedItemDisabledBorderColor; }
            set
            {
                _outlinedItemDisabledBorderColor = value;
                MarkDirty("OutlinedItemDisabledBorderColor");
            }
        }
        double _outlinedItemBorderWidth;

        [ClientName("outlinedItemBorderWidth")]
        public double OutlinedItemBorderWidth
        {
            get { return _outlinedItemBorderWidth; }
            set
            {
                _outlinedItemBorderWidth = value;
                MarkDirty("OutlinedItemBorderWidth");
            }
        }
        string _outlinedItemHoverTextColor;

        [ClientName("outlinedItemHoverTextColor")]
        public string OutlinedItemHoverTextColor
        {
            get { return _outlinedItemHoverTextColor; }
            set
            {
                _outlinedItemHoverTextColor = value;
                MarkDirty("OutlinedItemHoverTextColor");
            }
        }
        string _outlinedSelectedItemBackgroundColor;

        [ClientName("outlinedSelectedItemBackgroundColor")]
        public string OutlinedSelectedItemBackgroundColor
        {
            get { return _outlinedSelectedItemBackgroundColor; }
            set
            {
                _outlinedSelectedItemBackgroundColor = value;
                MarkDirty("OutlinedSelectedItemBackgroundColor");
            }
        }
        string _outlinedSelectedItemTextColor;

        [ClientName("outlinedSelectedItemTextColor")]
        public string OutlinedSelectedItemTextColor
        {
            get { return _outlinedSelectedItemTextColor; }
            set
            {
                _outlinedSelectedItemTextColor = value;
                MarkDirty("OutlinedSelectedItemTextColor");
            }
        }
        string _outlinedSelectedItemHoverBackgroundColor;

        [ClientName("outlinedSelectedItemHoverBackgroundColor")]
        public string OutlinedSelectedItemHoverBackgroundColor
        {
            get { return _outlinedSelectedItemHoverBackgroundColor; }
            set
            {
                _outlinedSelectedItemHoverBackgroundColor = value;
                MarkDirty("OutlinedSelectedItemHoverBackgroundColor");
            }
        }
        string _outlinedSelectedItemHoverTextColor;

        [ClientName("outlinedSelectedItemHoverTextColor")]
        public string OutlinedSelectedItemHoverTextColor
        {
            get { return _outlinedSelectedItemHoverTextColor; }
            set
            {
                _outlinedSelectedItemHoverTextColor = value;
                MarkDirty("OutlinedSelectedItemHoverTextColor");
            }
        }
        /// <summary>
        /// Flat group. Same fields and tracking as the Outlined group.
        /// </summary>
        double _flatItemCornerRadius;

        [ClientName("flatItemCornerRadius")]
        public double FlatItemCornerRadius
        {
            get { return _flatItemCornerRadius; }
            set
            {
                _flatItemCornerRadius = value;
                MarkDirty("FlatItemCornerRadius");
            }
        }
        string _flatItemBackgroundColor;

        [ClientName("flatItemBackgroundColor")]
        public string FlatItemBackgroundColor
        {
            get { return _flatItemBackgroundColor; }
            set
            {
                _flatItemBackgroundColor = value;
                MarkDirty("FlatItemBackgroundColor");
            }
        }
        string _flatItemDisabledBackgroundColor;

        [ClientName("flatItemDisabledBackgroundColor")]
        public string FlatItemDisabledBackgroundColor
        {
            get { return _flatItemDisabledBackgroundColor; }
            set
            {
                _flatItemDisabledBackgroundColor = value;
                MarkDirty("FlatItemDisabledBackgroundColor");
            }
        }
        string _flatItemTextColor;

        [ClientName("flatItemTextColor")]
        public string FlatItemTextColor
        {
            get { return _flatItemTextColor; }
            set
            {
                _flatItemTextColor = value;
                MarkDirty("FlatItemTextColor");
            }
        }
        string _flatItemDisabledTextColor;

        [ClientName("flatItemDisabledTextColor")]
        public string FlatItemDisabledTextColor
        {
            get { return _flatItemDisabledTextColor; }
            set
            {
                _flatItemDisabledTextColor = value;
                MarkDirty("FlatItemDisabledTextColor");
            }
        }
        string _flatItemHoverBackgroundColor;

        [ClientName("flatItemHoverBackgroundColor")]
        public string FlatItemHoverBackgroundColor
        {
            get { return _flatItemHoverBackgroundColor; }
            set
            {
                _flatItemHoverBackgroundColor = value;
                MarkDirty("FlatItemHoverBackgroundColor");
            }
        }
        string _flatItemBorderColor;

        [ClientName("flatItemBorderColor")]
        public string FlatItemBorderColor
        {
            get { return _flatItemBorderColor; }
            set
            {
                _flatItemBorderColor = value;
                MarkDirty("FlatItemBorderColor");
            }
        }
        string _flatItemDisabledBorderColor;

        [ClientName("flatItemDisabledBorderColor")]
        public string FlatItemDisabledBorderColor
        {
            get { return _flatItemDisabledBorderColor; }
            set
            {
                _flatItemDisabledBorderColor = value;
                MarkDirty("FlatItemDisabledBorderColor");
            }
        }
        double _flatItemBorderWidth;

        [ClientName("flatItemBorderWidth")]
        public double FlatItemBorderWidth
        {
            get { return _flatItemBorderWidth; }
            set
            {
                _flatItemBorderWidth = value;
                MarkDirty("FlatItemBorderWidth");
            }
        }
        string _flatItemHoverTextColor;

        [ClientName("flatItemHoverTextColor")]
        public string FlatItemHoverTextColor
        {
            get { return _flatItemHoverTextColor; }
            set
            {
                _flatItemHoverTextColor = value;
                MarkDirty("FlatItemHoverTextColor");
            }
        }
        string _flatSelectedItemBackgroundColor;

        [ClientName("flatSelectedItemBackgroundColor")]
        public string FlatSelectedItemBackgroundColor
        {
            get { return _flatSelectedItemBackgroundColor; }
            set
            {
                _flatSelectedItemBackgroundColor = value;
                MarkDirty("FlatSelectedItemBackgroundColor");
            }
        }
        string _flatSelectedItemTextColor;

        [ClientName("flatSelectedItemTextColor")]
        public string FlatSelectedItemTextColor
        {
            get { return _flatSelectedItemTextColor; }
            set
            {
                _flatSelectedItemTextColor = value;
                MarkDirty("FlatSelectedItemTextColor");
            }
        }
        string _flatSelectedItemHoverBackgroundColor;

        [ClientName("flatSelectedItemHoverBackgroundColor")]
        public string FlatSelectedItemHoverBackgroundColor
        {
            get { return _flatSelectedItemHoverBackgroundColor; }
            set
            {
                _flatSelectedItemHoverBackgroundColor = value;
                MarkDirty("FlatSelectedItemHoverBackgroundColor");
            }
        }
        string _flatSelectedItemHoverTextColor;

        [ClientName("flatSelectedItemHoverTextColor")]
        public string FlatSelectedItemHoverTextColor
        {
            get { return _flatSelectedItemHoverTextColor; }
            set
            {
                _flatSelectedItemHoverTextColor = value;
                MarkDirty("FlatSelectedItemHoverTextColor");
            }
        }
        /// <summary>
        /// Meant to hold Horizontal or Vertical, as the metadata lists. Other strings are stored
        /// without a check.
        /// </summary>
        string _orientation;

        [ClientName("orientation")]
        public string Orientation
        {
            get { return _orientation; }
            set
            {
                _orientation = value;
                MarkDirty("Orientation");
            }
        }
        string _id;

        [ClientName("id")]
        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
                MarkDirty("Id");
            }
        }
        /// <summary>
        /// The metadata entry for this property puts extra alternate names in front of its Boolean
        /// type. The dirty key is still "Disabled".
        /// </summary>
        bool _disabled;

        [ClientName("disabled")]
        public bool Disabled
        {
            get { return _disabled; }
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }
        /// <summary>
        /// Setting this leaves SelectedIndices unchanged. The two are stored and tracked
        /// independently.
        /// </summary>
        bool _isMultiSelect;

        [ClientName("isMultiSelect")]
        public bool IsMultiSelect
        {
            get { return _isMultiSelect; }
            set
            {
                _isMultiSelect = value;
                MarkDirty("IsMultiSelect");
            }
        }
        /// <summary>
        /// As with SelectedIndices, only replacing the whole array marks this dirty. Swapping an
        /// element or changing a button inside the array is not seen here.
        /// </summary>
        ButtonDescription[] _buttons;

        [ClientName("buttons")]
        public ButtonDescription[] Buttons
        {
            get { return _buttons; }
            set
            {
                _buttons = value;
                MarkDirty("Buttons");
            }
        }
		/// <summary>
		/// The backing field has no Ref suffix. The dirty key is still SelectionChangedRef, which
		/// is also the metadata key.
		/// </summary>
		string _selectionChanged;

		/// <summary>
		/// Holds a string reference, not a delegate. The metadata maps this property to the client
		/// event selectionChanged.
		/// </summary>
		[NativeProperty]
		[ClientName("selectionChangedRef")]
		public string SelectionChangedRef
		{
			get { return _selectionChanged; }
			set
			{
				_selectionChanged = value;
                MarkDirty("SelectionChangedRef");
			}
		}
    
    }
}
