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
    /// Describes one named argument of a tool command. Value is an object and is registered as
    /// "Unknown", so any value, including null, can be stored.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolCommandArgumentDescription : Description
    {
        
        private string _argumentName;
        
        private object _value;
        
        public virtual string Type { get { return "ToolCommandArgument"; } }
        
        public ToolCommandArgumentDescription() : base() {
        }
        
        [ClientName("argumentName")]
        public string ArgumentName {
            get {
                return _argumentName;
            }
            set {
                _argumentName = value;
                MarkDirty("ArgumentName");
            }
        }
        
        [ClientName("value")]
        public object Value {
            get {
                return _value;
            }
            set {
                // A null value is still recorded as a change.
                _value = value;
                MarkDirty("Value");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// The alias must equal Type, the registered name, and the element type named in
        /// ToolCommand's ArgumentsList entry.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolCommandArgument";
        
    }
}
