using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Info for one tool action. Actions holds child infos of this same type, so one instance can
	/// describe a tree of nested actions. Subclasses override Type and redeclare the marshal fields
	/// with their own alias.
	/// </summary>
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class ToolActionInfoDescription : Description
	{
		public virtual string Type => "ToolActionInfo";

		public ToolActionInfoDescription()
		{
		}

		/// <summary>
		/// FillMetadata lists __marshalByValue as a Boolean. It is the only key there that names a
		/// field rather than a property.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ToolActionInfo";
		private string _parentId;
		[global::System.Runtime.CompilerServices.ClientName("parentId")]
		public string ParentId
		{
			get { return this._parentId; }
			set { this._parentId = value; MarkDirty("ParentId"); }
		}

		private string _commandId;
		[global::System.Runtime.CompilerServices.ClientName("commandId")]
		public string CommandId
		{
			get { return this._commandId; }
			set { this._commandId = value; MarkDirty("CommandId"); }
		}

		private string _commandArgument;
		[global::System.Runtime.CompilerServices.ClientName("commandArgument")]
		public string CommandArgument
		{
			get { return this._commandArgument; }
			set { this._commandArgument = value; MarkDirty("CommandArgument"); }
		}

		/// <summary>
		/// Stored as a string, but described in metadata as a DataRef rather than a String.
		/// </summary>
		private string _commandArgumentValueRef;
		[global::System.Runtime.CompilerServices.ClientName("commandArgumentValueRef")]
		public string CommandArgumentValueRef
		{
			get { return this._commandArgumentValueRef; }
			set { this._commandArgumentValueRef = value; MarkDirty("CommandArgumentValueRef"); }
		}

		private double _paddingLeft;
		[global::System.Runtime.CompilerServices.ClientName("paddingLeft")]
		public double PaddingLeft
		{
			get { return this._paddingLeft; }
			set { this._paddingLeft = value; MarkDirty("PaddingLeft"); }
		}

		private double _paddingRight;
		[global::System.Runtime.CompilerServices.ClientName("paddingRight")]
		public double PaddingRight
		{
			get { return this._paddingRight; }
			set { this._paddingRight = value; MarkDirty("PaddingRight"); }
		}

		private double _paddingBottom;
		[global::System.Runtime.CompilerServices.ClientName("paddingBottom")]
		public double PaddingBottom
		{
			get { return this._paddingBottom; }
			set { this._paddingBottom = value; MarkDirty("PaddingBottom"); }
		}

		private double _paddingTop;
		[global::System.Runtime.CompilerServices.ClientName("paddingTop")]
		public double PaddingTop
		{
			get { return this._paddingTop; }
			set { this._paddingTop = value; MarkDirty("PaddingTop"); }
		}

		private string _name;
		[global::System.Runtime.CompilerServices.ClientName("name")]
		public string Name
		{
			get { return this._name; }
			set { this._name = value; MarkDirty("Name"); }
		}

		private string _title;
		[global::System.Runtime.CompilerServices.ClientName("title")]
		public string Title
		{
			get { return this._title; }
			set { this._title = value; MarkDirty("Title"); }
		}

		private string _subtitle;
		[global::System.Runtime.CompilerServices.ClientName("subtitle")]
		public string Subtitle
		{
			get { return this._subtitle; }
			set { this._subtitle = value; MarkDirty("Subtitle"); }
		}

		private string _iconName;
		[global::System.Runtime.CompilerServices.ClientName("iconName")]
		public string IconName
		{
			get { return this._iconName; }
			set { this._iconName = value; MarkDirty("IconName"); }
		}

		private string _iconCollectionName;
		[global::System.Runtime.CompilerServices.ClientName("iconCollectionName")]
		public string IconCollectionName
		{
			get { return this._iconCollectionName; }
			set { this._iconCollectionName = value; MarkDirty("IconCollectionName"); }
		}

		private double _iconViewBoxLeft;
		[global::System.Runtime.CompilerServices.ClientName("iconViewBoxLeft")]
		public double IconViewBoxLeft
		{
			get { return this._iconViewBoxLeft; }
			set { this._iconViewBoxLeft = value; MarkDirty("IconViewBoxLeft"); }
		}

		private double _iconViewBoxTop;
		[global::System.Runtime.CompilerServices.ClientName("iconViewBoxTop")]
		public double IconViewBoxTop
		{
			get { return this._iconViewBoxTop; }
			set { this._iconViewBoxTop = value; MarkDirty("IconViewBoxTop"); }
		}

		private double _iconViewBoxWidth;
		[global::System.Runtime.CompilerServices.ClientName("iconViewBoxWidth")]
		public double IconViewBoxWidth
		{
			get { return this._iconViewBoxWidth; }
			set { this._iconViewBoxWidth = value; MarkDirty("IconViewBoxWidth"); }
		}

		private double _iconViewBoxHeight;
		[global::System.Runtime.CompilerServices.ClientName("iconViewBoxHeight")]
		public double IconViewBoxHeight
		{
			get { return this._iconViewBoxHeight; }
			set { this._iconViewBoxHeight = value; MarkDirty("IconViewBoxHeight"); }
		}

		private double _iconWidth;
		[global::System.Runtime.CompilerServices.ClientName("iconWidth")]
		public double IconWidth
		{
			get { return this._iconWidth; }
			set { this._iconWidth = value; MarkDirty("IconWidth"); }
		}

		private double _iconHeight;
		[global::System.Runtime.CompilerServices.ClientName("iconHeight")]
		public double IconHeight
		{
			get { return this._iconHeight; }
			set { this._iconHeight = value; MarkDirty("IconHeight"); }
		}

		private string _iconFill;
		[global::System.Runtime.CompilerServices.ClientName("iconFill")]
		public string IconFill
		{
			get { return this._iconFill; }
			set { this._iconFill = value; MarkDirty("IconFill"); }
		}

		private string _iconStroke;
		[global::System.Runtime.CompilerServices.ClientName("iconStroke")]
		public string IconStroke
		{
			get { return this._iconStroke; }
			set { this._iconStroke = value; MarkDirty("IconStroke"); }
		}

		private double _iconStrokeWidth;
		[global::System.Runtime.CompilerServices.ClientName("iconStrokeWidth")]
		public double IconStrokeWidth
		{
			get { return this._iconStrokeWidth; }
			set { this._iconStrokeWidth = value; MarkDirty("IconStrokeWidth"); }
		}

		/// <summary>
		/// SubPanelRowHeight is an int and is described as Number:int, while Height is a double.
		/// </summary>
		private int _subPanelRowHeight;
		[global::System.Runtime.CompilerServices.ClientName("subPanelRowHeight")]
		public int SubPanelRowHeight
		{
			get { return this._subPanelRowHeight; }
			set { this._subPanelRowHeight = value; MarkDirty("SubPanelRowHeight"); }
		}

		private double _height;
		[global::System.Runtime.CompilerServices.ClientName("height")]
		public double Height
		{
			get { return this._height; }
			set { this._height = value; MarkDirty("Height"); }
		}

		private bool _isDisabled;
		[global::System.Runtime.CompilerServices.ClientName("isDisabled")]
		public bool IsDisabled
		{
			get { return this._isDisabled; }
			set { this._isDisabled = value; MarkDirty("IsDisabled"); }
		}

		private bool _isHighlighted;
		[global::System.Runtime.CompilerServices.ClientName("isHighlighted")]
		public bool IsHighlighted
		{
			get { return this._isHighlighted; }
			set { this._isHighlighted = value; MarkDirty("IsHighlighted"); }
		}

		private string _textColor;
		[global::System.Runtime.CompilerServices.ClientName("textColor")]
		public string TextColor
		{
			get { return this._textColor; }
			set { this._textColor = value; MarkDirty("TextColor"); }
		}

		private string _disabledTextColor;
		[global::System.Runtime.CompilerServices.ClientName("disabledTextColor")]
		public string DisabledTextColor
		{
			get { return this._disabledTextColor; }
			set { this._disabledTextColor = value; MarkDirty("DisabledTextColor"); }
		}

		private bool _closeOnExecute;
		[global::System.Runtime.CompilerServices.ClientName("closeOnExecute")]
		public bool CloseOnExecute
		{
			get { return this._closeOnExecute; }
			set { this._closeOnExecute = value; MarkDirty("CloseOnExecute"); }
		}

		/// <summary>
		/// Density is a free string. Metadata lists the names Auto, Comfortable, Cosy, Compact and
		/// Minimal, but nothing in this class checks a value against them.
		/// </summary>
		private string _density;
		[global::System.Runtime.CompilerServices.ClientName("density")]
		public string Density
		{
			get { return this._density; }
			set { this._density = value; MarkDirty("Density"); }
		}

		/// <summary>
		/// Elements are typed as the base info, and the metadata names ToolActionInfo as their type
		/// name. Arrays, including null and empty ones, are stored as given.
		/// </summary>
		private ToolActionInfoDescription[] _actions;
		[global::System.Runtime.CompilerServices.ClientName("actions")]
		public ToolActionInfoDescription[] Actions
		{
			get { return this._actions; }
			set { this._actions = value; MarkDirty("Actions"); }
		}

		private ToolContextBindingInfoDescription[] _contextBindings;
		[global::System.Runtime.CompilerServices.ClientName("contextBindings")]
		public ToolContextBindingInfoDescription[] ContextBindings
		{
			get { return this._contextBindings; }
			set { this._contextBindings = value; MarkDirty("ContextBindings"); }
		}
	}

	public class ToolActionInfoDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			// MarkSeen must stay ahead of the nested Register call, because that call re-enters
			// EnsureMetadata for the same context. The HasMetadata check is the only way out of
			// the cycle.
			context.MarkSeen(_metadata);

			Register(context);
			// The ContextBindings entry refers to ToolContextBindingInfo by name, so that type is
			// registered alongside this one.
			ToolContextBindingInfoDescriptionMetadata.Register(context);

		}
		/// <summary>
		/// These 34 entries have no base type. Every Info subclass copies them through its own
		/// FillMetadata, so a key changed here changes all of them.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{

			metadata["__marshalByValue"] = "Boolean";
			metadata["ParentId"] = "String";
			metadata["CommandId"] = "String";
			metadata["CommandArgument"] = "String";
			metadata["CommandArgumentValueRef"] = "(w:CommandArgumentValue,wf:CommandArgumentValue)DataRef";
			metadata["PaddingLeft"] = "Number:double";
			metadata["PaddingRight"] = "Number:double";
			metadata["PaddingBottom"] = "Number:double";
			metadata["PaddingTop"] = "Number:double";
			metadata["Name"] = "String";
			metadata["Title"] = "String";
			metadata["Subtitle"] = "String";
			metadata["IconName"] = "String";
			metadata["IconCollectionName"] = "String";
			metadata["IconViewBoxLeft"] = "Number:double";
			metadata["IconViewBoxTop"] = "Number:double";
			metadata["IconViewBoxWidth"] = "Number:double";
			metadata["IconViewBoxHeight"] = "Number:double";
			metadata["IconWidth"] = "Number:double";
			metadata["IconHeight"] = "Number:double";
			metadata["IconFill"] = "String";
			metadata["IconStroke"] = "String";
			metadata["IconStrokeWidth"] = "Number:double";
			metadata["SubPanelRowHeight"] = "Number:int";
			metadata["Height"] = "Number:double";
			metadata["IsDisabled"] = "Boolean";
			metadata["IsHighlighted"] = "Boolean";
			metadata["TextColor"] = "String";
			metadata["DisabledTextColor"] = "String";
			metadata["CloseOnExecute"] = "Boolean";
			// Unlike the other types here, this one is described as an exported string type named
			// ToolActionInfoDensity.
			metadata["Density"] = "ExportedType:string:ToolActionInfoDensity";
			// The @names key is a companion entry for Density, not a property. It holds
			// semicolon-separated names, and a new density name has to be added here.
			metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";

			// Each array entry names the element class and its registered type name. Both must
			// match the names those types register under.
			metadata["Actions"] = "Array:ToolActionInfoDescription:ToolActionInfo";
			metadata["ContextBindings"] = "Array:ToolContextBindingInfoDescription:ToolContextBindingInfo";
		}

		/// <summary>
		/// On a context's first call, the constructor and metadata are registered twice with the
		/// same name and dictionary. The first time is through the nested call in EnsureMetadata,
		/// and the second is here.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ToolActionInfo", () => new ToolActionInfoDescription());
			context.Register("ToolActionInfo", _metadata);
		}
	}
}
