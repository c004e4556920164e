namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    using System;
    using System.Collections.Concurrent;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.JSInterop;

    
    [DontHide]
    [DontObfuscate]
    public class DashboardTileSummaryDescriptionDescription : Description
    {
        string _field;
        string _operand;
        string _alias;
        string _calculatorDisplayName;
        string _provideCalculator;        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "DashboardTileSummaryDescription";
        public virtual string Type => "DashboardTileSummaryDescription";
        public DashboardTileSummaryDescriptionDescription()
        {
        }
                [ClientName("field")]
        public string Field
        {
            get
            {
                return this._field;
            }
            set
            {
                this._field = value;
                MarkDirty("Field");
            }
        }
        [ClientName("operand")]
        public string Operand
        {
            get
            {
                return this._operand;
            }
            set
            {
                this._operand = value;
                MarkDirty("Operand");
            }
        }
        [ClientName("alias")]
        public string Alias
        {
            get
            {
                return this._alias;
            }
            set
            {
                this._alias = value;
                MarkDirty("Alias");
            }
        }
        [ClientName("calculatorDisplayName")]
        public string CalculatorDisplayName
        {
            get
            {
                return this._calculatorDisplayName;
            }
            set
            {
                this._calculatorDisplayName = value;
                MarkDirty("CalculatorDisplayName");
            }
        }
        [NativeProperty]
        [ClientName("provideCalculatorRef")]
        public string ProvideCalculatorRef
        {
            get
            {
                return this._provideCalculator;
            }
            set
            {
                this._provideCalculator = value;
                MarkDirty("ProvideCalculatorRef");
            }
        }
    }
}
