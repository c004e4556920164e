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
        /// Info counterpart of the separator action. It carries the same Size and
        /// IsGroupHeaderSeparator fields on top of ToolActionInfoDescription.
        /// </summary>
        [DontObfuscate]
    [DontHide]
    public class ToolActionSeparatorInfoDescription : ToolActionInfoDescription
    {
        /// <summary>
        /// Registration key, kept separate from ToolActionSeparator so both can be built by name.
        /// </summary>
        public override string Type { get { return "ToolActionSeparatorInfo"; } }
        public ToolActionSeparatorInfoDescription()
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
                // Stored without a range check, so zero, negative values or NaN pass through
                // unchanged.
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
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolActionSeparatorInfo";
    }

    public class ToolActionSeparatorInfoDescriptionMetadata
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

            // No referenced types are registered from this type.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Inherited info entries go in first. The two separator keys written below overwrite
            // any base entry with the same name.
            ToolActionInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["Size"] = "Number:double";
            metadata["IsGroupHeaderSeparator"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionSeparatorInfo", () => new ToolActionSeparatorInfoDescription());
            context.Register("ToolActionSeparatorInfo", _metadata);
        }
    }
}
