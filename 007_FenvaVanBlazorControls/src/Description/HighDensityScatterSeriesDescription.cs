namespace FenvaVan.Blazor.Controls.Description {
  using System;
  /// <summary>
  /// Describes a high-density scatter series. MarkDirty names here must match the keys in
  /// FillMetadata, including ProgressiveLoadStatusChangedRef, whose backing field has a different
  /// name.
  /// </summary>
  [System.Runtime.CompilerServices.DontHide]
  [System.Runtime.CompilerServices.DontObfuscate]
  public class HighDensityScatterSeriesDescription : SeriesDescription {
    private string _xAxisRef;
    private string _yAxisRef;
    private string _xMemberPath;
    private string _xMemberAsLegendLabel;
    private string _yMemberAsLegendLabel;
    private string _xMemberAsLegendUnit;
    private string _yMemberAsLegendUnit;
    private string _yMemberPath;
    private bool _useBruteForce;
    private bool _progressiveLoad;
    private double _heatMinimum;
    private double _heatMaximum;
    private string _heatMinimumColor;
    private string _heatMaximumColor;
    private int _pointExtent;
    private int _progressiveStatus;
    private string _progressiveLoadStatusChanged;
    public override string Type => "HighDensityScatterSeries";
    public HighDensityScatterSeriesDescription() {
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
    [System.Runtime.CompilerServices.ClientName("xMemberPath")]
    public string XMemberPath {
      get => _xMemberPath;
      set {
        _xMemberPath = value;
        MarkDirty("XMemberPath");
      }
    }
    [System.Runtime.CompilerServices.ClientName("xMemberAsLegendLabel")]
    public string XMemberAsLegendLabel {
      get => _xMemberAsLegendLabel;
      set {
        _xMemberAsLegendLabel = value;
        MarkDirty("XMemberAsLegendLabel");
      }
    }
    [System.Runtime.CompilerServices.ClientName("yMemberAsLegendLabel")]
    public string YMemberAsLegendLabel {
      get => _yMemberAsLegendLabel;
      set {
        _yMemberAsLegendLabel = value;
        MarkDirty("YMemberAsLegendLabel");
      }
    }
    [System.Runtime.CompilerServices.ClientName("xMemberAsLegendUnit")]
    public string XMemberAsLegendUnit {
      get => _xMemberAsLegendUnit;
      set {
        _xMemberAsLegendUnit = value;
        MarkDirty("XMemberAsLegendUnit");
      }
    }
    [System.Runtime.CompilerServices.ClientName("yMemberAsLegendUnit")]
    public string YMemberAsLegendUnit {
      get => _yMemberAsLegendUnit;
      set {
        _yMemberAsLegendUnit = value;
        MarkDirty("YMemberAsLegendUnit");
      }
    }
    [System.Runtime.CompilerServices.ClientName("yMemberPath")]
    public string YMemberPath {
      get => _yMemberPath;
      set {
        _yMemberPath = value;
        MarkDirty("YMemberPath");
      }
    }
    [System.Runtime.CompilerServices.ClientName("useBruteForce")]
    public bool UseBruteForce {
      get => _useBruteForce;
      set {
        _useBruteForce = value;
        MarkDirty("UseBruteForce");
      }
    }
    [System.Runtime.CompilerServices.ClientName("progressiveLoad")]
    public bool ProgressiveLoad {
      get => _progressiveLoad;
      set {
        _progressiveLoad = value;
        MarkDirty("ProgressiveLoad");
      }
    }
    [System.Runtime.CompilerServices.ClientName("heatMinimum")]
    public double HeatMinimum {
      get => _heatMinimum;
      set {
        _heatMinimum = value;
        MarkDirty("HeatMinimum");
      }
    }
    [System.Runtime.CompilerServices.ClientName("heatMaximum")]
    public double HeatMaximum {
      get => _heatMaximum;
      set {
        _heatMaximum = value;
        MarkDirty("HeatMaximum");
      }
    }
    [System.Runtime.CompilerServices.ClientName("heatMinimumColor")]
    public string HeatMinimumColor {
      get => _heatMinimumColor;
      set {
        _heatMinimumColor = value;
        MarkDirty("HeatMinimumColor");
      }
    }
    [System.Runtime.CompilerServices.ClientName("heatMaximumColor")]
    public string HeatMaximumColor {
      get => _heatMaximumColor;
      set {
        _heatMaximumColor = value;
        MarkDirty("HeatMaximumColor");
      }
    }
    /// <summary>
    /// Carried as an int ("Number:int"), unlike the double-valued heat bounds.
    /// </summary>
    [System.Runtime.CompilerServices.ClientName("pointExtent")]
    public int PointExtent {
      get => _pointExtent;
      set {
        _pointExtent = value;
        MarkDirty("PointExtent");
      }
    }
    [System.Runtime.CompilerServices.ClientName("progressiveStatus")]
    public int ProgressiveStatus {
      get => _progressiveStatus;
      set {
        _progressiveStatus = value;
        MarkDirty("ProgressiveStatus");
      }
    }
    /// <summary>
    /// Metadata maps this key to "EventRef::progressiveLoadStatusChanged", so the string refers to
    /// a handler for that client event rather than holding data.
    /// </summary>
    [System.Runtime.CompilerServices.NativeProperty]
    [System.Runtime.CompilerServices.ClientName("progressiveLoadStatusChangedRef")]
    public string ProgressiveLoadStatusChangedRef {
      get => _progressiveLoadStatusChanged;
      set {
        _progressiveLoadStatusChanged = value;
        MarkDirty("ProgressiveLoadStatusChangedRef");
      }
    }
    }
    public class HighDensityScatterSeriesDescriptionMetadata {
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
      // Runs only on the first sight of this type per context, because the HasMetadata check
      // returns before it.
      ProgressiveLoadStatusEventArgsDescriptionMetadata.Register(context);

      }

      internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
        // Series base entries go in first, and the assignments below overwrite any base key of the
        // same name.
        SeriesDescriptionMetadata.FillMetadata(metadata);
        // The "@nameBinding" entry is a separate key in the same map. Removing it drops the flag
        // while the ref type stays.
        metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
        metadata["XAxisRef@nameBinding"] = "true";
        metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
        metadata["YAxisRef@nameBinding"] = "true";
        metadata["XMemberPath"] = "String";
        metadata["XMemberAsLegendLabel"] = "String";
        metadata["YMemberAsLegendLabel"] = "String";
        metadata["XMemberAsLegendUnit"] = "String";
        metadata["YMemberAsLegendUnit"] = "String";
        metadata["YMemberPath"] = "String";
        metadata["UseBruteForce"] = "Boolean";
        metadata["ProgressiveLoad"] = "Boolean";
        metadata["HeatMinimum"] = "Number:double";
        metadata["HeatMaximum"] = "Number:double";
        metadata["HeatMinimumColor"] = "Color";
        metadata["HeatMaximumColor"] = "Color";
        metadata["PointExtent"] = "Number:int";
        metadata["ProgressiveStatus"] = "Number:int";
        metadata["ProgressiveLoadStatusChangedRef"] = "EventRef::progressiveLoadStatusChanged";
      }

      public static void Register(TypeDescriptionContext context) {
        EnsureMetadata(context);
        // A constructor is registered here because this class is concrete. The abstract horizontal
        // bases register metadata only.
        context.RegisterDescriptionConstructor("HighDensityScatterSeries", () => new HighDensityScatterSeriesDescription());
        context.Register("HighDensityScatterSeries", _metadata);
      }

    }
    [System.Runtime.CompilerServices.DontObfuscate]
    public class HighDensityScatterSeriesDescriptionModule {
      public static void Register(TypeDescriptionContext context) {
      HighDensityScatterSeriesDescriptionMetadata.Register(context);
      }

    }
}
