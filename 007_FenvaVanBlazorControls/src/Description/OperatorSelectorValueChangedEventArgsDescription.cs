using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components.RenderTree;
using System.Text.Json;
using System.Text.Encodings;
using Microsoft.AspNetCore.Components;
using System.CodeDom.Compiler;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public partial class OperatorSelectorValueChangedEventArgsDescription : Description
    {
        /// <summary>
        /// Gets the type name for the description element.
        /// </summary>
        public virtual string Type {
            // This name identifies the event argument type when a description is rebuilt by name.
            // OldValue and NewValue are its only properties.
            get { return "OperatorSelectorValueChangedEventArgs"; }
        }
        #pragma warning disable
        /// <summary>
        /// Initializes a new instance of the <see cref="OperatorSelectorValueChangedEventArgsDescription" />class.
        /// </summary>
        public OperatorSelectorValueChangedEventArgsDescription()
        {
        }

        private string _oldValue;

        /// <summary>
        /// Gets the old value.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("oldValue")]
        public string OldValue {
            get {
                return this._oldValue;
            }
            set {
                // Both values are plain strings. Null is stored and still marks the property
                // dirty.
                this._oldValue = value;
                MarkDirty("OldValue");
            }
        } 
        private string _newValue;

        /// <summary>
        /// Gets the new value.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("newValue")]
        public string NewValue {
            get {
                return this._newValue;
            }
            set {
                // Setting NewValue equal to OldValue is not detected, and each assignment marks
                // only its own property dirty.
                this._newValue = value;
                MarkDirty("NewValue");
            }
        } 
        #pragma warning restore
    }
}
