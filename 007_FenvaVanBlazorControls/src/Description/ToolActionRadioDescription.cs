using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;
using System.ComponentModel.Design.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
        /// <summary>
        /// Radio tool action. It holds a Channel string, a checked state and colour pairs for the
        /// checked and unchecked states, and inherits all ToolActionDescription settings.
        /// </summary>
        [DontObfuscate]
    [DontHide]
    public class ToolActionRadioDescription : ToolActionDescription
    {
        /// <summary>
        /// Overrides the base name. The constructor and metadata below are registered under this
        /// same string.
        /// </summary>
        public override string Type { get { return "ToolActionRadio"; } }
        public ToolActionRadioDescription()
        {
        }
        private string _channel;
        [ClientName("channel")]
        public string Channel
        {
            get
            {
                return _channel;
            }
            set
            {
                // Any string, including null or empty, is stored as given, with no check.
                _channel = value;
                MarkDirty("Channel");
            }
        }
        private bool _isChecked;
        [ClientName("isChecked")]
        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                // Setting IsChecked does not change other radios that share the Channel, because
                // this class holds no link to them.
                _isChecked = value;
                MarkDirty("IsChecked");
            }
        }
        private bool _isManual;
        [ClientName("isManual")]
        public bool IsManual
        {
            get
            {
                return _isManual;
            }
            set
            {
                _isManual = value;
                MarkDirty("IsManual");
            }
        }
        /// <summary>
        /// Each colour appears twice, once plain and once prefixed Actual. Both are independent
        /// settable fields, and neither is computed from the other here.
        /// </summary>
        private string _uncheckedBackgroundColor;
        [ClientName("uncheckedBackgroundColor")]
        public string UncheckedBackgroundColor
        {
            get
            {
                return _uncheckedBackgroundColor;
            }
            set
            {
                _uncheckedBackgroundColor = value;
                MarkDirty("UncheckedBackgroundColor");
            }
        }
        private string _actualUncheckedBackgroundColor;
        [ClientName("actualUncheckedBackgroundColor")]
        public string ActualUncheckedBackgroundColor
        {
            get
            {
                return _actualUncheckedBackgroundColor;
            }
            set
            {
                _actualUncheckedBackgroundColor = value;
                MarkDirty("ActualUncheckedBackgroundColor");
            }
        }
        private string _checkedBackgroundColor;
        [ClientName("checkedBackgroundColor")]
        public string CheckedBackgroundColor
        {
            get
            {
                return _checkedBackgroundColor;
            }
            set
            {
                _checkedBackgroundColor = value;
                MarkDirty("CheckedBackgroundColor");
            }
        }
        private string _actualCheckedBackgroundColor;
        [ClientName("actualCheckedBackgroundColor")]
        public string ActualCheckedBackgroundColor
        {
            get
            {
                return _actualCheckedBackgroundColor;
            }
            set
            {
                _actualCheckedBackgroundColor = value;
                MarkDirty("ActualCheckedBackgroundColor");
            }
        }
        private string _uncheckedBorderColor;
        [ClientName("uncheckedBorderColor")]
        public string UncheckedBorderColor
        {
            get
            {
                return _uncheckedBorderColor;
            }
            set
            {
                _uncheckedBorderColor = value;
                MarkDirty("UncheckedBorderColor");
            }
        }
        private string _actualUncheckedBorderColor;
        [ClientName("actualUncheckedBorderColor")]
        public string ActualUncheckedBorderColor
        {
            get
            {
                return _actualUncheckedBorderColor;
            }
            set
            {
                _actualUncheckedBorderColor = value;
                MarkDirty("ActualUncheckedBorderColor");
            }
        }
        private string _checkedBorderColor;
        [ClientName("checkedBorderColor")]
        public string CheckedBorderColor
        {
            get
            {
                return _checkedBorderColor;
            }
            set
            {
                _checkedBorderColor = value;
                MarkDirty("CheckedBorderColor");
            }
        }
        private string _actualCheckedBorderColor;
        [ClientName("actualCheckedBorderColor")]
        public string ActualCheckedBorderColor
        {
            get
            {
                return _actualCheckedBorderColor;
            }
            set
            {
                _actualCheckedBorderColor = value;
                MarkDirty("ActualCheckedBorderColor");
            }
        }
    }

    public class ToolActionRadioDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The dictionary is built once and shared by every context. Later calls only repeat
            // the per-context check.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }

            // Unlike the event args types, no referenced types are registered from here.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so any key below with the same name overwrites the
            // inherited entry.
            ToolActionDescriptionMetadata.FillMetadata(metadata);
            metadata["Channel"] = "String";
            metadata["IsChecked"] = "Boolean";
            metadata["IsManual"] = "Boolean";
            // The colours are described as Brush, although this class holds them as strings.
            metadata["UncheckedBackgroundColor"] = "Brush";
            metadata["ActualUncheckedBackgroundColor"] = "Brush";
            metadata["CheckedBackgroundColor"] = "Brush";
            metadata["ActualCheckedBackgroundColor"] = "Brush";
            metadata["UncheckedBorderColor"] = "Brush";
            metadata["ActualUncheckedBorderColor"] = "Brush";
            metadata["CheckedBorderColor"] = "Brush";
            metadata["ActualCheckedBorderColor"] = "Brush";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionRadio", () => new ToolActionRadioDescription());
            context.Register("ToolActionRadio", _metadata);
        }
    }

    /// <summary>
    /// Module entry point. Registering it has the same effect as calling
    /// ToolActionRadioDescriptionMetadata.Register.
    /// </summary>
    [DontObfuscate]
    public class ToolActionRadioDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionRadioDescriptionMetadata.Register(context);
        }
    }
}
