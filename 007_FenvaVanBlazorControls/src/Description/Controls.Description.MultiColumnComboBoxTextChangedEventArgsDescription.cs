using System;
using System.ComponentModel;
using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of the text-changed event arguments. It has no serialized properties of its own.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class MultiColumnComboBoxTextChangedEventArgsDescription : Description
    {

        /// <summary>
        /// This must equal the name used in
        /// MultiColumnComboBoxTextChangedEventArgsDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type => "MultiColumnComboBoxTextChangedEventArgs";
    }
}
