namespace FenvaVan.Blazor.Controls.Description {
  using System;
  /// <summary>
  /// Ring series description that adds ChildrenMemberPath to the ring series base properties. It is
  /// registered as "HierarchicalRingSeries".
  /// </summary>
  [System.Runtime.CompilerServices.DontHide]
  [System.Runtime.CompilerServices.DontObfuscate]
  public class HierarchicalRingSeriesDescription : RingSeriesBaseDescription {
    private string _childrenMemberPath;
    public override string Type => "HierarchicalRingSeries";
    public HierarchicalRingSeriesDescription() {
    }
    [System.Runtime.CompilerServices.ClientName("childrenMemberPath")]
    public string ChildrenMemberPath {
      get => _childrenMemberPath;
      set {
        _childrenMemberPath = value;
        MarkDirty("ChildrenMemberPath");
      }
    }
    }
    public class HierarchicalRingSeriesDescriptionMetadata {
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
        // Base entries go in first, so any key assigned below overwrites a base entry of the same
        // name.
        RingSeriesBaseDescriptionMetadata.FillMetadata(metadata);
        metadata["ChildrenMemberPath"] = "String";
      }

      public static void Register(TypeDescriptionContext context) {
        EnsureMetadata(context);
        // Type and both registration names must stay identical.
        context.RegisterDescriptionConstructor("HierarchicalRingSeries", () => new HierarchicalRingSeriesDescription());
        context.Register("HierarchicalRingSeries", _metadata);
      }

    }
    [System.Runtime.CompilerServices.DontObfuscate]
    public class HierarchicalRingSeriesDescriptionModule {
      public static void Register(TypeDescriptionContext context) {
      HierarchicalRingSeriesDescriptionMetadata.Register(context);
      }

    }
}
