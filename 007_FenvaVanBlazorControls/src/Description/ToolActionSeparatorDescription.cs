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
        /// Separator tool action. It adds Size and a group-header flag to the base action settings.
        /// </summary>
        [DontObfuscate]
    [DontHide]
    public class ToolActionSeparatorDescription : ToolActionDescription
    {
        /// <summary>
        /// Must equal the name used in RegisterDescriptionConstructor and Register below.
        /// </summary>
        public override string Type { get { return "ToolActionSeparator"; } }
        public ToolActionSeparatorDescription()
        {
        }
        private double _size;
        [ClientName("size")]
        public double Size
        {
            get
            {
                return _size;
            }
            set
            {
                // Any double is accepted, including zero, negative values and NaN, because no
                // range check happens here.
                _size = value;
                MarkDirty("Size");
            }
        }
        private bool _isGroupHeaderSeparator;
        [ClientName("isGroupHeaderSeparator")]
        public bool IsGroupHeaderSeparator
        {
            get
            {
                return _isGroupHeaderSeparator;
            }
            set
            {
                _isGroupHeaderSeparator = value;
                MarkDirty("IsGroupHeaderSeparator");
            }
        }
    }

    public class ToolActionSeparatorDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries come first, so Size and IsGroupHeaderSeparator win over any inherited
            // key of the same name.
            ToolActionDescriptionMetadata.FillMetadata(metadata);
            // Declared as a double number, matching the C# field type.
            metadata["Size"] = "Number:double";
            metadata["IsGroupHeaderSeparator"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionSeparator", () => new ToolActionSeparatorDescription());
            context.Register("ToolActionSeparator", _metadata);
        }
    }

    /// <summary>
    /// Module entry point that only forwards to ToolActionSeparatorDescriptionMetadata.Register.
    /// </summary>
    [DontObfuscate]
    public class ToolActionSeparatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionSeparatorDescriptionMetadata.Register(context);
        }
    }
}
