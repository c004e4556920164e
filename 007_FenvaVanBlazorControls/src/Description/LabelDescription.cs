using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Text.Json;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Describes a Label component. Each setter stores the value and then calls MarkDirty with the
  /// property's C# name. That name is also the key used in LabelDescriptionMetadata.FillMetadata,
  /// so a rename has to change all three spots together.
  /// </summary>
  [DontHide]
  [DontObfuscate]
  public class LabelDescription : InputGroupItemDescription
  {
    private string _baseTheme;
    private string _density;
    private string _actualDensity;
    private string _actualTextColor;
    private string _actualHighlightTextColor;
    private string _actualHoverHighlightTextColor;
    private string _actualHoverTextColor;
    private string _textColor;
    private string _highlightTextColor;
    private string _hoverHighlightTextColor;
    private string _fontFamily;
    private Double _fontSize;
    private string _fontStyle;
    private string _fontWeight;
    private string _hoverTextColor;
    private string _id;
    private string _display;
    private string _flexDirection;
    private string _flexGrow;
    private string _alignItems;
    private string _alignSelf;
    private int _tabIndex;
    private string _for;
    private string _ariaLabel;
    private string _text;
    private Boolean _isHover;
    private Boolean _value;
    private Boolean _disabled;

    /// <summary>
    /// Register uses this same "Label" string both for the constructor and for the metadata, so
    /// keep them identical.
    /// </summary>
    public override string Type
    {
      get
      {
        return "Label";
      }
    }
    public LabelDescription()
    {
    }
    [ClientName("baseTheme")]
    public string BaseTheme
    {
      get
      {
        return this._baseTheme;
      }
      set
      {
        this._baseTheme = value;
        this.MarkDirty("BaseTheme");
      }
    }
    [ClientName("density")]
    public string Density
    {
      get
      {
        return this._density;
      }
      set
      {
        this._density = value;
        this.MarkDirty("Density");
      }
    }
    [ClientName("actualDensity")]
    public string ActualDensity
    {
      get
      {
        return this._actualDensity;
      }
      set
      {
        this._actualDensity = value;
        this.MarkDirty("ActualDensity");
      }
    }
    [ClientName("actualTextColor")]
    public string ActualTextColor
    {
      get
      {
        return this._actualTextColor;
      }
      set
      {
        this._actualTextColor = value;
        this.MarkDirty("ActualTextColor");
      }
    }
    [ClientName("actualHighlightTextColor")]
    public string ActualHighlightTextColor
    {
      get
      {
        return this._actualHighlightTextColor;
      }
      set
      {
        this._actualHighlightTextColor = value;
        this.MarkDirty("ActualHighlightTextColor");
      }
    }
    [ClientName("actualHoverHighlightTextColor")]
    public string ActualHoverHighlightTextColor
    {
      get
      {
        return this._actualHoverHighlightTextColor;
      }
      set
      {
        this._actualHoverHighlightTextColor = value;
        this.MarkDirty("ActualHoverHighlightTextColor");
      }
    }
    [ClientName("actualHoverTextColor")]
    public string ActualHoverTextColor
    {
      get
      {
        return this._actualHoverTextColor;
      }
      set
      {
        this._actualHoverTextColor = value;
        this.MarkDirty("ActualHoverTextColor");
      }
    }
    [ClientName("textColor")]
    public string TextColor
    {
      get
      {
        return this._textColor;
      }
      set
      {
        this._textColor = value;
        this.MarkDirty("TextColor");
      }
    }
    [ClientName("highlightTextColor")]
    public string HighlightTextColor
    {
      get
      {
        return this._highlightTextColor;
      }
      set
      {
        this._highlightTextColor = value;
        this.MarkDirty("HighlightTextColor");
      }
    }
    [ClientName("hoverHighlightTextColor")]
    public string HoverHighlightTextColor
    {
      get
      {
        return this._hoverHighlightTextColor;
      }
      set
      {
        this._hoverHighlightTextColor = value;
        this.MarkDirty("HoverHighlightTextColor");
      }
    }
    [NativeProperty]
    [ClientName("fontFamily")]
    public string FontFamily
    {
      get
      {
        return this._fontFamily;
      }
      set
      {
        this._fontFamily = value;
        this.MarkDirty("FontFamily");
      }
    }
    /// <summary>
    /// As a Double, this stays 0 until it is set; the other font properties are strings and stay
    /// null.
    /// </summary>
    [NativeProperty]
    [ClientName("fontSize")]
    public Double FontSize
    {
      get
      {
        return this._fontSize;
      }
      set
      {
        this._fontSize = value;
        this.MarkDirty("FontSize");
      }
    }
    [NativeProperty]
    [ClientName("fontStyle")]
    public string FontStyle
    {
      get
      {
        return this._fontStyle;
      }
      set
      {
        this._fontStyle = value;
        this.MarkDirty("FontStyle");
      }
    }
    [NativeProperty]
    [ClientName("fontWeight")]
    public string FontWeight
    {
      get
      {
        return this._fontWeight;
      }
      set
      {
        this._fontWeight = value;
        this.MarkDirty("FontWeight");
      }
    }
    [ClientName("hoverTextColor")]
    public string HoverTextColor
    {
      get
      {
        return this._hoverTextColor;
      }
      set
      {
        this._hoverTextColor = value;
        this.MarkDirty("HoverTextColor");
      }
    }
    [ClientName("id")]
    public string Id
    {
      get
      {
        return this._id;
      }
      set
      {
        this._id = value;
        this.MarkDirty("Id");
      }
    }
    [ClientName("display")]
    public string Display
    {
      get
      {
        return this._display;
      }
      set
      {
        this._display = value;
        this.MarkDirty("Display");
      }
    }
    [ClientName("flexDirection")]
    public string FlexDirection
    {
      get
      {
        return this._flexDirection;
      }
      set
      {
        this._flexDirection = value;
        this.MarkDirty("FlexDirection");
      }
    }
    [ClientName("flexGrow")]
    public string FlexGrow
    {
      get
      {
        return this._flexGrow;
      }
      set
      {
        this._flexGrow = value;
        this.MarkDirty("FlexGrow");
      }
    }
    [ClientName("alignItems")]
    public string AlignItems
    {
      get
      {
        return this._alignItems;
      }
      set
      {
        this._alignItems = value;
        this.MarkDirty("AlignItems");
      }
    }
    [ClientName("alignSelf")]
    public string AlignSelf
    {
      get
      {
        return this._alignSelf;
      }
      set
      {
        this._alignSelf = value;
        this.MarkDirty("AlignSelf");
      }
    }
    /// <summary>
    /// This stays 0 until it is set. The metadata describes it as "Number:int".
    /// </summary>
    [ClientName("tabIndex")]
    public int TabIndex
    {
      get
      {
        return this._tabIndex;
      }
      set
      {
        this._tabIndex = value;
        this.MarkDirty("TabIndex");
      }
    }
    /// <summary>
    /// The metadata maps this to ForAttribute on the w, xam and wf platforms. Other platforms use
    /// the client name "for" unchanged.
    /// </summary>
    [ClientName("for")]
    public string For
    {
      get
      {
        return this._for;
      }
      set
      {
        this._for = value;
        this.MarkDirty("For");
      }
    }
    [ClientName("ariaLabel")]
    public string AriaLabel
    {
      get
      {
        return this._ariaLabel;
      }
      set
      {
        this._ariaLabel = value;
        this.MarkDirty("AriaLabel");
      }
    }
    [ClientName("text")]
    public string Text
    {
      get
      {
        return this._text;
      }
      set
      {
        this._text = value;
        this.MarkDirty("Text");
      }
    }
    [ClientName("isHover")]
    public Boolean IsHover
    {
      get
      {
        return this._isHover;
      }
      set
      {
        this._isHover = value;
        this.MarkDirty("IsHover");
      }
    }
    /// <summary>
    /// This is a Boolean and stays false until set. It is a different type from Value on
    /// LayoutPrimaryKeyValueDescription, which is an object array.
    /// </summary>
    [ClientName("value")]
    public Boolean Value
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
    /// <summary>
    /// On the w, xam and wf platforms this maps to IsDisabled rather than Disabled.
    /// </summary>
    [ClientName("disabled")]
    public Boolean Disabled
    {
      get
      {
        return this._disabled;
      }
      set
      {
        this._disabled = value;
        this.MarkDirty("Disabled");
      }
    }
  }

  /// <summary>
  /// Builds the Label descriptor map once into a static dictionary, which every context then
  /// shares.
  /// </summary>
  public class LabelDescriptionMetadata
  {
    private static Dictionary<string, string> _metadata;

    /// <summary>
    /// The dictionary is filled on the first call only. Per context, MarkSeen runs only when
    /// HasMetadata reports that this dictionary is not yet known.
    /// </summary>
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new Dictionary<string, string>();
        FillMetadata(_metadata);
      }
      if (context.HasMetadata(_metadata))
        return;
      context.MarkSeen(_metadata);
    }

    /// <summary>
    /// Base-class entries are written first. Because the dictionary indexer overwrites, any key set
    /// below replaces a base entry with the same key.
    /// </summary>
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      InputGroupItemDescriptionMetadata.FillMetadata(metadata);
      metadata["__qualifiedNameTS"] = "String:XLabel";
      metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
      // "@names" lists the accepted values for the ExportedType entry above, separated by
      // semicolons. For example, Density accepts one of five names, such as "Cosy".
      metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
      metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
      metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
      metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
      metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
      metadata["ActualTextColor"] = "Brush";
      metadata["ActualHighlightTextColor"] = "Brush";
      metadata["ActualHoverHighlightTextColor"] = "Brush";
      metadata["ActualHoverTextColor"] = "Brush";
      metadata["TextColor"] = "Brush";
      metadata["HighlightTextColor"] = "Brush";
      metadata["HoverHighlightTextColor"] = "Brush";
      // The parenthesised prefix holds comma-separated platform:target[/transform] pairs, followed
      // by the base type. For FontSize, the web platform routes the value into textStyle via
      // FontSizeTransform, while w, xam and wf use FontSize directly.
      metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
      metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
      // FontStyle and FontWeight target FontFamily on xam and wf. So on those platforms, three
      // properties feed a single target, each through its own transform.
      metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
      metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
      metadata["HoverTextColor"] = "Brush";
      metadata["Id"] = "String";
      metadata["Display"] = "String";
      metadata["FlexDirection"] = "String";
      metadata["FlexGrow"] = "String";
      metadata["AlignItems"] = "String";
      metadata["AlignSelf"] = "String";
      metadata["TabIndex"] = "Number:int";
      metadata["For"] = "(w:ForAttribute,xam:ForAttribute,wf:ForAttribute)String";
      metadata["AriaLabel"] = "String";
      metadata["Text"] = "String";
      metadata["IsHover"] = "Boolean";
      metadata["Value"] = "Boolean";
      metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
    }

    /// <summary>
    /// Fills the metadata before registering it. The factory builds a new LabelDescription on every
    /// call.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
      LabelDescriptionMetadata.EnsureMetadata(context);
      context.RegisterDescriptionConstructor("Label", (Func<object>) (() => (object) new LabelDescription()));
      context.Register("Label", _metadata);
    }
  }

  /// <summary>
  /// Click arguments that carry a single flag. The type derives straight from Description, so it
  /// inherits no base entries.
  /// </summary>
  [DontHide]
  [DontObfuscate]
  public class LabelClickEventArgsDescription : Description
  {
    private Boolean _allowSliceClick;

    public virtual string Type
    {
      get
      {
        return "LabelClickEventArgs";
      }
    }
    public LabelClickEventArgsDescription()
    {
    }
    [ClientName("allowSliceClick")]
    public Boolean AllowSliceClick
    {
      get
      {
        return this._allowSliceClick;
      }
      set
      {
        this._allowSliceClick = value;
        this.MarkDirty("AllowSliceClick");
      }
    }
  }

  public class LabelClickEventArgsDescriptionMetadata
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
        return;
      context.MarkSeen(_metadata);
    }

    /// <summary>
    /// There is no base FillMetadata call here, so AllowSliceClick is the only entry.
    /// </summary>
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      metadata["AllowSliceClick"] = "Boolean";
    }

    public static void Register(TypeDescriptionContext context)
    {
      LabelClickEventArgsDescriptionMetadata.EnsureMetadata(context);
      context.RegisterDescriptionConstructor("LabelClickEventArgs", (Func<object>) (() => (object) new LabelClickEventArgsDescription()));
      context.Register("LabelClickEventArgs", _metadata);
    }
  }

  [DontObfuscate]
  public class LabelDescriptionModule
  {
    /// <summary>
    /// Child content types are registered before the label's own constructor and metadata.
    /// </summary>
    public static void Register(TypeDescriptionContext context)
    {
      ChildContentDescriptionModule.Register(context);
      LabelDescriptionMetadata.Register(context);
    }
  }
}
