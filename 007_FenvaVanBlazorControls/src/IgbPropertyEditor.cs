using System;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents an editor which is used to modify a collection of bound properties.
    /// </summary>
	public  class IgbPropertyEditor : BaseRendererControl
    {
		private IgbPropertyEditorPropertyDescriptionCollection _actualDataSource;
		private IgbPropertyEditorPropertyDescriptionCollection _properties;
		private string _filterPlaceholderText;
		private InputGroupDisplayType _searchInputType;
		private int _rowHeight;
		private string _cellFontFamily;
		/// <summary>
		/// Starts at 14 instead of zero, but is sent only after an explicit assignment marks it
		/// dirty.
		/// </summary>
		private double _cellFontSize = 14;
		private string _cellFontStyle;
		private string _cellFontWeight;
		private BaseControlTheme _baseTheme;
		private ControlDisplayDensity _density;
		private string _descriptionContextRef;
		private object _descriptionContext;
		private string _descriptionContextScript;
		private string _componentRendererRef;
		private object _componentRenderer;
		private string _componentRendererScript;
		private string _targetRef;
		private object _target;
		private string _targetScript;
		private string _descriptionType;
		private bool _isHorizontal;
		private bool _isWrappingEnabled;
		private bool _isIndirectModeEnabled;
		private string _backgroundColor;
		private string _textColor;

        public override string Type
        {
            get { return "PropertyEditor"; }
        }


        /// <summary>
        /// Registers the module only when no load was requested yet, so each further instance skips
        /// the load.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {            if (!IgbPropertyEditorModule.IsLoadRequested(IgBlazor))
            {
                IgbPropertyEditorModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Events from this control are queued.
        /// </summary>
        protected override ControlEventBehavior DefaultEventBehavior
        {
            get { return ControlEventBehavior.Queued; }
        }
		
		public IgbPropertyEditor() : base()
        {
		
        }
	

		/// <summary>
		/// Gets the component-specific data source.
		/// (Read-Only)
		/// </summary>
        public IgbPropertyEditorPropertyDescriptionCollection ActualDataSource
        {
			get 
			{ 
				// The getter never returns null: when the field is empty it creates an empty
				// collection bound to this control under the property name. After null is
				// assigned, the next read creates a fresh collection.
				if (this._actualDataSource == null)
				{
					this._actualDataSource = new IgbPropertyEditorPropertyDescriptionCollection(this, "ActualDataSource");
				}
				return this._actualDataSource; 
			}
			set 
			{ 
				// Compares by reference, so replacing the collection with an equal copy still
				// marks it dirty. Setting the same instance marks it dirty only when it is not
				// dirty already.
				if (!Object.ReferenceEquals(this._actualDataSource, value) || IsPropDirty("ActualDataSource") == false)
				{
					MarkPropDirty("ActualDataSource");
				}
				this._actualDataSource = value; 
			}
		}
		/// <summary>
		/// Gets/Sets the value for the properties.
		/// </summary>
        public IgbPropertyEditorPropertyDescriptionCollection Properties
        {
			get 
			{ 
				// Created on first read like the actual data source, so reading the property alone
				// never yields null.
				if (this._properties == null)
				{
					this._properties = new IgbPropertyEditorPropertyDescriptionCollection(this, "Properties");
				}
				return this._properties; 
			}
			set 
			{ 
				// Reference comparison: a different instance with the same items counts as a
				// change.
				if (!Object.ReferenceEquals(this._properties, value) || IsPropDirty("Properties") == false)
				{
					MarkPropDirty("Properties");
				}
				this._properties = value; 
			}
		}
		/// <summary>
		/// Gets/Sets the value for the filterPlaceholderText.
		/// </summary>
        [Parameter]
        public string FilterPlaceholderText 
        {
			get { return _filterPlaceholderText; }
			set 
			{ 
				// Marks dirty when the value changes, or when it is not yet dirty, so assigning
				// the current value still gets it sent.
				if(!string.Equals(this._filterPlaceholderText, value) || IsPropDirty("FilterPlaceholderText") == false)
				{
					MarkPropDirty("FilterPlaceholderText");
				}
				this._filterPlaceholderText = value; 
			}
		}
		/// <summary>
		/// Gets/Sets the value for the searchInputType.
		/// </summary>
        [Parameter]
        public InputGroupDisplayType SearchInputType 
        {
			get { return _searchInputType; }
			set 
			{ 
				if(_searchInputType != value || IsPropDirty("SearchInputType") == false)
				{
					MarkPropDirty("SearchInputType");
				}
				this._searchInputType = value; 
			}
		}
		/// <summary>
		/// Gets/Sets the value for the rowHeight.
		/// </summary>
        [Parameter]
        public int RowHeight 
        {
			get { return _rowHeight; }
			set 
			{ 
				if(!int.Equals(this._rowHeight, value) || IsPropDirty("RowHeight") == false)
				{
					MarkPropDirty("RowHeight");
				}
				this._rowHeight = value; 
			}
		}
		/// <summary>
		/// Gets/Sets the value for the cellFontFamily.
		/// </summary>
        [Parameter]
        public string CellFontFamily 
        {
			get { return _cellFontFamily; }
			set 
			{ 
				// Unlike the guarded setters, this marks dirty on every assignment, so even an
				// unchanged value is sent on the next serialization. The other cell font setters
				// behave the same way.
				this._cellFontFamily = value; 
				MarkPropDirty("CellFontFamily");
			}
		}
		/// <summary>
		/// Gets/Sets the value for the cellFontSize.
		/// </summary>
        [Parameter]
        public double CellFontSize 
        {
			get { return _cellFontSize; }
			set 
			{ 
				this._cellFontSize = value; 
				MarkPropDirty("CellFontSize");
			}
		}
		/// <summary>
		/// Gets/Sets the value for the cellFontStyle.
		/// </summary>
        [Parameter]
        public string CellFontStyle 
        {
			get { return _cellFontStyle; }
			set 
			{ 
				this._cellFontStyle = value; 
				MarkPropDirty("CellFontStyle");
			}
		}
		/// <summary>
		/// Gets/Sets the value for the cellFontWeight.
		/// </summary>
        [Parameter]
        public string CellFontWeight 
        {
			get { return _cellFontWeight; }
			set 
			{ 
				this._cellFontWeight = value; 
				MarkPropDirty("CellFontWeight");
			}
		}
		/// <summary>
		/// Gets/Sets the value for the baseTheme.
		/// </summary>
        [Parameter]
        public BaseControlTheme BaseTheme 
        {
			get { return _baseTheme; }
			set 
			{ 
				if(_baseTheme != value || IsPropDirty("BaseTheme") == false)
				{
					MarkPropDirty("BaseTheme");
				}
				this._baseTheme = value; 
			}
		}
		/// <summary>
		/// Gets/Sets the value for the density.
		/// </summary>
        [Parameter]
        public ControlDisplayDensity Density 
        {
			get { return _density; }
			set 
			{ 
				if(_density != value || IsPropDirty("Density") == false)
				{
					MarkPropDirty("Density");
				}
				this._density = value; 
			}
		}
    [Parameter]
        public object DescriptionContext 
        {
			get { return _descriptionContext; }
			set 
			{ 
				// The old value is captured before the field changes because the ref change
				// handler needs both values. The field is assigned only inside the check; an
				// unchanged reference that is already dirty leaves everything as is.
				var oldValue = _descriptionContext;
				if(object.ReferenceEquals(oldValue, value) == false || IsPropDirty("DescriptionContext") == false)
				{
					// The object itself is never serialized; the callback stores the ref name and
					// marks the ref dirty, and only that name is sent.
					MarkPropDirty("DescriptionContext");

				    this._descriptionContext = value; 
					OnRefChanged("DescriptionContext", oldValue, value, false, false, (refName, old, newValue) =>
					{
                        this._descriptionContextRef = refName;
						MarkPropDirty("DescriptionContextRef");
					});
				}
			}
		}

		[Parameter]
		public string DescriptionContextScript 
        {
			get { return _descriptionContextScript; }
			set 
			{ 
				var oldValue = _descriptionContextScript;
				// Shares the dirty key with the object property, so setting either one marks the
				// same entry. The fourth argument is true here and false in the object form.
				if(string.Equals(oldValue, value) == false || IsPropDirty("DescriptionContext") == false)
				{
					MarkPropDirty("DescriptionContext");

				    this._descriptionContextScript = value; 
					// Both this setter and the object setter write the same ref field, so the
					// later assignment decides the name sent.
					OnRefChanged("DescriptionContext", oldValue, value, true, false, (refName, old, newValue) =>
					{
                        this._descriptionContextRef = refName;
						MarkPropDirty("DescriptionContextRef");
					});
				}
			}
		}
    [Parameter]
        public object ComponentRenderer 
        {
			get { return _componentRenderer; }
			set 
			{ 
				var oldValue = _componentRenderer;
				// Same pattern as the description context: the renderer object is tracked through
				// a ref name, and only the name is serialized.
				if(object.ReferenceEquals(oldValue, value) == false || IsPropDirty("ComponentRenderer") == false)
				{
					MarkPropDirty("ComponentRenderer");

				    this._componentRenderer = value; 
					OnRefChanged("ComponentRenderer", oldValue, value, false, false, (refName, old, newValue) =>
					{
                        this._componentRendererRef = refName;
						MarkPropDirty("ComponentRendererRef");
					});
				}
			}
		}

		[Parameter]
		public string ComponentRendererScript 
        {
			get { return _componentRendererScript; }
			set 
			{ 
				var oldValue = _componentRendererScript;
				// Shares the dirty key and ref field with the object form, so the last of the two
				// assignments wins.
				if(string.Equals(oldValue, value) == false || IsPropDirty("ComponentRenderer") == false)
				{
					MarkPropDirty("ComponentRenderer");

				    this._componentRendererScript = value; 
					OnRefChanged("ComponentRenderer", oldValue, value, true, false, (refName, old, newValue) =>
					{
                        this._componentRendererRef = refName;
						MarkPropDirty("ComponentRendererRef");
					});
				}
			}
		}
    [Parameter]
        public object Target 
        {
			get { return _target; }
			set 
			{ 
				var oldValue = _target;
				// The target is tracked through a ref name; only that name reaches the browser
				// side.
				if(object.ReferenceEquals(oldValue, value) == false || IsPropDirty("Target") == false)
				{
					MarkPropDirty("Target");

				    this._target = value; 
					OnRefChanged("Target", oldValue, value, false, false, (refName, old, newValue) =>
					{
                        this._targetRef = refName;
						MarkPropDirty("TargetRef");
					});
				}
			}
		}

		[Parameter]
		public string TargetScript 
        {
			get { return _targetScript; }
			set 
			{ 
				var oldValue = _targetScript;
				// Shares the dirty key and ref field with the object form, so the last of the two
				// assignments wins.
				if(string.Equals(oldValue, value) == false || IsPropDirty("Target") == false)
				{
					MarkPropDirty("Target");

				    this._targetScript = value; 
					OnRefChanged("Target", oldValue, value, true, false, (refName, old, newValue) =>
					{
                        this._targetRef = refName;
						MarkPropDirty("TargetRef");
					});
				}
			}
		}
		/// <summary>
		/// Gets/Sets the value for the descriptionType.
		/// </summary>
        [Parameter]
        public string DescriptionType 
        {
			get { return _descriptionType; }
			set 
			{ 
				if(!string.Equals(this._descriptionType, value) || IsPropDirty("DescriptionType") == false)
				{
					MarkPropDirty("DescriptionType");
				}
				this._descriptionType = value; 
			}
		}
		/// <summary>
		/// Gets/Sets the value for the isHorizontal.
		/// </summary>
        [Parameter]
        public bool IsHorizontal 
        {
			get { return _isHorizontal; }
			set 
			{ 
				if(!bool.Equals(this._isHorizontal, value) || IsPropDirty("IsHorizontal") == false)
				{
					MarkPropDirty("IsHorizontal");
				}
				this._isHorizontal = value; 
			}
		}
		/// <summary>
		/// Gets/Sets the value for the isWrappingEnabled.
		/// </summary>
        [Parameter]
        public bool IsWrappingEnabled 
        {
			get { return _isWrappingEnabled; }
			set 
			{ 
				if(!bool.Equals(this._isWrappingEnabled, value) || IsPropDirty("IsWrappingEnabled") == false)
				{
					MarkPropDirty("IsWrappingEnabled");
				}
				this._isWrappingEnabled = value; 
			}
		}
		/// <summary>
		/// Gets/Sets the value for the isIndirectModeEnabled.
		/// </summary>
        [Parameter]
        public bool IsIndirectModeEnabled 
        {
			get { return _isIndirectModeEnabled; }
			set 
			{ 
				if(!bool.Equals(this._isIndirectModeEnabled, value) || IsPropDirty("IsIndirectModeEnabled") == false)
				{
					MarkPropDirty("IsIndirectModeEnabled");
				}
				this._isIndirectModeEnabled = value; 
			}
		}
		/// <summary>
		/// Gets/Sets the value for the backgroundColor.
		/// </summary>
        [Parameter]
        public string BackgroundColor 
        {
			get { return _backgroundColor; }
			set 
			{ 
				if(!string.Equals(this._backgroundColor, value) || IsPropDirty("BackgroundColor") == false)
				{
					MarkPropDirty("BackgroundColor");
				}
				this._backgroundColor = value; 
			}
		}
		/// <summary>
		/// Gets/Sets the value for the textColor.
		/// </summary>
        [Parameter]
        public string TextColor 
        {
			get { return _textColor; }
			set 
			{ 
				if(!string.Equals(this._textColor, value) || IsPropDirty("TextColor") == false)
				{
					MarkPropDirty("TextColor");
				}
				this._textColor = value; 
			}
		}

        public override object FindByName(string name)
        {
            object ret = base.FindByName(name);
            if (ret != null)
                return ret;
                
            // Checks the fields directly rather than the properties, so a lookup never creates
            // either lazy collection. Order matters: base first, then the actual data source, then
            // the properties.
            if (this._actualDataSource != null && this._actualDataSource.HasName(name))
            {
                return this._actualDataSource.FindByName(name);
            }
            if (this._properties != null && this._properties.HasName(name))
            {
                return this._properties.FindByName(name);
            }
            return null;
        }

        /// <summary>
        /// Returns the Desired Size (in Pixels) of Control.
        /// </summary>
        public async Task<Size> GetDesiredSizeAsync()
        {
            // The size comes back as JSON and is converted into a size value.
            object __rval = await InvokeMethod("getDesiredSize", new object[]{}, new string[]{}, null);
            return  JsonToSize(__rval);
		}

        /// <summary>
        /// Returns the Desired Size (in Pixels) of Control.
        /// </summary>
        public Size GetDesiredSize()
        {
            object __rval = InvokeMethodSync("getDesiredSize", new object[]{}, new string[]{}, null);
            return  JsonToSize(__rval);
		}

        /// <summary>
        /// Notifies the control that the item at the supplied
        /// index was set.
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="oldItem">Old item value</param>
        /// <param name="newItem">New item value</param>
        public async Task NotifySetItemAsync(int index, object oldItem, object newItem)
        {
            // Index goes as a number and the items as JSON; the type tags must stay aligned with
            // the arguments.
            object __rval = await InvokeMethod("notifySetItem", new object[]{index, ObjectToParam(oldItem), ObjectToParam(newItem)}, new string[]{"Number", "Json", "Json"}, null);
        }

        /// <summary>
        /// Notifies the control that the item at the supplied
        /// index was set.
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="oldItem">Old item value</param>
        /// <param name="newItem">New item value</param>
        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            // Blocking form of the set notification; same argument and type tag layout as the
            // async form.
            InvokeMethodSync("notifySetItem", new object[]{index, ObjectToParam(oldItem), ObjectToParam(newItem)}, new string[]{"Number", "Json", "Json"}, null);
        }

        /// <summary>
        /// Notifies the control that all items have been cleared.
        /// </summary>
        public async Task NotifyClearItemsAsync()
        {
            object __rval = await InvokeMethod("notifyClearItems", new object[]{}, new string[]{}, null);
        }

        /// <summary>
        /// Notifies the control that all items have been cleared.
        /// </summary>
        public void NotifyClearItems()
        {
            InvokeMethodSync("notifyClearItems", new object[]{}, new string[]{}, null);
        }

        /// <summary>
        /// Notifies the control that the item at the supplied
        /// index was inserted.
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="newItem">New item value</param>
        public async Task NotifyInsertItemAsync(int index, object newItem)
        {
            // Index goes as a number and the new item as JSON; the type tags must stay aligned
            // with the arguments.
            object __rval = await InvokeMethod("notifyInsertItem", new object[]{index, ObjectToParam(newItem)}, new string[]{"Number", "Json"}, null);
        }

        /// <summary>
        /// Notifies the control that the item at the supplied
        /// index was inserted.
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="newItem">New item value</param>
        public void NotifyInsertItem(int index, object newItem)
        {
            InvokeMethodSync("notifyInsertItem", new object[]{index, ObjectToParam(newItem)}, new string[]{"Number", "Json"}, null);
        }

        /// <summary>
        /// Notifies the control that the item at the supplied
        /// index was removed.
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="oldItem">Old item value</param>
        public async Task NotifyRemoveItemAsync(int index, object oldItem)
        {
            // Index goes as a number and the removed item as JSON; the type tags must stay aligned
            // with the arguments.
            object __rval = await InvokeMethod("notifyRemoveItem", new object[]{index, ObjectToParam(oldItem)}, new string[]{"Number", "Json"}, null);
        }

        /// <summary>
        /// Notifies the control that the item at the supplied
        /// index was removed.
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="oldItem">Old item value</param>
        public void NotifyRemoveItem(int index, object oldItem)
        {
            InvokeMethodSync("notifyRemoveItem", new object[]{index, ObjectToParam(oldItem)}, new string[]{"Number", "Json"}, null);
        }

		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			if(IsPropDirty("ActualDataSource"))
			{
				// A dirty collection is sent whole. The field is read directly, so a collection
				// that was never created is passed as null rather than created here.
				IgbPropertyEditorPropertyDescriptionCollection localVal_ActualDataSource = this._actualDataSource;
				ser.AddCollectionProp<IgbPropertyEditorPropertyDescription>("actualDataSource", localVal_ActualDataSource);
			}
			if(IsPropDirty("Properties"))
			{
				IgbPropertyEditorPropertyDescriptionCollection localVal_Properties = this._properties;
				ser.AddCollectionProp<IgbPropertyEditorPropertyDescription>("properties", localVal_Properties);
			}
			if(IsPropDirty("FilterPlaceholderText"))
			{
				ser.AddStringProp("filterPlaceholderText", _filterPlaceholderText);
			}
			if(IsPropDirty("SearchInputType"))
			{
				ser.AddEnumProp("searchInputType", _searchInputType);
			}
			if(IsPropDirty("RowHeight"))
			{
				ser.AddNumberProp("rowHeight", _rowHeight);
			}
			if(IsPropDirty("CellFontFamily"))
			{
				ser.AddStringProp("cellFontFamily", _cellFontFamily);
			}
			if(IsPropDirty("CellFontSize"))
			{
				// Sent only while dirty, so the default of 14 is never sent unless assigned.
				ser.AddNumberProp("cellFontSize", _cellFontSize);
			}
			if(IsPropDirty("CellFontStyle"))
			{
				ser.AddStringProp("cellFontStyle", _cellFontStyle);
			}
			if(IsPropDirty("CellFontWeight"))
			{
				ser.AddStringProp("cellFontWeight", _cellFontWeight);
			}
			if(IsPropDirty("BaseTheme"))
			{
				ser.AddEnumProp("baseTheme", _baseTheme);
			}
			if(IsPropDirty("Density"))
			{
				ser.AddEnumProp("density", _density);
			}
			// Only ref names are sent for the context, renderer and target; their objects and
			// scripts are never written here.
			if(IsPropDirty("DescriptionContextRef"))
			{
				ser.AddStringProp("descriptionContextRef", _descriptionContextRef);
			}
			if(IsPropDirty("ComponentRendererRef"))
			{
				ser.AddStringProp("componentRendererRef", _componentRendererRef);
			}
			if(IsPropDirty("TargetRef"))
			{
				ser.AddStringProp("targetRef", _targetRef);
			}
			if(IsPropDirty("DescriptionType"))
			{
				ser.AddStringProp("descriptionType", _descriptionType);
			}
			if(IsPropDirty("IsHorizontal"))
			{
				ser.AddBooleanProp("isHorizontal", _isHorizontal);
			}
			if(IsPropDirty("IsWrappingEnabled"))
			{
				ser.AddBooleanProp("isWrappingEnabled", _isWrappingEnabled);
			}
			if(IsPropDirty("IsIndirectModeEnabled"))
			{
				ser.AddBooleanProp("isIndirectModeEnabled", _isIndirectModeEnabled);
			}
			if(IsPropDirty("BackgroundColor"))
			{
				ser.AddStringProp("backgroundColor", _backgroundColor);
			}
			if(IsPropDirty("TextColor"))
			{
				ser.AddStringProp("textColor", _textColor);
			}
		}
    }
}
