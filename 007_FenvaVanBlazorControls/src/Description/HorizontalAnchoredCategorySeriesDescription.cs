namespace FenvaVan.Blazor.Controls.Description {
  /// <summary>
  /// Abstract, so its metadata class registers a map but no constructor under
  /// "HorizontalAnchoredCategorySeries".
  /// </summary>
  [System.Runtime.CompilerServices.DontHide]
  [System.Runtime.CompilerServices.DontObfuscate]
  public abstract class HorizontalAnchoredCategorySeriesDescription : AnchoredCategorySeriesDescription {
    private string _xAxisRef;
    private string _yAxisRef;
    public override string Type => "HorizontalAnchoredCategorySeries";
    public HorizontalAnchoredCategorySeriesDescription() {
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
    }
    public class HorizontalAnchoredCategorySeriesDescriptionMetadata {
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
        // Anchored category base entries go in first, and the axis entries below overwrite any
        // base key of the same name.
        AnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
        metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
        metadata["XAxisRef@nameBinding"] = "true";
        metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
        metadata["YAxisRef@nameBinding"] = "true";
      }

      public static void Register(TypeDescriptionContext context) {
        EnsureMetadata(context);
        context.Register("HorizontalAnchoredCategorySeries", _metadata);
      }

    }
    /// <summary>
    /// Register here does nothing. The map for this name is added only by
    /// HorizontalAnchoredCategorySeriesDescriptionMetadata.Register.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class HorizontalAnchoredCategorySeriesProxyDescriptionModule {
      public static void Register(TypeDescriptionContext context) {
      }

    }
}
