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
    /// Description of a toolbar command that is marshalled by value. CommandId names the command
    /// and ArgumentsList holds its arguments, and either can be null.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolCommandDescription : Description
    {
        
        private string _commandId;
        
        private ToolCommandArgumentDescription[] _argumentsList;
        
        public virtual string Type { get { return "ToolCommand"; } }
        
        public ToolCommandDescription() : base() {
        }
        
        [ClientName("commandId")]
        public string CommandId {
            get {
                return _commandId;
            }
            set {
                _commandId = value;
                // The name passed to MarkDirty must match the "CommandId" key in
                // ToolCommandDescriptionMetadata.FillMetadata.
                MarkDirty("CommandId");
            }
        }
        
        [ClientName("argumentsList")]
        public ToolCommandArgumentDescription[] ArgumentsList {
            get {
                return _argumentsList;
            }
            set {
                _argumentsList = value;
                MarkDirty("ArgumentsList");
            }
        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// The alias must equal Type and the name passed to context.Register.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "ToolCommand";
        
    }
}
