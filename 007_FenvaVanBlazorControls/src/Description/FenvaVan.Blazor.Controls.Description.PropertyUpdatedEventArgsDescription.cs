using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes a property change: the property name plus references to its old and new values.
    /// The references are held as strings, not as the values themselves.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class PropertyUpdatedEventArgsDescription : Description
    {
        private string _propertyName;
        private string _oldValueRef;
        private string _newValueRef;

        /// <summary>
        /// Declared virtual so a subclass can supply its own type name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "PropertyUpdatedEventArgs";
            }
        }
        public PropertyUpdatedEventArgsDescription()
        {
        }

        [ClientName("propertyName")]
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
            set
            {
                _propertyName = value;
                MarkDirty("PropertyName");
            }
        }
        [ClientName("oldValueRef")]
        public string OldValueRef
        {
            get
            {
                return _oldValueRef;
            }
            set
            {
                // Only the reference string is stored; the value it points to is not held by this
                // object.
                _oldValueRef = value;
                MarkDirty("OldValueRef");
            }
        }
        [ClientName("newValueRef")]
        public string NewValueRef
        {
            get
            {
                return _newValueRef;
            }
            set
            {
                _newValueRef = value;
                MarkDirty("NewValueRef");
            }
        }
    }
}
