using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Binding description that joins PropertyName to ContextKey under a BindingMode. Unlike
    /// ToolContextBindingInfo, it carries a propertyUpdated event reference and is not marked to
    /// marshal by value.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolContextBindingDescription : Description
    {
        
        private string _bindingMode;
        
        private string _contextKey;
        
        private string _propertyName;
        
        /// <summary>
        /// This field backs PropertyUpdatedRef. The dirty name and the metadata key both use
        /// PropertyUpdatedRef and not the field's name.
        /// </summary>
        private string _propertyUpdated;
        
        public virtual string Type { get { return "ToolContextBinding"; } }
        
        public ToolContextBindingDescription() : base() {
        }
        
        [ClientName("bindingMode")]
        public string BindingMode {
            get {
                return _bindingMode;
            }
            set {
                // Any string is stored. The metadata lists only OneWay and TwoWay.
                _bindingMode = value;
                MarkDirty("BindingMode");
            }
        }
        
        [ClientName("contextKey")]
        public string ContextKey {
            get {
                return _contextKey;
            }
            set {
                _contextKey = value;
                MarkDirty("ContextKey");
            }
        }
        
        [ClientName("propertyName")]
        public string PropertyName {
            get {
                return _propertyName;
            }
            set {
                _propertyName = value;
                MarkDirty("PropertyName");
            }
        }
        
        /// <summary>
        /// Holds a reference for the client event propertyUpdated, as declared by the
        /// "EventRef::propertyUpdated" metadata entry.
        /// </summary>
        [NativeProperty]
        [ClientName("propertyUpdatedRef")]
        public string PropertyUpdatedRef {
            get {
                return _propertyUpdated;
            }
            set {
                _propertyUpdated = value;
                MarkDirty("PropertyUpdatedRef");
            }
        }
        
    }
}
