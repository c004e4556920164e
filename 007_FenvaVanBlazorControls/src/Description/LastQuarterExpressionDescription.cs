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
  /// Adds no properties. The type name is its only content, and all of its metadata comes from
  /// WrapperExpressionDescriptionMetadata.
  /// </summary>
  [DontHide]
  [DontObfuscate]
  public class LastQuarterExpressionDescription : WrapperExpressionDescription
  {
    /// <summary>
    /// "new" hides the same-named static on the base, so this class carries its own copy. The alias
    /// equals the Type string.
    /// </summary>
    [DontObfuscate]
    private new static bool __marshalByValue = true;
    [DontObfuscate]
    private new static string __marshalByValueAlias = "LastQuarterExpression";

    public override string Type
    {
      get
      {
        return "LastQuarterExpression";
      }
    }
    public LastQuarterExpressionDescription()
    {
    }
  }

  public class LastQuarterExpressionDescriptionMetadata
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
    /// The base entries are copied into this type's own static dictionary, so later edits to that
    /// dictionary do not reach the base map.
    /// </summary>
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
    }

    public static void Register(TypeDescriptionContext context)
    {
      LastQuarterExpressionDescriptionMetadata.EnsureMetadata(context);
      context.RegisterDescriptionConstructor("LastQuarterExpression", (Func<object>) (() => (object) new LastQuarterExpressionDescription()));
      context.Register("LastQuarterExpression", _metadata);
    }
  }
}
