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
  /// Unlike the month, quarter and year expressions, this type derives from
  /// OffsettableWeekExpressionDescription, and it adds no properties of its own.
  /// </summary>
  [DontHide]
  [DontObfuscate]
  public class LastWeekExpressionDescription : OffsettableWeekExpressionDescription
  {
    /// <summary>
    /// "new" hides the same-named static on the base, so this class carries its own copy. The alias
    /// equals the Type string.
    /// </summary>
    [DontObfuscate]
    private new static bool __marshalByValue = true;
    [DontObfuscate]
    private new static string __marshalByValueAlias = "LastWeekExpression";

    public override string Type
    {
      get
      {
        return "LastWeekExpression";
      }
    }
    public LastWeekExpressionDescription()
    {
    }
  }

  public class LastWeekExpressionDescriptionMetadata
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
    /// All entries come from OffsettableWeekExpressionDescriptionMetadata and are copied into this
    /// type's own static dictionary.
    /// </summary>
    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      OffsettableWeekExpressionDescriptionMetadata.FillMetadata(metadata);
    }

    public static void Register(TypeDescriptionContext context)
    {
      LastWeekExpressionDescriptionMetadata.EnsureMetadata(context);
      context.RegisterDescriptionConstructor("LastWeekExpression", (Func<object>) (() => (object) new LastWeekExpressionDescription()));
      context.Register("LastWeekExpression", _metadata);
    }
  }
}
