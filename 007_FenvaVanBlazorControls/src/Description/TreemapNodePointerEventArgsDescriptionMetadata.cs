using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Type table for "TreemapNodePointerEventArgs". Its keys must match the names passed to
    /// MarkDirty in TreemapNodePointerEventArgsDescription.
    /// </summary>
    public  class TreemapNodePointerEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Fills the shared table on the first call. After that it only marks the table as seen on
        /// a context that does not already report it.
        /// </summary>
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
            metadata["Value"] = "Number:double";
            metadata["Sum"] = "Number:double";
            metadata["CustomValueRef"] = "(w:CustomValue,wf:CustomValue)DataRef";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["ParentItemRef"] = "(w:ParentItem,wf:ParentItem)DataRef";
            metadata["Position"] = "Point";
            metadata["IsRightButton"] = "Boolean";
            metadata["IsHandled"] = "Boolean";
            metadata["IsOverHeader"] = "Boolean";
            metadata["Label"] = "String";
            metadata["ParentValue"] = "Number:double";
            metadata["ParentLabel"] = "String";
            metadata["ParentSum"] = "Number:double";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Runs first so that _metadata is non-null when it is passed to context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TreemapNodePointerEventArgs", () =>
            {
                return new TreemapNodePointerEventArgsDescription();
            });
            context.Register("TreemapNodePointerEventArgs", _metadata);
        }
    }
}
