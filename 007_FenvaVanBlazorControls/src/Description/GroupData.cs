using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using IgcViewRef = System.WeakReference<System.Object>;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of one group's data. It holds the group's name, a value reference and display
    /// text, all strings and null until set.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GroupDataDescription : Description
    {
        public virtual string Type => "GroupData";
    
        public GroupDataDescription()
        {
        }
    
        private string _groupName;
        [ClientName("groupName")]
        public string GroupName
        {
            get {
                return _groupName;
            }
            set {
                _groupName = value;
                MarkDirty("GroupName");
            }
        }
        /// <summary>
        /// This is held as a string like its neighbours, but its metadata entry is not "String".
        /// Keep the property and its entry in step when changing either.
        /// </summary>
        private string _groupValueRef;
        [ClientName("groupValueRef")]
        public string GroupValueRef
        {
            get {
                return _groupValueRef;
            }
            set {
                _groupValueRef = value;
                MarkDirty("GroupValueRef");
            }
        }
        private string _formattedText;
        [ClientName("formattedText")]
        public string FormattedText
        {
            get {
                return _formattedText;
            }
            set {
                _formattedText = value;
                MarkDirty("FormattedText");
            }
        }
    }
    
    public class GroupDataDescriptionMetadata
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
                return;
    
            context.MarkSeen(_metadata);
        }
    
        /// <summary>
        /// GroupName and FormattedText are plain strings. GroupValueRef alone carries its own
        /// descriptor.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["GroupName"] = "String";
            metadata["GroupValueRef"] = "(w:GroupValue,wf:GroupValue)DataRef";
            metadata["FormattedText"] = "String";
        }
    
        public static void Register(TypeDescriptionContext context) {
    
            EnsureMetadata(context);
    
            // Registered under "GroupData", the same name that Type returns.
            context.RegisterDescriptionConstructor("GroupData", () => new GroupDataDescription());
            context.Register("GroupData", _metadata);
        }
    }

}
