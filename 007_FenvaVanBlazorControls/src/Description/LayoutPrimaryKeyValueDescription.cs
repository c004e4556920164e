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
  /// Holds Key as an array of strings and Value as an array of objects. Both are stored as given:
  /// nothing here ties their lengths together or rejects null.
  /// </summary>
  [DontHide]
  [DontObfuscate]
  public class LayoutPrimaryKeyValueDescription : Description
  {
    private string[] _key;
    private object[] _value;
    /// <summary>
    /// There is no "new" here because Description is the direct base. The alias equals the Type
    /// string.
    /// </summary>
    [DontObfuscate]
    private static bool __marshalByValue = true;
    [DontObfuscate]
    private static string __marshalByValueAlias = "LayoutPrimaryKeyValue";

    public virtual string Type
    {
      get
      {
        return "LayoutPrimaryKeyValue";
      }
    }
    public LayoutPrimaryKeyValueDescription()
    {
    }
    [ClientName("key")]
    public string[] Key
    {
      get
      {
        return this._key;
      }
      set
      {
        this._key = value;
        this.MarkDirty("Key");
      }
    }
    [ClientName("value")]
    public object[] Value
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
  }

  public class LayoutPrimaryKeyValueDescriptionMetadata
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
      // The marshal-by-value flag is itself described as a Boolean entry, alongside the real
      // properties.
      metadata["__marshalByValue"] = "Boolean";
      metadata["Key"] = "Array:string";
      // On w, xam and wf, Value goes through ObjectArrayTransform. Elsewhere it is described only
      // as an object collection.
      metadata["Value"] = "(w:Value/ObjectArrayTransform,xam:Value/ObjectArrayTransform,wf:Value/ObjectArrayTransform)Collection:object:Array:Object";
    }

    public static void Register(TypeDescriptionContext context)
    {
      LayoutPrimaryKeyValueDescriptionMetadata.EnsureMetadata(context);
      context.RegisterDescriptionConstructor("LayoutPrimaryKeyValue", (Func<object>) (() => (object) new LayoutPrimaryKeyValueDescription()));
      context.Register("LayoutPrimaryKeyValue", _metadata);
    }
  }

  [DontObfuscate]
  public class LayoutPrimaryKeyValueDescriptionModule
  {
    public static void Register(TypeDescriptionContext context)
    {
      LayoutPrimaryKeyValueDescriptionMetadata.Register(context);
    }
  }
}
