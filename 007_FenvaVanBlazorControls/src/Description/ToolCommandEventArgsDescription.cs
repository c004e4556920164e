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
    /// Event data for a tool command, made up of the command and the CloseOnExecute flag. Unlike
    /// ToolCommand, it has no __marshalByValue fields or metadata entry.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolCommandEventArgsDescription : Description
    {
        
        private ToolCommandDescription _command;
        
        private bool _closeOnExecute;
        
        public virtual string Type { get { return "ToolCommandEventArgs"; } }
        
        public ToolCommandEventArgsDescription() : base() {
        }
        
        [ClientName("command")]
        public ToolCommandDescription Command {
            get {
                return _command;
            }
            set {
                // Only a change to the reference is recorded here. Edits to the command's own
                // properties are marked on that ToolCommandDescription.
                _command = value;
                MarkDirty("Command");
            }
        }
        
        [ClientName("closeOnExecute")]
        public bool CloseOnExecute {
            get {
                return _closeOnExecute;
            }
            set {
                _closeOnExecute = value;
                MarkDirty("CloseOnExecute");
            }
        }
        
    }
}
