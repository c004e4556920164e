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
    public class DashboardTileSortDescriptionDescription : Description
    {
        string _field;
        string _sortDirection;        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "DashboardTileSortDescription";
        public virtual string Type => "DashboardTileSortDescription";
        public DashboardTileSortDescriptionDescription()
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
        [ClientName("sortDirection")]
        public string SortDirection
        {
            get
            {
                return this._sortDirection;
            }
            set
            {
                this._sortDirection = value;
                MarkDirty("SortDirection");
            }
        }
    }
}
