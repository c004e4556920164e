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
    /// Type returns the key its metadata class registers under; renaming one means renaming the
    /// other.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class PropertyReferenceFilterExpressionDescription : FilterExpressionDescription
    {
        private string _propertyReference;

        public override string Type
        {
            get
            {
                return "PropertyReferenceFilterExpression";
            }
        }
        public PropertyReferenceFilterExpressionDescription()
        {
        }

        [ClientName("propertyReference")]
        public string PropertyReference
        {
            get
            {
                return _propertyReference;
            }
            set
            {
                _propertyReference = value;
                // MarkDirty takes the C# property name, not the client name. It runs even when the
                // value is unchanged.
                MarkDirty("PropertyReference");
            }
        }

        [DontObfuscate]
        static bool __marshalByValue = true;

        [DontObfuscate]
        static string __marshalByValueAlias = "PropertyReferenceFilterExpression";
    }
}
