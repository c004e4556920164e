namespace FenvaVan.Blazor.Controls.Description {
  /// <summary>
  /// Abstract range category base with axis refs and legend label and unit strings for the low and
  /// high members. Its metadata class registers no constructor.
  /// </summary>
  [System.Runtime.CompilerServices.DontHide]
  [System.Runtime.CompilerServices.DontObfuscate]
  public abstract class HorizontalRangeCategorySeriesDescription : RangeCategorySeriesDescription {
    private string _xAxisRef;
    private string _yAxisRef;
    private string _lowMemberAsLegendLabel;
    private string _highMemberAsLegendLabel;
    private string _lowMemberAsLegendUnit;
    private string _highMemberAsLegendUnit;
    public override string Type => "HorizontalRangeCategorySeries";
    public HorizontalRangeCategorySeriesDescription() {
    }
    [System.Runtime.CompilerServices.ClientName("xAxisRef")]
    public string XAxisRef {
      get => _xAxisRef;
      set {
        _xAxisRef = value;
        MarkDirty("XAxisRef");
      }
    }
    [System.Runtime.CompilerServices.ClientName("yAxisRef")]
    public string YAxisRef {
      get => _yAxisRef;
      set {
        _yAxisRef = value;
        MarkDirty("YAxisRef");
      }
    }
    /// <summary>
    /// The four legend label and unit properties are plain strings ("String" in metadata), each
    /// recorded under its own C# name.
    /// </summary>
    [System.Runtime.CompilerServices.ClientName("lowMemberAsLegendLabel")]
    public string LowMemberAsLegendLabel {
      get => _lowMemberAsLegendLabel;
      set {
        _lowMemberAsLegendLabel = value;
        MarkDirty("LowMemberAsLegendLabel");
      }
    }
    [System.Runtime.CompilerServices.ClientName("highMemberAsLegendLabel")]
    public string HighMemberAsLegendLabel {
      get => _highMemberAsLegendLabel;
      set {
        _highMemberAsLegendLabel = value;
        MarkDirty("HighMemberAsLegendLabel");
      }
    }
    [System.Runtime.CompilerServices.ClientName("lowMemberAsLegendUnit")]
    public string LowMemberAsLegendUnit {
      get => _lowMemberAsLegendUnit;
      set {
        _lowMemberAsLegendUnit = value;
        MarkDirty("LowMemberAsLegendUnit");
      }
    }
    [System.Runtime.CompilerServices.ClientName("highMemberAsLegendUnit")]
    public string HighMemberAsLegendUnit {
      get => _highMemberAsLegendUnit;
      set {
        _highMemberAsLegendUnit = value;
        MarkDirty("HighMemberAsLegendUnit");
      }
    }
    }
    public class HorizontalRangeCategorySeriesDescriptionMetadata {
      private static System.Collections.Generic.Dictionary<string, string> _metadata;

      private static void EnsureMetadata(TypeDescriptionContext context) {
        if (_metadata == null) {
          _metadata = new System.Collections.Generic.Dictionary<string, string>();
          FillMetadata(_metadata);
        }

        if (context.HasMetadata(_metadata)) {
          return;
        }

        context.MarkSeen(_metadata);
      }

      internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
        // Range category base entries go in first, and the assignments below overwrite any base
        // key of the same name.
        RangeCategorySeriesDescriptionMetadata.FillMetadata(metadata);
        metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
        metadata["XAxisRef@nameBinding"] = "true";
        metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
        metadata["YAxisRef@nameBinding"] = "true";
        metadata["LowMemberAsLegendLabel"] = "String";
        metadata["HighMemberAsLegendLabel"] = "String";
        metadata["LowMemberAsLegendUnit"] = "String";
        metadata["HighMemberAsLegendUnit"] = "String";
      }

      public static void Register(TypeDescriptionContext context) {
        EnsureMetadata(context);
        // Only the map is registered, because an abstract class has no constructor to hand out.
        context.Register("HorizontalRangeCategorySeries", _metadata);
      }

    }
    /// <summary>
    /// Register here does nothing. The metadata for this name comes only from
    /// HorizontalRangeCategorySeriesDescriptionMetadata.Register.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class HorizontalRangeCategorySeriesProxyDescriptionModule {
      public static void Register(TypeDescriptionContext context) {
      }

    }
}
