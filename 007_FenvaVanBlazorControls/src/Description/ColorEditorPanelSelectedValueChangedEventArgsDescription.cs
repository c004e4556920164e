using FenvaVan.Blazor.Controls;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes the old and new color of a panel selection change; each setter marks only its own
    /// property dirty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColorEditorPanelSelectedValueChangedEventArgsDescription : Description
    {
        private string _oldValue;
        private string _newValue;
        #region Description
        public virtual string Type
        {
            get
            {
                return "ColorEditorPanelSelectedValueChangedEventArgs";
            }
        }
        #endregion
        public ColorEditorPanelSelectedValueChangedEventArgsDescription()
        {
        }
        #region Properties
        [ClientName("oldValue")]
        public string OldValue
        {
            get
            {
                return _oldValue;
            }
            set
            {
                _oldValue = value;
                MarkDirty("OldValue");
            }
        }
        [ClientName("newValue")]
        public string NewValue
        {
            get
            {
                return _newValue;
            }
            set
            {
                _newValue = value;
                MarkDirty("NewValue");
            }
        }
        #endregion
    }
}
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Register is reached from both the editor and the panel metadata. With no dependents, a
    /// repeated call only registers the constructor and map again.
    /// </summary>
    public class ColorEditorPanelSelectedValueChangedEventArgsDescriptionMetadata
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
            {
                return;
            }

            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Both values are Brush strings, like the panel's Value.
            metadata["OldValue"] = "Brush";
            metadata["NewValue"] = "Brush";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ColorEditorPanelSelectedValueChangedEventArgs", () => new ColorEditorPanelSelectedValueChangedEventArgsDescription());
            context.Register("ColorEditorPanelSelectedValueChangedEventArgs", _metadata);
        }
    }
}
