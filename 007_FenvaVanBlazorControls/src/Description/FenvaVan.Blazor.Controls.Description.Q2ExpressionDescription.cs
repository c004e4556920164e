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
    /// Wrapper expression with no properties of its own. Type, the alias field and the registration
    /// key all hold the same name.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class Q2ExpressionDescription : WrapperExpressionDescription
    {

        public override string Type
        {
            get
            {
                return "Q2Expression";
            }
        }
        public Q2ExpressionDescription()
        {
        }

        [DontObfuscate]
        static bool __marshalByValue = true;

        [DontObfuscate]
        static string __marshalByValueAlias = "Q2Expression";
    }
}
