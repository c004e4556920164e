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
    public class DashboardTileFilterStringErrorsParsingEventArgsDescription : Description
    {
        string _propertyName;
        string _errors;        
        public virtual string Type => "DashboardTileFilterStringErrorsParsingEventArgs";
        public DashboardTileFilterStringErrorsParsingEventArgsDescription()
        {
        }
                [ClientName("propertyName")]
        public string PropertyName
        {
            get
            {
                return this._propertyName;
            }
            set
            {
                this._propertyName = value;
                MarkDirty("PropertyName");
            }
        }
        [ClientName("errors")]
        public string Errors
        {
            get
            {
                return this._errors;
            }
            set
            {
                this._errors = value;
                MarkDirty("Errors");
            }
        }
    }
}
