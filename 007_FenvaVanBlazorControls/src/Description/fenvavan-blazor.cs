using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Builds the panel's type metadata and registers it, together with a constructor, in a
	/// TypeDescriptionContext.
	/// </summary>
	public class PropertyEditorPanelDescriptionMetadata
	{
		/// <summary>
		/// Shared by every context. It is filled on first use and never rebuilt for the rest of the
		/// process.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		public PropertyEditorPanelDescriptionMetadata() {}

		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			// These run at the end of FillMetadata, so they go into the same dictionary. They
			// cover the three properties that have no ClientName, plus a qualified type name.
			metadata["_qualifiedName"] = "String:Infragistics.Controls.Layouts.XamPropertyEditorPanel";
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		}

		/// <summary>
		/// Two separate steps happen here. Building the dictionary happens once per process, and
		/// marking it seen happens once per context. Repeat calls for the same context do nothing
		/// further.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// Unlike the property-description metadata, this adds no dependent types here. Those
			// are registered through PropertyEditorPanelDescriptionModule instead.
			if (!context.HasMetadata(_metadata))
			{
				context.MarkSeen(_metadata);
			}
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Each key must equal the property name passed to MarkDirty. If the key differs, that
			// property has no entry under its own name.
			metadata["ActualDataSource"] = "(w:ActualProperties,xam:ActualProperties,wf:ActualProperties)Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
			// This is the same collection string as the Properties entry of
			// PropertyEditorPropertyDescription, so nested lists share one element type.
			metadata["Properties"] = "Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
			metadata["RowHeight"] = "Number:int";
			metadata["UpdateMode"] = "ExportedType:string:PropertyEditorPanelUpdateMode";
			// A key with the "@names" suffix holds the allowed names, separated by semicolons.
			// UpdateMode has three of them.
			metadata["UpdateMode@names"] = "Auto;ComponentRendererOverlay;DataSeriesToDescriptionCustomizations";
			metadata["ActualRowHeight"] = "Number:double";
			metadata["CellFontFamily"] = "(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
			metadata["CellFontSize"] = "(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
			metadata["CellFontStyle"] = "(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
			metadata["CellFontWeight"] = "(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
			metadata["DescriptionContextRef"] = "(w:DescriptionContext,wf:DescriptionContext)DataRef::object";
			metadata["ComponentRendererRef"] = "(w:ComponentRenderer,wf:ComponentRenderer)DataRef::object";
			metadata["TargetRef"] = "(w:Target,wf:Target)DataRef::object";
			metadata["DescriptionType"] = "String";
			metadata["IsHorizontal"] = "Boolean";
			metadata["IsWrappingEnabled"] = "Boolean";
			metadata["IsIndirectModeEnabled"] = "Boolean";
			metadata["BackgroundColor"] = "Brush";
			metadata["TextColor"] = "Brush";
			RegisterOtherMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			// This must run first. On the very first call _metadata is still null until
			// EnsureMetadata fills it, and context.Register would otherwise receive null.
			EnsureMetadata(context);
			// This name must match the Type property of PropertyEditorPanelDescription.
			context.RegisterDescriptionConstructor("PropertyEditorPanel", () => new PropertyEditorPanelDescription());
			context.Register("PropertyEditorPanel", _metadata);
		}
	}

	[DontObfuscate]
	public class PropertyEditorPanelDescriptionModule
	{
		public PropertyEditorPanelDescriptionModule() {}

		public static void Register(TypeDescriptionContext context)
		{
			// The types the panel uses are registered before the panel's own metadata.
			PropertyEditorPropertyDescriptionDescriptionModule.Register(context);
			ToolbarDescriptionModule.Register(context);
			PropertyEditorPanelDescriptionMetadata.Register(context);
		}
	}

	/// <summary>
	/// Describes one editable property. Its Properties array nests further descriptions of this
	/// same type.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PropertyEditorPropertyDescriptionDescription : Description
	{
		public virtual string Type { get; } = "PropertyEditorPropertyDescription";

		public PropertyEditorPropertyDescriptionDescription() {}

		string _propertyPath;

		[ClientName("propertyPath")]
		public string PropertyPath
		{
			get
			{
				return this._propertyPath;
			}
			set
			{
				this._propertyPath = value;
				this.MarkDirty("PropertyPath");
			}
		}
		string _label;

		[ClientName("label")]
		public string Label
		{
			get
			{
				return this._label;
			}
			set
			{
				this._label = value;
				this.MarkDirty("Label");
			}
		}
		string _subtitle;

		[ClientName("subtitle")]
		public string Subtitle
		{
			get
			{
				return this._subtitle;
			}
			set
			{
				this._subtitle = value;
				this.MarkDirty("Subtitle");
			}
		}
		string _valueType;

		[ClientName("valueType")]
		public string ValueType
		{
			get
			{
				return this._valueType;
			}
			set
			{
				this._valueType = value;
				this.MarkDirty("ValueType");
			}
		}
		string _coercedValueType;

		[ClientName("coercedValueType")]
		public string CoercedValueType
		{
			get
			{
				return this._coercedValueType;
			}
			set
			{
				this._coercedValueType = value;
				this.MarkDirty("CoercedValueType");
			}
		}
		string _propertyDescriptionType;

		[ClientName("propertyDescriptionType")]
		public string PropertyDescriptionType
		{
			get
			{
				return this._propertyDescriptionType;
			}
			set
			{
				this._propertyDescriptionType = value;
				this.MarkDirty("PropertyDescriptionType");
			}
		}
		bool _shouldOverrideDefaultEditor;

		[ClientName("shouldOverrideDefaultEditor")]
		public bool ShouldOverrideDefaultEditor
		{
			get
			{
				return this._shouldOverrideDefaultEditor;
			}
			set
			{
				this._shouldOverrideDefaultEditor = value;
				this.MarkDirty("ShouldOverrideDefaultEditor");
			}
		}
		string _elementDescriptionType;

		[ClientName("elementDescriptionType")]
		public string ElementDescriptionType
		{
			get
			{
				return this._elementDescriptionType;
			}
			set
			{
				this._elementDescriptionType = value;
				this.MarkDirty("ElementDescriptionType");
			}
		}
		/// <summary>
		/// DropDownNames and DropDownValues are separate arrays. Nothing here checks that their
		/// lengths match.
		/// </summary>
		string[] _dropDownNames;

		[ClientName("dropDownNames")]
		public string[] DropDownNames
		{
			get
			{
				return this._dropDownNames;
			}
			set
			{
				this._dropDownNames = value;
				this.MarkDirty("DropDownNames");
			}
		}
		string[] _dropDownValues;

		[ClientName("dropDownValues")]
		public string[] DropDownValues
		{
			get
			{
				return this._dropDownValues;
			}
			set
			{
				this._dropDownValues = value;
				this.MarkDirty("DropDownValues");
			}
		}
		/// <summary>
		/// Typed as object and registered as "Unknown", so a value of any type is stored as given.
		/// </summary>
		object _primitiveValue;

		[ClientName("primitiveValue")]
		public object PrimitiveValue
		{
			get
			{
				return this._primitiveValue;
			}
			set
			{
				this._primitiveValue = value;
				this.MarkDirty("PrimitiveValue");
			}
		}
		object _coercedPrimitiveValue;

		[ClientName("coercedPrimitiveValue")]
		public object CoercedPrimitiveValue
		{
			get
			{
				return this._coercedPrimitiveValue;
			}
			set
			{
				this._coercedPrimitiveValue = value;
				this.MarkDirty("CoercedPrimitiveValue");
			}
		}
		/// <summary>
		/// Min, Max and Step are plain doubles that all start at 0. Nothing checks that Min is at
		/// most Max or that Step is above zero.
		/// </summary>
		double _min;

		[ClientName("min")]
		public double Min
		{
			get
			{
				return this._min;
			}
			set
			{
				this._min = value;
				this.MarkDirty("Min");
			}
		}
		double _editorWidth;

		[ClientName("editorWidth")]
		public double EditorWidth
		{
			get
			{
				return this._editorWidth;
			}
			set
			{
				this._editorWidth = value;
				this.MarkDirty("EditorWidth");
			}
		}
		double _labelWidth;

		[ClientName("labelWidth")]
		public double LabelWidth
		{
			get
			{
				return this._labelWidth;
			}
			set
			{
				this._labelWidth = value;
				this.MarkDirty("LabelWidth");
			}
		}
		double _max;

		[ClientName("max")]
		public double Max
		{
			get
			{
				return this._max;
			}
			set
			{
				this._max = value;
				this.MarkDirty("Max");
			}
		}
		double _step;

		[ClientName("step")]
		public double Step
		{
			get
			{
				return this._step;
			}
			set
			{
				this._step = value;
				this.MarkDirty("Step");
			}
		}
		PropertyEditorDescriptionObjectDescription _complexValue;

		[ClientName("complexValue")]
		public PropertyEditorDescriptionObjectDescription ComplexValue
		{
			get
			{
				return this._complexValue;
			}
			set
			{
				this._complexValue = value;
				this.MarkDirty("ComplexValue");
			}
		}
		PropertyEditorDescriptionObjectDescription _coercedComplexValue;

		[ClientName("coercedComplexValue")]
		public PropertyEditorDescriptionObjectDescription CoercedComplexValue
		{
			get
			{
				return this._coercedComplexValue;
			}
			set
			{
				this._coercedComplexValue = value;
				this.MarkDirty("CoercedComplexValue");
			}
		}
		PropertyEditorDescriptionObjectDescription[] _complexValues;

		[ClientName("complexValues")]
		public PropertyEditorDescriptionObjectDescription[] ComplexValues
		{
			get
			{
				return this._complexValues;
			}
			set
			{
				this._complexValues = value;
				this.MarkDirty("ComplexValues");
			}
		}
		PropertyEditorDescriptionObjectDescription[] _coercedComplexValues;

		[ClientName("coercedComplexValues")]
		public PropertyEditorDescriptionObjectDescription[] CoercedComplexValues
		{
			get
			{
				return this._coercedComplexValues;
			}
			set
			{
				this._coercedComplexValues = value;
				this.MarkDirty("CoercedComplexValues");
			}
		}
		bool _useCoercedValue;

		[ClientName("useCoercedValue")]
		public bool UseCoercedValue
		{
			get
			{
				return this._useCoercedValue;
			}
			set
			{
				this._useCoercedValue = value;
				this.MarkDirty("UseCoercedValue");
			}
		}
		PropertyEditorPropertyDescriptionDescription[] _properties;

		[ClientName("properties")]
		public PropertyEditorPropertyDescriptionDescription[] Properties
		{
			get
			{
				return this._properties;
			}
			set
			{
				this._properties = value;
				this.MarkDirty("Properties");
			}
		}
		/// <summary>
		/// The backing fields of the four event properties drop the "Ref" suffix. MarkDirty and the
		/// metadata keys still use the full property name, here "ButtonClickedRef".
		/// </summary>
		string _buttonClicked;

		[NativeProperty]
		[ClientName("buttonClickedRef")]
		public string ButtonClickedRef
		{
			get
			{
				return this._buttonClicked;
			}
			set
			{
				this._buttonClicked = value;
				this.MarkDirty("ButtonClickedRef");
			}
		}
		string _changed;

		[NativeProperty]
		[ClientName("changedRef")]
		public string ChangedRef
		{
			get
			{
				return this._changed;
			}
			set
			{
				this._changed = value;
				this.MarkDirty("ChangedRef");
			}
		}
		string _targetPropertyUpdating;

		[NativeProperty]
		[ClientName("targetPropertyUpdatingRef")]
		public string TargetPropertyUpdatingRef
		{
			get
			{
				return this._targetPropertyUpdating;
			}
			set
			{
				this._targetPropertyUpdating = value;
				this.MarkDirty("TargetPropertyUpdatingRef");
			}
		}
		string _coercingValue;

		[NativeProperty]
		[ClientName("coercingValueRef")]
		public string CoercingValueRef
		{
			get
			{
				return this._coercingValue;
			}
			set
			{
				this._coercingValue = value;
				this.MarkDirty("CoercingValueRef");
			}
		}
	}

	/// <summary>
	/// Builds and registers metadata for PropertyEditorPropertyDescription. It also registers, for
	/// each context, the types its values and events use.
	/// </summary>
	public class PropertyEditorPropertyDescriptionDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		public PropertyEditorPropertyDescriptionDescriptionMetadata() {}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// Dependent types are registered only on the first pass for a given context. They
			// cover the object type behind ComplexValue and the four event argument types raised
			// through the EventRef properties.
			if (!context.HasMetadata(_metadata))
			{
				// Marking comes before the dependent registrations. That way, if one of them leads
				// back to this type for the same context, the check above stops a second pass.
				context.MarkSeen(_metadata);
				PropertyEditorDescriptionObjectDescriptionMetadata.Register(context);
				PropertyEditorPropertyDescriptionButtonClickEventArgsDescriptionMetadata.Register(context);
				PropertyEditorPropertyDescriptionChangedEventArgsDescriptionMetadata.Register(context);
				PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescriptionMetadata.Register(context);
				PropertyEditorPropertyDescriptionCoercingValueEventArgsDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Shared by ValueType and CoercedValueType, so both list the same 26 names. A name
			// added here applies to both.
			const string valueTypeNames = "Unhandled;Number;StringValue;Date;Brush;Color;BrushCollection;Boolean1;SubType;Collection;Array;Point;Size;Rect;ColorCollection;EnumValue;MethodRef;EventRef;DataRef;TimeSpan;Button;Slider;TemplateRef;DoubleCollection;Separator;Header";
			// Shared by ComplexValues and CoercedComplexValues so the two collections keep one
			// type.
			const string complexValuesType = "Collection:PropertyEditorDescriptionObject:PropertyEditorDescriptionObjectCollection:PropertyEditorDescriptionObject";

			metadata["PropertyPath"] = "String";
			metadata["Label"] = "String";
			metadata["Subtitle"] = "String";
			metadata["ValueType"] = "ExportedType:string:PropertyEditorValueType";
			metadata["ValueType@names"] = valueTypeNames;
			metadata["CoercedValueType"] = "ExportedType:string:PropertyEditorValueType";
			metadata["CoercedValueType@names"] = valueTypeNames;
			metadata["PropertyDescriptionType"] = "String";
			metadata["ShouldOverrideDefaultEditor"] = "Boolean";
			metadata["ElementDescriptionType"] = "String";
			metadata["DropDownNames"] = "Array:string";
			metadata["DropDownValues"] = "Array:string";
			metadata["PrimitiveValue"] = "Unknown";
			metadata["CoercedPrimitiveValue"] = "Unknown";
			metadata["Min"] = "Number:double";
			metadata["EditorWidth"] = "Number:double";
			metadata["LabelWidth"] = "Number:double";
			metadata["Max"] = "Number:double";
			metadata["Step"] = "Number:double";
			metadata["ComplexValue"] = "ExportedType:PropertyEditorDescriptionObject";
			metadata["CoercedComplexValue"] = "ExportedType:PropertyEditorDescriptionObject";
			metadata["ComplexValues"] = complexValuesType;
			metadata["CoercedComplexValues"] = complexValuesType;
			metadata["UseCoercedValue"] = "Boolean";
			// Uses the same collection string as the panel's Properties. That is how nested
			// descriptions register as the same type as their parent.
			metadata["Properties"] = "Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
			metadata["ButtonClickedRef"] = "EventRef::buttonClicked";
			metadata["ChangedRef"] = "EventRef::changed";
			metadata["TargetPropertyUpdatingRef"] = "EventRef::targetPropertyUpdating";
			metadata["CoercingValueRef"] = "EventRef::coercingValue";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("PropertyEditorPropertyDescription", () => new PropertyEditorPropertyDescriptionDescription());
			context.Register("PropertyEditorPropertyDescription", _metadata);
		}
	}

	[DontObfuscate]
	public class PropertyEditorPropertyDescriptionDescriptionModule
	{
		public PropertyEditorPropertyDescriptionDescriptionModule() {}

		/// <summary>
		/// Only the property description is registered directly. Its EnsureMetadata brings in the
		/// object and event argument types.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			PropertyEditorPropertyDescriptionDescriptionMetadata.Register(context);
		}
	}

	[DontHide]
	[DontObfuscate]
	public class PropertyEditorPropertyDescriptionButtonClickEventArgsDescription : Description
	{
		/// <summary>
		/// Must match the name used when this type is registered.
		/// </summary>
		public virtual string Type { get; } = "PropertyEditorPropertyDescriptionButtonClickEventArgs";

		public PropertyEditorPropertyDescriptionButtonClickEventArgsDescription() {}
	}

	public class PropertyEditorPropertyDescriptionButtonClickEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		public PropertyEditorPropertyDescriptionButtonClickEventArgsDescriptionMetadata() {}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (!context.HasMetadata(_metadata))
			{
				context.MarkSeen(_metadata);
			}
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("PropertyEditorPropertyDescriptionButtonClickEventArgs", () => new PropertyEditorPropertyDescriptionButtonClickEventArgsDescription());
			context.Register("PropertyEditorPropertyDescriptionButtonClickEventArgs", _metadata);
		}
	}

	[DontHide]
	[DontObfuscate]
	public class PropertyEditorPropertyDescriptionChangedEventArgsDescription : Description
	{
		public virtual string Type { get; } = "PropertyEditorPropertyDescriptionChangedEventArgs";

		public PropertyEditorPropertyDescriptionChangedEventArgsDescription() {}

		object _newValue;

		[ClientName("newValue")]
		public object NewValue
		{
			get
			{
				return this._newValue;
			}
			set
			{
				this._newValue = value;
				this.MarkDirty("NewValue");
			}
		}
	}

	public class PropertyEditorPropertyDescriptionChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		public PropertyEditorPropertyDescriptionChangedEventArgsDescriptionMetadata() {}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (!context.HasMetadata(_metadata))
			{
				context.MarkSeen(_metadata);
			}
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Typed as object and registered as "Unknown", the same as PrimitiveValue on the
			// property description.
			metadata["NewValue"] = "Unknown";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("PropertyEditorPropertyDescriptionChangedEventArgs", () => new PropertyEditorPropertyDescriptionChangedEventArgsDescription());
			context.Register("PropertyEditorPropertyDescriptionChangedEventArgs", _metadata);
		}
	}

	[DontHide]
	[DontObfuscate]
	public class PropertyEditorPropertyDescriptionCoercingValueEventArgsDescription : Description
	{
		public virtual string Type { get; } = "PropertyEditorPropertyDescriptionCoercingValueEventArgs";

		public PropertyEditorPropertyDescriptionCoercingValueEventArgsDescription() {}

		object _value;

		[ClientName("value")]
		public object Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
				this.MarkDirty("Value");
			}
		}
		PropertyEditorDescriptionObjectDescription _complexValue;

		[ClientName("complexValue")]
		public PropertyEditorDescriptionObjectDescription ComplexValue
		{
			get
			{
				return this._complexValue;
			}
			set
			{
				this._complexValue = value;
				this.MarkDirty("ComplexValue");
			}
		}
		PropertyEditorDescriptionObjectDescription[] _complexValues;

		[ClientName("complexValues")]
		public PropertyEditorDescriptionObjectDescription[] ComplexValues
		{
			get
			{
				return this._complexValues;
			}
			set
			{
				this._complexValues = value;
				this.MarkDirty("ComplexValues");
			}
		}
	}

	public class PropertyEditorPropertyDescriptionCoercingValueEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		public PropertyEditorPropertyDescriptionCoercingValueEventArgsDescriptionMetadata() {}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (!context.HasMetadata(_metadata))
			{
				context.MarkSeen(_metadata);
				// Registers the object type that ComplexValue and ComplexValues refer to. This is
				// done once per context, after marking.
				PropertyEditorDescriptionObjectDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["Value"] = "Unknown";
			metadata["ComplexValue"] = "ExportedType:PropertyEditorDescriptionObject";
			metadata["ComplexValues"] = "Collection:PropertyEditorDescriptionObject:PropertyEditorDescriptionObjectCollection:PropertyEditorDescriptionObject";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("PropertyEditorPropertyDescriptionCoercingValueEventArgs", () => new PropertyEditorPropertyDescriptionCoercingValueEventArgsDescription());
			context.Register("PropertyEditorPropertyDescriptionCoercingValueEventArgs", _metadata);
		}
	}

	[DontHide]
	[DontObfuscate]
	public class PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescription : Description
	{
		public virtual string Type { get; } = "PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs";

		public PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescription() {}

		string _targetRef;

		[ClientName("targetRef")]
		public string TargetRef
		{
			get
			{
				return this._targetRef;
			}
			set
			{
				this._targetRef = value;
				this.MarkDirty("TargetRef");
			}
		}
		string _valueRef;

		[ClientName("valueRef")]
		public string ValueRef
		{
			get
			{
				return this._valueRef;
			}
			set
			{
				this._valueRef = value;
				this.MarkDirty("ValueRef");
			}
		}
		string _propertyPath;

		[ClientName("propertyPath")]
		public string PropertyPath
		{
			get
			{
				return this._propertyPath;
			}
			set
			{
				this._propertyPath = value;
				this.MarkDirty("PropertyPath");
			}
		}
	}

	public class PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		public PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescriptionMetadata() {}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (!context.HasMetadata(_metadata))
			{
				context.MarkSeen(_metadata);
			}
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Registered as DataRef, without the "::object" suffix used by the panel's TargetRef.
			metadata["TargetRef"] = "(w:Target,wf:Target)DataRef";
			metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
			metadata["PropertyPath"] = "String";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs", () => new PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescription());
			context.Register("PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs", _metadata);
		}
	}
}
