namespace FenvaVan.Blazor.Controls.Description {
  /// <summary>
  /// Abstract stacked series base that adds name-bound axis refs. It is registered as
  /// "HorizontalStackedSeriesBase" with metadata only and no constructor.
  /// </summary>
  [System.Runtime.CompilerServices.DontHide]
  [System.Runtime.CompilerServices.DontObfuscate]
  public abstract class HorizontalStackedSeriesBaseDescription : StackedSeriesBaseDescription {
    private string _xAxisRef;
    private string _yAxisRef;
    public override string Type => "HorizontalStackedSeriesBase";
    public HorizontalStackedSeriesBaseDescription() {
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
    public class HorizontalStackedSeriesBaseDescriptionMetadata {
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
        // Stacked base entries go in first, so the axis entries below overwrite any base key of
        // the same name.
        StackedSeriesBaseDescriptionMetadata.FillMetadata(metadata);
        metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
        metadata["XAxisRef@nameBinding"] = "true";
        metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
        metadata["YAxisRef@nameBinding"] = "true";
      }

      public static void Register(TypeDescriptionContext context) {
        EnsureMetadata(context);
        // No RegisterDescriptionConstructor call, because an abstract description cannot be
        // created by name.
        context.Register("HorizontalStackedSeriesBase", _metadata);
      }

    }
}
