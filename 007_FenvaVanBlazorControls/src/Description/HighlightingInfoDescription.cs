namespace FenvaVan.Blazor.Controls.Description {
  /// <summary>
  /// Describes one highlight over an index range with a state and a progress value. It is
  /// registered as "HighlightingInfo".
  /// </summary>
  [System.Runtime.CompilerServices.DontHide]
  [System.Runtime.CompilerServices.DontObfuscate]
  public class HighlightingInfoDescription : Description {
    private int _startIndex;
    private int _endIndex;
    private string _state;
    private double _progress;
    private bool _isMarker;
    private bool _isFullRange;
    private bool _isExclusive;
    private string _contextRef;
    public virtual string Type => "HighlightingInfo";
    public HighlightingInfoDescription() {
    }
    [System.Runtime.CompilerServices.ClientName("startIndex")]
    public int StartIndex {
      get => _startIndex;
      set {
        _startIndex = value;
        MarkDirty("StartIndex");
      }
    }
    [System.Runtime.CompilerServices.ClientName("endIndex")]
    public int EndIndex {
      get => _endIndex;
      set {
        _endIndex = value;
        MarkDirty("EndIndex");
      }
    }
    /// <summary>
    /// Stored as a plain string, but metadata types it as the exported HighlightingState. Use one
    /// of the names listed in "State@names": Outward, Inward or Static.
    /// </summary>
    [System.Runtime.CompilerServices.ClientName("state")]
    public string State {
      get => _state;
      set {
        _state = value;
        MarkDirty("State");
      }
    }
    [System.Runtime.CompilerServices.ClientName("progress")]
    public double Progress {
      get => _progress;
      set {
        _progress = value;
        MarkDirty("Progress");
      }
    }
    [System.Runtime.CompilerServices.ClientName("isMarker")]
    public bool IsMarker {
      get => _isMarker;
      set {
        _isMarker = value;
        MarkDirty("IsMarker");
      }
    }
    [System.Runtime.CompilerServices.ClientName("isFullRange")]
    public bool IsFullRange {
      get => _isFullRange;
      set {
        _isFullRange = value;
        MarkDirty("IsFullRange");
      }
    }
    [System.Runtime.CompilerServices.ClientName("isExclusive")]
    public bool IsExclusive {
      get => _isExclusive;
      set {
        _isExclusive = value;
        MarkDirty("IsExclusive");
      }
    }
    [System.Runtime.CompilerServices.ClientName("contextRef")]
    public string ContextRef {
      get => _contextRef;
      set {
        _contextRef = value;
        MarkDirty("ContextRef");
      }
    }
    }
    public class HighlightingInfoDescriptionMetadata {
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
        metadata["StartIndex"] = "Number:int";
        metadata["EndIndex"] = "Number:int";
        metadata["State"] = "ExportedType:string:HighlightingState";
        // Semicolon-separated list of the accepted State names. Keep it in step with the values
        // assigned to State.
        metadata["State@names"] = "Outward;Inward;Static";
        metadata["Progress"] = "Number:double";
        metadata["IsMarker"] = "Boolean";
        metadata["IsFullRange"] = "Boolean";
        metadata["IsExclusive"] = "Boolean";
        // A DataRef string pointing at a Context, not the context object.
        metadata["ContextRef"] = "(w:Context,wf:Context)DataRef";
      }

      /// <summary>
      /// Metadata is ensured before the constructor and map are registered under
      /// "HighlightingInfo".
      /// </summary>
      public static void Register(TypeDescriptionContext context) {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("HighlightingInfo", () => new HighlightingInfoDescription());
        context.Register("HighlightingInfo", _metadata);
      }

    }
}
