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
  /// Describes a chart Legend. Width and Height carry no ClientName attribute, and their mappings
  /// are added in RegisterOtherMetadata.
  /// </summary>
  [DontHide]
  [DontObfuscate]
  public class LegendDescription : LegendBaseDescription
  {
    private string _orientation;
    private string _textColor;
    private string _textStyle;
    private string _width;
    private string _height;

    public override string Type
    {
      get
      {
        return "Legend";
      }
    }
    public LegendDescription()
    {
    }
    [ClientName("orientation")]
    public string Orientation
    {
      get
      {
        return this._orientation;
      }
      set
      {
        this._orientation = value;
        this.MarkDirty("Orientation");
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
    [ClientName("textStyle")]
    public string TextStyle
    {
      get
      {
        return this._textStyle;
      }
      set
      {
        this._textStyle = value;
        this.MarkDirty("TextStyle");
      }
    }
    /// <summary>
    /// This is kept as a string. The metadata applies DimensionTransform on w and xam only.
    /// </summary>
    public String Width
    {
      get
      {
        return this._width;
      }
      set
      {
        this._width = value;
        this.MarkDirty("Width");
      }
    }
    public String Height
    {
      get
      {
        return this._height;
      }
      set
      {
        this._height = value;
        this.MarkDirty("Height");
      }
    }
  }

  public class LegendDescriptionMetadata
  {
    private static Dictionary<string, string> _metadata;

    /// <summary>
    /// This runs last in FillMetadata, so its entries overwrite any same-key entries from the base
    /// or from earlier lines.
    /// </summary>
    private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
    {
      metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.Legend";
      metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
      metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
    }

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
      LegendBaseDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      LegendBaseDescriptionMetadata.FillMetadata(metadata);
      // Orientation accepts only "Horizontal" or "Vertical".
      metadata["Orientation"] = "ExportedType:string:LegendOrientation";
      metadata["Orientation@names"] = "Horizontal;Vertical";
      // This is a plain String here, whereas Label's TextColor is described as a Brush.
      metadata["TextColor"] = "String";
      metadata["TextStyle"] = "String";
      RegisterOtherMetadata(metadata);
    }

    public static void Register(TypeDescriptionContext context)
    {
      LegendDescriptionMetadata.EnsureMetadata(context);
      context.RegisterDescriptionConstructor("Legend", (Func<object>) (() => (object) new LegendDescription()));
      context.Register("Legend", _metadata);
    }
  }

  /// <summary>
  /// This class is abstract, so its metadata registers no constructor. The mouse and size handlers
  /// are held as string references.
  /// </summary>
  [DontHide]
  [DontObfuscate]
  public abstract class LegendBaseDescription : Description
  {
    private string _legendItemMouseLeftButtonDown;
    private string _legendItemMouseLeftButtonUp;
    private string _legendItemMouseEnter;
    private string _legendItemMouseLeave;
    private string _legendItemMouseMove;
    private string _legendSizeChanged;
    private string _background;

    public virtual string Type
    {
      get
      {
        return "LegendBase";
      }
    }
    public LegendBaseDescription()
    {
    }
    /// <summary>
    /// The backing field drops the "Ref" suffix, but MarkDirty and the metadata key both use the
    /// full property name.
    /// </summary>
    [NativeProperty]
    [ClientName("legendItemMouseLeftButtonDownRef")]
    public string LegendItemMouseLeftButtonDownRef
    {
      get
      {
        return this._legendItemMouseLeftButtonDown;
      }
      set
      {
        this._legendItemMouseLeftButtonDown = value;
        this.MarkDirty("LegendItemMouseLeftButtonDownRef");
      }
    }
    [NativeProperty]
    [ClientName("legendItemMouseLeftButtonUpRef")]
    public string LegendItemMouseLeftButtonUpRef
    {
      get
      {
        return this._legendItemMouseLeftButtonUp;
      }
      set
      {
        this._legendItemMouseLeftButtonUp = value;
        this.MarkDirty("LegendItemMouseLeftButtonUpRef");
      }
    }
    [NativeProperty]
    [ClientName("legendItemMouseEnterRef")]
    public string LegendItemMouseEnterRef
    {
      get
      {
        return this._legendItemMouseEnter;
      }
      set
      {
        this._legendItemMouseEnter = value;
        this.MarkDirty("LegendItemMouseEnterRef");
      }
    }
    [NativeProperty]
    [ClientName("legendItemMouseLeaveRef")]
    public string LegendItemMouseLeaveRef
    {
      get
      {
        return this._legendItemMouseLeave;
      }
      set
      {
        this._legendItemMouseLeave = value;
        this.MarkDirty("LegendItemMouseLeaveRef");
      }
    }
    [NativeProperty]
    [ClientName("legendItemMouseMoveRef")]
    public string LegendItemMouseMoveRef
    {
      get
      {
        return this._legendItemMouseMove;
      }
      set
      {
        this._legendItemMouseMove = value;
        this.MarkDirty("LegendItemMouseMoveRef");
      }
    }
    [NativeProperty]
    [ClientName("legendSizeChangedRef")]
    public string LegendSizeChangedRef
    {
      get
      {
        return this._legendSizeChanged;
      }
      set
      {
        this._legendSizeChanged = value;
        this.MarkDirty("LegendSizeChangedRef");
      }
    }
    /// <summary>
    /// Background has no ClientName. Its only platform mapping is wf BackColor, through
    /// ColorTransform.
    /// </summary>
    public string Background
    {
      get
      {
        return this._background;
      }
      set
      {
        this._background = value;
        this.MarkDirty("Background");
      }
    }
  }

  public class LegendBaseDescriptionMetadata
  {
    private static Dictionary<string, string> _metadata;

    private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
    {
      metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
    }

    /// <summary>
    /// Besides its own map, this registers the three event-argument types, but only on the first
    /// sighting per context.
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
      // These calls sit after the early return, so a repeat call with the same context skips them.
      LegendMouseButtonEventArgsDescriptionMetadata.Register(context);
      LegendMouseEventArgsDescriptionMetadata.Register(context);
      LegendSizeChangedEventArgsDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      // After "EventRef::" comes the client event name that the handler reference binds to.
      metadata["LegendItemMouseLeftButtonDownRef"] = "EventRef::legendItemMouseLeftButtonDown";
      metadata["LegendItemMouseLeftButtonUpRef"] = "EventRef::legendItemMouseLeftButtonUp";
      metadata["LegendItemMouseEnterRef"] = "EventRef::legendItemMouseEnter";
      metadata["LegendItemMouseLeaveRef"] = "EventRef::legendItemMouseLeave";
      metadata["LegendItemMouseMoveRef"] = "EventRef::legendItemMouseMove";
      metadata["LegendSizeChangedRef"] = "EventRef::legendSizeChanged";
      RegisterOtherMetadata(metadata);
    }

    public static void Register(TypeDescriptionContext context)
    {
      LegendBaseDescriptionMetadata.EnsureMetadata(context);
      context.Register("LegendBase", _metadata);
    }
  }

  [DontObfuscate]
  public class LegendDescriptionModule
  {
    public static void Register(TypeDescriptionContext context)
    {
      LegendDescriptionMetadata.Register(context);
    }
  }

  /// <summary>
  /// The arguments for a legend mouse-button event: a Handled flag plus two data references.
  /// </summary>
  [DontHide]
  [DontObfuscate]
  public class LegendMouseButtonEventArgsDescription : Description
  {
    private Boolean _handled;
    private string _itemRef;
    private string _legendItemRef;

    public virtual string Type
    {
      get
      {
        return "LegendMouseButtonEventArgs";
      }
    }
    public LegendMouseButtonEventArgsDescription()
    {
    }
    [ClientName("handled")]
    public Boolean Handled
    {
      get
      {
        return this._handled;
      }
      set
      {
        this._handled = value;
        this.MarkDirty("Handled");
      }
    }
    [ClientName("itemRef")]
    public string ItemRef
    {
      get
      {
        return this._itemRef;
      }
      set
      {
        this._itemRef = value;
        this.MarkDirty("ItemRef");
      }
    }
    [ClientName("legendItemRef")]
    public string LegendItemRef
    {
      get
      {
        return this._legendItemRef;
      }
      set
      {
        this._legendItemRef = value;
        this.MarkDirty("LegendItemRef");
      }
    }
  }

  public class LegendMouseButtonEventArgsDescriptionMetadata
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

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      metadata["Handled"] = "Boolean";
      // Both references map to their targets on w and wf. There is no xam entry for either one.
      metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
      metadata["LegendItemRef"] = "(w:LegendItem,wf:LegendItem)DataRef";
    }

    public static void Register(TypeDescriptionContext context)
    {
      LegendMouseButtonEventArgsDescriptionMetadata.EnsureMetadata(context);
      context.RegisterDescriptionConstructor("LegendMouseButtonEventArgs", (Func<object>) (() => (object) new LegendMouseButtonEventArgsDescription()));
      context.Register("LegendMouseButtonEventArgs", _metadata);
    }
  }
}
