using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using FenvaVan.Blazor.Controls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
        /// <summary>
        /// Date-filter expression that adds nothing to the wrapper base except its Type name,
        /// "YesterdayExpression".
        /// </summary>
        [DontHide]
        [DontObfuscate]
        public class YesterdayExpressionDescription : WrapperExpressionDescription
        {
            #region Public properties

            public override string Type
            {
                get
                {
                    return "YesterdayExpression";
                }
            }
            #endregion Public properties

            public YesterdayExpressionDescription()
                : base()
            {
            }
    
            /// <summary>
            /// The alias equals the Type string and the registered type name. Keep all three
            /// identical.
            /// </summary>
            [DontObfuscate]
            static bool __marshalByValue = true;
    
            [DontObfuscate]
            static string __marshalByValueAlias = "YesterdayExpression";
    }
}
