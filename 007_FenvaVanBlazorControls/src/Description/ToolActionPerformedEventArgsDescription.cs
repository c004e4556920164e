using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls.Description;
using System.ComponentModel.Design.Serialization;

namespace FenvaVan.Blazor.Controls.Description
{
        /// <summary>
        /// Event data for a performed tool action, carried either as a single Detail or as
        /// DetailCollection. IsAggregate is stored on its own, and nothing here keeps the three
        /// values consistent with each other.
        /// </summary>
        [DontObfuscate]
    [DontHide]
    public class ToolActionPerformedEventArgsDescription : Description
    {
        /// <summary>
        /// Registration key. It must equal the name passed to RegisterDescriptionConstructor and
        /// Register below, or the type cannot be built by name.
        /// </summary>
        public virtual string Type { get { return "ToolActionPerformedEventArgs"; } }
        public ToolActionPerformedEventArgsDescription()
        {
        }
        private bool _isAggregate;
        [ClientName("isAggregate")]
        public bool IsAggregate
        {
            get
            {
                return _isAggregate;
            }
            set
            {
                // Every assignment marks the property dirty, even when the value is unchanged. The
                // string must match the metadata key.
                _isAggregate = value;
                MarkDirty("IsAggregate");
            }
        }
        private ToolActionEventDetailDescription _detail;
        [ClientName("detail")]
        public ToolActionEventDetailDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }
        private ToolActionEventDetailDescription[] _detailCollection;
        [ClientName("detailCollection")]
        public ToolActionEventDetailDescription[] DetailCollection
        {
            get
            {
                return _detailCollection;
            }
            set
            {
                // Only replacing the whole array marks it dirty. Changing an element of the
                // current array never reaches this setter.
                _detailCollection = value;
                MarkDirty("DetailCollection");
            }
        }
    }

    public class ToolActionPerformedEventArgsDescriptionMetadata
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

            // The type is marked before the detail type is registered, so a path back to this type
            // during that registration stops at the check above.
            context.MarkSeen(_metadata);
            ToolActionEventDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["IsAggregate"] = "Boolean";
            metadata["Detail"] = "ExportedType:ToolActionEventDetail";
            metadata["DetailCollection"] = "Collection:ToolActionEventDetail:ToolActionEventDetailCollection:ToolActionEventDetail";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionPerformedEventArgs", () => new ToolActionPerformedEventArgsDescription());
            context.Register("ToolActionPerformedEventArgs", _metadata);
        }
    }
}
