namespace FenvaVan.Blazor.Controls.Description {
  using System;
  /// <summary>
  /// Describes a heat tile generator by the name "HeatTileGenerator". Each setter passes its C#
  /// property name to MarkDirty, and that name must equal the key written in FillMetadata below,
  /// not the camel-case ClientName.
  /// </summary>
  [System.Runtime.CompilerServices.DontHide]
  [System.Runtime.CompilerServices.DontObfuscate]
  public class HeatTileGeneratorDescription : TileGeneratorDescription {
    private double[] _yValues;
    private double[] _xValues;
    private double[] _values;
    private string _minimumColor;
    private string _maximumColor;
    private string[] _scaleColors;
    private double[] _scaleColorOffsets;
    private double _blurRadius;
    private double _maxBlurRadius;
    private bool _useBlurRadiusAdjustedForZoom;
    private bool _useGlobalMinMax;
    private bool _useGlobalMinMaxAdjustedForZoom;
    private double _minimumValue;
    private double _maximumValue;
    private double _logarithmBase;
    private bool _useLogarithmicScale;
    private bool _useWebWorkers;
    private string _webWorkerScriptPath;
    private string _webWorkerInstanceRef;
    /// <summary>
    /// Must stay identical to the name used for the constructor and the metadata in
    /// HeatTileGeneratorDescriptionMetadata.Register.
    /// </summary>
    public virtual string Type => "HeatTileGenerator";
    public HeatTileGeneratorDescription() {
    }
    /// <summary>
    /// Arrays are held by reference, so changing elements after assignment never reaches MarkDirty.
    /// Assign a new array to have the change recorded.
    /// </summary>
    [System.Runtime.CompilerServices.ClientName("yValues")]
    public double[] YValues {
      get => _yValues;
      set {
        _yValues = value;
        MarkDirty("YValues");
      }
    }
    [System.Runtime.CompilerServices.ClientName("xValues")]
    public double[] XValues {
      get => _xValues;
      set {
        _xValues = value;
        MarkDirty("XValues");
      }
    }
    [System.Runtime.CompilerServices.ClientName("values")]
    public double[] Values {
      get => _values;
      set {
        _values = value;
        MarkDirty("Values");
      }
    }
    [System.Runtime.CompilerServices.ClientName("minimumColor")]
    public string MinimumColor {
      get => _minimumColor;
      set {
        _minimumColor = value;
        MarkDirty("MinimumColor");
      }
    }
    [System.Runtime.CompilerServices.ClientName("maximumColor")]
    public string MaximumColor {
      get => _maximumColor;
      set {
        _maximumColor = value;
        MarkDirty("MaximumColor");
      }
    }
    /// <summary>
    /// Metadata types this as "Array:string:Color", so each entry is a color string.
    /// </summary>
    [System.Runtime.CompilerServices.ClientName("scaleColors")]
    public string[] ScaleColors {
      get => _scaleColors;
      set {
        _scaleColors = value;
        MarkDirty("ScaleColors");
      }
    }
    [System.Runtime.CompilerServices.ClientName("scaleColorOffsets")]
    public double[] ScaleColorOffsets {
      get => _scaleColorOffsets;
      set {
        _scaleColorOffsets = value;
        MarkDirty("ScaleColorOffsets");
      }
    }
    [System.Runtime.CompilerServices.ClientName("blurRadius")]
    public double BlurRadius {
      get => _blurRadius;
      set {
        _blurRadius = value;
        MarkDirty("BlurRadius");
      }
    }
    [System.Runtime.CompilerServices.ClientName("maxBlurRadius")]
    public double MaxBlurRadius {
      get => _maxBlurRadius;
      set {
        _maxBlurRadius = value;
        MarkDirty("MaxBlurRadius");
      }
    }
    [System.Runtime.CompilerServices.ClientName("useBlurRadiusAdjustedForZoom")]
    public bool UseBlurRadiusAdjustedForZoom {
      get => _useBlurRadiusAdjustedForZoom;
      set {
        _useBlurRadiusAdjustedForZoom = value;
        MarkDirty("UseBlurRadiusAdjustedForZoom");
      }
    }
    [System.Runtime.CompilerServices.ClientName("useGlobalMinMax")]
    public bool UseGlobalMinMax {
      get => _useGlobalMinMax;
      set {
        _useGlobalMinMax = value;
        MarkDirty("UseGlobalMinMax");
      }
    }
    [System.Runtime.CompilerServices.ClientName("useGlobalMinMaxAdjustedForZoom")]
    public bool UseGlobalMinMaxAdjustedForZoom {
      get => _useGlobalMinMaxAdjustedForZoom;
      set {
        _useGlobalMinMaxAdjustedForZoom = value;
        MarkDirty("UseGlobalMinMaxAdjustedForZoom");
      }
    }
    [System.Runtime.CompilerServices.ClientName("minimumValue")]
    public double MinimumValue {
      get => _minimumValue;
      set {
        _minimumValue = value;
        MarkDirty("MinimumValue");
      }
    }
    [System.Runtime.CompilerServices.ClientName("maximumValue")]
    public double MaximumValue {
      get => _maximumValue;
      set {
        _maximumValue = value;
        MarkDirty("MaximumValue");
      }
    }
    [System.Runtime.CompilerServices.ClientName("logarithmBase")]
    public double LogarithmBase {
      get => _logarithmBase;
      set {
        _logarithmBase = value;
        MarkDirty("LogarithmBase");
      }
    }
    [System.Runtime.CompilerServices.ClientName("useLogarithmicScale")]
    public bool UseLogarithmicScale {
      get => _useLogarithmicScale;
      set {
        _useLogarithmicScale = value;
        MarkDirty("UseLogarithmicScale");
      }
    }
    [System.Runtime.CompilerServices.ClientName("useWebWorkers")]
    public bool UseWebWorkers {
      get => _useWebWorkers;
      set {
        _useWebWorkers = value;
        MarkDirty("UseWebWorkers");
      }
    }
    [System.Runtime.CompilerServices.ClientName("webWorkerScriptPath")]
    public string WebWorkerScriptPath {
      get => _webWorkerScriptPath;
      set {
        _webWorkerScriptPath = value;
        MarkDirty("WebWorkerScriptPath");
      }
    }
    /// <summary>
    /// Holds a reference string, typed in metadata as a DataRef to a WebWorkerInstance, not the
    /// instance itself.
    /// </summary>
    [System.Runtime.CompilerServices.ClientName("webWorkerInstanceRef")]
    public string WebWorkerInstanceRef {
      get => _webWorkerInstanceRef;
      set {
        _webWorkerInstanceRef = value;
        MarkDirty("WebWorkerInstanceRef");
      }
    }
    }
    /// <summary>
    /// Builds the property-to-type map for "HeatTileGenerator" and registers it, together with a
    /// factory, on a TypeDescriptionContext.
    /// </summary>
    public class HeatTileGeneratorDescriptionMetadata {
      private static System.Collections.Generic.Dictionary<string, string> _metadata;

      /// <summary>
      /// The static dictionary is built on the first call and then shared by every context.
      /// HasMetadata and MarkSeen let each context note it only once; a context that has seen it
      /// returns early.
      /// </summary>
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

      /// <summary>
      /// Keys are the C# property names used by MarkDirty, and values are type strings. Renaming a
      /// property means renaming its key here too.
      /// </summary>
      internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
        metadata["YValues"] = "Array:double";
        metadata["XValues"] = "Array:double";
        metadata["Values"] = "Array:double";
        metadata["MinimumColor"] = "Color";
        metadata["MaximumColor"] = "Color";
        metadata["ScaleColors"] = "Array:string:Color";
        metadata["ScaleColorOffsets"] = "Array:double";
        metadata["BlurRadius"] = "Number:double";
        metadata["MaxBlurRadius"] = "Number:double";
        metadata["UseBlurRadiusAdjustedForZoom"] = "Boolean";
        metadata["UseGlobalMinMax"] = "Boolean";
        metadata["UseGlobalMinMaxAdjustedForZoom"] = "Boolean";
        metadata["MinimumValue"] = "Number:double";
        metadata["MaximumValue"] = "Number:double";
        metadata["LogarithmBase"] = "Number:double";
        metadata["UseLogarithmicScale"] = "Boolean";
        metadata["UseWebWorkers"] = "Boolean";
        metadata["WebWorkerScriptPath"] = "String";
        metadata["WebWorkerInstanceRef"] = "(w:WebWorkerInstance,wf:WebWorkerInstance)DataRef";
      }

      public static void Register(TypeDescriptionContext context) {
        EnsureMetadata(context);
        // The factory lets the client-side name create a new, empty description. It is registered
        // under the same name as the metadata.
        context.RegisterDescriptionConstructor("HeatTileGenerator", () => new HeatTileGeneratorDescription());
        context.Register("HeatTileGenerator", _metadata);
      }

    }
    /// <summary>
    /// Entry point for this type. It only forwards to the metadata class.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class HeatTileGeneratorDescriptionModule {
      public static void Register(TypeDescriptionContext context) {
      HeatTileGeneratorDescriptionMetadata.Register(context);
      }

    }
}
