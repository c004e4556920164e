namespace FenvaVan.Blazor.Controls.Description {
  /// <summary>
  /// Has no properties. It exists so the name "HoleDimensionsChangedEventArgs" gets a constructor
  /// and a metadata entry.
  /// </summary>
  [System.Runtime.CompilerServices.DontHide]
  [System.Runtime.CompilerServices.DontObfuscate]
  public class HoleDimensionsChangedEventArgsDescription : Description {
    public virtual string Type => "HoleDimensionsChangedEventArgs";
    public HoleDimensionsChangedEventArgsDescription() {
    }
    }
    public class HoleDimensionsChangedEventArgsDescriptionMetadata {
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

      /// <summary>
      /// Left empty, so the registered map has no keys. The non-null dictionary is still what
      /// HasMetadata and MarkSeen track.
      /// </summary>
      internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
      }

      public static void Register(TypeDescriptionContext context) {
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("HoleDimensionsChangedEventArgs", () => new HoleDimensionsChangedEventArgsDescription());
        context.Register("HoleDimensionsChangedEventArgs", _metadata);
      }

    }
}
