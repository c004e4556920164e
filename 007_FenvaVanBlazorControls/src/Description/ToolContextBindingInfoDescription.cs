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
    /// Holds the same ContextKey, PropertyName and BindingMode as ToolContextBindingDescription,
    /// but it is marshalled by value and has no event reference.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolContextBindingInfoDescription : Description
    {
        
        private string _contextKey;
        
        private string _propertyName;
        
        private string _bindingMode;
        
        public virtual string Type { get { return "ToolContextBindingInfo"; } }
        
        public ToolContextBindingInfoDescription() : base() {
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
        
        [ClientName("bindingMode")]
        public string BindingMode {
            get {
                return _bindingMode;
            }
            set {
                // Any string is stored unchecked, so values outside the listed OneWay and TwoWay
                // still pass through.
                _bindingMode = value;
                MarkDirty("BindingMode");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// The alias must stay equal to Type and to the name given to context.Register.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolContextBindingInfo";
        
    }
}
