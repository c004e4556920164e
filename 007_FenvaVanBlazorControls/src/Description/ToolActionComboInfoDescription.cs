using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Combo box settings for a tool action. The name "ToolActionComboInfo" appears in Type, the
    /// alias below and both Register calls, so all four must change together.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionComboInfoDescription : ToolActionInfoDescription
    {
        // dataSourceRef
        private string _dataSourceRef = null;

        // displayMemberPath
        private string _displayMemberPath = null;

        // valueMemberPath
        private string _valueMemberPath = null;

        // selectedValuesRef
        private string _selectedValuesRef = null;

        public override string Type => "ToolActionComboInfo";
        public ToolActionComboInfoDescription() : base() { }

        // DataSourceRef
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get { return _dataSourceRef; }
            set
            {
                _dataSourceRef = value;
                // The argument is the C# property name, which is also this property's metadata
                // key. It is not the client name from ClientName.
                MarkDirty("DataSourceRef");
            }
        }

        // DisplayMemberPath
        [ClientName("displayMemberPath")]
        public string DisplayMemberPath
        {
            get { return _displayMemberPath; }
            set
            {
                _displayMemberPath = value;
                MarkDirty("DisplayMemberPath");
            }
        }

        // ValueMemberPath
        [ClientName("valueMemberPath")]
        public string ValueMemberPath
        {
            get { return _valueMemberPath; }
            set
            {
                _valueMemberPath = value;
                MarkDirty("ValueMemberPath");
            }
        }

        // SelectedValuesRef
        [ClientName("selectedValuesRef")]
        public string SelectedValuesRef
        {
            get { return _selectedValuesRef; }
            set
            {
                _selectedValuesRef = value;
                MarkDirty("SelectedValuesRef");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionComboInfo";
    }

    public class ToolActionComboInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // _metadata is filled once per process and shared by every context; each context only
            // records that it has seen it.
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first so that a key set here replaces an inherited key of the
            // same name.
            ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["DisplayMemberPath"] = "String";
            metadata["ValueMemberPath"] = "String";
            metadata["SelectedValuesRef"] = "(w:SelectedValues,wf:SelectedValues)DataRef:object";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionComboInfo", () => { return new ToolActionComboInfoDescription(); });
            context.Register("ToolActionComboInfo", _metadata);
        }
    }
}
